/*
 * Response shapes for order and offer line items. They extend the request fields with computed
 * NetPrice, TotalNetPrice and Index, plus a Type discriminator string. Each subclass exposes its
 * typed Details collection to the base through DetailsInternal, and its OrderId or OfferId
 * property reads and writes BasketId. BasketItemTypesHelpers converts a product type string into
 * the BasketItemTypes enum.
 */
using System;
using System.Collections.Generic;
using Basket.Types.Validators;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Basket.Types
{
    public abstract class BasketItemResponseDto
    {
        public int Id { get; set; }
        public int Quantity { get; set; }
        public string Name { get; set; }
        public decimal BasePrice { get; set; }
        public decimal ConfiguratorPrice { get; set; }
        public decimal NetPrice { get; set; }
        public decimal TotalNetPrice { get; set; }
        public string Currency { get; set; }
        public string ProductType { get; set; }
        public string Configuration { get; set; }
        public string[] DoorPositions { get; set; }
        public string ConfiguratorUrl { get; set; }
        public string ArticleNumber { get; set; }
        public string Unit { get; set; }

        public int Index { get; set; }
        /// <summary>
        /// Deprecated, use Details[...].Discounts instead
        /// </summary>
        [Obsolete]
        public ICollection<DiscountDto> Discounts { get; set; }

        /// <summary>
        /// Mirrors the subclass collection through DetailsInternal, so it is null whenever that
        /// collection is null.
        /// </summary>
        public IEnumerable<BasketItemDetailResponseDto> Details => DetailsInternal;

        protected abstract IEnumerable<BasketItemDetailResponseDto> DetailsInternal { get; }

        public Guid BasketId { get; set; }

        /// <summary>
        /// Discriminator string: order items return "orderItems" and offer items return
        /// "offerItems".
        /// </summary>
        public abstract string Type { get; }
    }

    public class OrderItemResponseDto : BasketItemResponseDto
    {
        public ICollection<OrderItemDetailResponseDto> Details { get; set; }

        protected override IEnumerable<BasketItemDetailResponseDto> DetailsInternal => Details;

        /// <summary>
        /// Deprecated, use BasketId
        /// </summary>
        public Guid OrderId
        {
            // Reads and writes BasketId, so both properties always hold the same value.
            get { return BasketId; }
            set { BasketId = value; }
        }


        public override string Type => "orderItems";
    }

    public class OfferItemResponseDto : BasketItemResponseDto
    {
        public ICollection<OfferItemDetailResponseDto> Details { get; set; }

        protected override IEnumerable<BasketItemDetailResponseDto> DetailsInternal => Details;

        [JsonConverter(typeof(StringEnumConverter))]
        public SurchargeType DiscountOverrideType { get; set; }

        public decimal DiscountOverrideValue { get; set; }

        /// <summary>
        /// Deprecated, use BasketId
        /// </summary>
        [RequiredGuid]
        public Guid OfferId
        {
            get { return BasketId; }
            set { BasketId = value; }
        }

        /// <summary>
        /// Offers add RetailPrice and GrossListPrice alongside the inherited net prices. Orders
        /// have no such fields.
        /// </summary>
        public bool IsAlternative { get; set; }
        public decimal RetailPrice { get; set; }
        public decimal GrossListPrice { get; set; }

        public override string Type => "offerItems";
    }

    public static class BasketItemTypesHelpers
    {
        /// <summary>
        /// Converts a product type code into BasketItemTypes, throwing a plain Exception instead of
        /// returning a fallback value.
        /// </summary>
        public static BasketItemTypes Parse(string value)
        {
            // Null, empty and whitespace-only input fail before parsing. Enum.TryParse here is
            // case-sensitive, so "iso20" fails. It also accepts numeric strings, e.g. "2" gives
            // Iso45.
            if (!string.IsNullOrWhiteSpace(value) && Enum.TryParse(value, out BasketItemTypes result))
            {
                return result;
            }
            else
            {
                // The message names the enum type and echoes the rejected input in quotes.
                throw new Exception(string.Format("Enum {0} does not contain value '{1}'", typeof(BasketItemTypes), value));
            }
        }
    }
}
