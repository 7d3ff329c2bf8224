/*
 * Serializes offers and offer responses with Newtonsoft.Json and checks the discriminator and enum
 * fields in the raw JSON. It then deserializes them and reads the result through the base basket
 * types. One shared helper holds the JSON checks, so both round trips test the same shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Basket.Types;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Basket.Tests
{
    public class BasketJsonTests
    {
        /// <summary>
        /// Every level of the JSON must carry its own Type value, and the item's discount override
        /// type must be written as the enum name rather than its number.
        /// </summary>
        private static void AssertOfferJson(JObject json, string discountOverrideType)
        {
            Assert.Equal("offers", (string)json["Type"]);
            Assert.Equal("offerItems", (string)json["Items"][0]["Type"]);
            Assert.Equal("offerItemDetails", (string)json["Items"][0]["Details"][0]["Type"]);
            Assert.Equal(discountOverrideType, (string)json["Items"][0]["DiscountOverrideType"]);
        }

        [Fact]
        public void OfferDtoRoundTripsWithItemsAndDetails()
        {
            var offerId = Guid.NewGuid();
            var offer = new OfferDto
            {
                Id = offerId,
                OfferComment = "call first",
                Items = new List<OfferItemDto>
                {
                    new OfferItemDto
                    {
                        OfferId = offerId, DiscountOverrideType = SurchargeType.ManualPriceOverride,
                        Details = new List<OfferItemDetailDto> { new OfferItemDetailDto { Key = "Width", Value = "2500" } }
                    }
                }
            };

            var json = JObject.Parse(JsonConvert.SerializeObject(offer));
            AssertOfferJson(json, "ManualPriceOverride");

            // The offer is deserialized as OfferDto but read as BasketDto, so the assertions prove
            // that OfferComment and OfferId surface as BasketComment and BasketId.
            BasketDto back = JsonConvert.DeserializeObject<OfferDto>(json.ToString());
            Assert.Equal("call first", back.BasketComment);
            Assert.Equal(offerId, back.Items.Single().BasketId);
            Assert.Equal("2500", back.Items.Single().Details.Single().Value);
        }

        [Fact]
        public void OfferResponseDtoRoundTripsWithItemsAndDetails()
        {
            var response = new OfferResponseDto
            {
                Items = new List<OfferItemResponseDto>
                {
                    new OfferItemResponseDto
                    {
                        OfferId = Guid.NewGuid(), DiscountOverrideType = SurchargeType.GrossMargin,
                        Details = new List<OfferItemDetailResponseDto> { new OfferItemDetailResponseDto { Key = "Width", Consumers = Consumers.Pdf } }
                    }
                }
            };

            var json = JObject.Parse(JsonConvert.SerializeObject(response));
            AssertOfferJson(json, "GrossMargin");

            // Same check for the response types: the item's OfferId must come back as BasketId,
            // and the detail's Consumers flag must survive the round trip.
            BasketResponseDto back = JsonConvert.DeserializeObject<OfferResponseDto>(json.ToString());
            var item = back.Items.Single();
            Assert.Equal(response.Items.Single().OfferId, item.BasketId);
            Assert.Equal(Consumers.Pdf, item.Details.Single().Consumers);
        }
    }
}
