/*
 * An offer line item that adds discount overrides, a manual net price, an alternative flag, and
 * retail and list prices. Its typed Details also back the base view.
 */
using Basket.Types.Validators;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Basket.Types
{
    public class OfferItemDto : BasketItemDto
    {
        public new ICollection<OfferItemDetailDto> Details { get; set; }
        protected override IEnumerable<BasketItemDetailDto> DetailsInternal => Details;

        /// <summary>
        /// Newtonsoft.Json writes this as the enum member name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SurchargeType DiscountOverrideType { get; set; }
        public decimal DiscountOverrideValue { get; set; }

        [RequiredGuid]
        public Guid OfferId { get => BasketId; set => BasketId = value; }

        public decimal? ManualNetPrice { get; set; }

        public bool IsAlternative { get; set; }

        public decimal RetailPrice { get; set; }

        public decimal GrossListPrice { get; set; }

        public override string Type => "offerItems";
    }
}
