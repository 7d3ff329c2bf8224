/*
 * Checks that BasketItemTypesHelpers.Parse maps a product type key to its enum member and rejects
 * extras keys and blank text.
 */
using System;
using Basket.Types;
using Xunit;

namespace Basket.Tests
{
    public class BasketItemTypesTests
    {
        [Fact]
        public void ProductTypeKeysParseToTheirMembers()
        {
            Assert.Equal(BasketItemTypes.TFD, BasketItemTypesHelpers.Parse(BasketItemProductType.TubularFrameDoor));
        }

        [Fact]
        public void ExtrasAndEmptyKeysThrow()
        {
            // Assert.Throws matches the exact type, so Parse must throw a plain Exception and not
            // a subclass.
            Assert.Throws<Exception>(() => BasketItemTypesHelpers.Parse(BasketItemExtrasProductType.GarageISO45Action_ActionTransmitter));
            Assert.Throws<Exception>(() => BasketItemTypesHelpers.Parse(" "));
        }
    }
}
