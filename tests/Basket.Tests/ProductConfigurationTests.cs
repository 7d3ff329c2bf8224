/*
 * Checks ConfigurationProductInfoConverter on configuration JSON: reading fields and product
 * items, writing back to text, and its edge cases.
 */
using Basket.Extensions;
using Newtonsoft.Json;
using Xunit;

namespace Basket.Tests
{
    public class ProductConfigurationTests
    {
        [Fact]
        public void ConfigurationStringRoundTripsThroughProductInfo()
        {
            var info = ConfigurationProductInfoConverter.ToProductInfo(
                "{\"Width\":2500,\"PassDoorType\":2,\"_ProductItems\":[{\"ID\":\"colour\",\"Data\":\"9016\"}]}");

            Assert.Equal(2500, info.Width);
            Assert.Equal("9016", info.GetItem("colour").Data);
            // GetItem returns null for an unknown ID instead of throwing.
            Assert.Null(info.GetItem("handle"));
            // A PassDoorType of 2 counts as a pass door here, while -1 in the next test means
            // none.
            Assert.True(info.HasPassDoor);

            var back = ConfigurationProductInfoConverter.ToProductInfo(ConfigurationProductInfoConverter.ToConfigurationString(info));
            Assert.Equal("9016", back.GetItem("colour").Data);
        }

        [Fact]
        public void NoPassDoorNoItemsNullAndMalformedText()
        {
            var info = ConfigurationProductInfoConverter.ToProductInfo("{\"PassDoorType\":-1}");

            Assert.False(info.HasPassDoor);
            Assert.Null(info.GetItem("colour"));
            // The JSON literal null gives a null product info, while truncated JSON throws a
            // JsonException or a subclass of it.
            Assert.Null(ConfigurationProductInfoConverter.ToProductInfo("null"));
            Assert.ThrowsAny<JsonException>(() => ConfigurationProductInfoConverter.ToProductInfo("{\"Width\":"));
        }
    }
}
