/*
 * Request payloads for order and offer line items, checked by data-annotation attributes: counts
 * and prices may not be negative, and ProductType must be present. Each subclass declares its own
 * typed Details and exposes it through DetailsInternal. OrderId and OfferId are other names for
 * BasketId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Basket.Types.Validators;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Basket.Types
{
    public abstract class BasketItemRequestDto
    {
        [NotNegative] public int Id { get; set; }

        [NotNegative] public int Quantity { get; set; }

        public string Name { get; set; }

        [NotNegative] public decimal BasePrice { get; set; }

        [NotNegative] public decimal ConfiguratorPrice { get; set; }

        [Required] public string ProductType { get; set; }

        public string Currency { get; set; }

        public string Configuration { get; set; }

        public string[] DoorPositions { get; set; }

        public string ConfiguratorUrl { get; set; }

        public string ArticleNumber { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Deprecated, use Details[...].Discounts instead
        /// </summary>
        [Obsolete]
        public ICollection<DiscountDto> Discounts { get; set; }

        /// <summary>
        /// Returns whatever the subclass supplies through DetailsInternal, so it is null whenever
        /// the subclass collection is null.
        /// </summary>
        public IEnumerable<BasketItemDetailRequestDto> Details => DetailsInternal;

        protected abstract IEnumerable<BasketItemDetailRequestDto> DetailsInternal { get; }

        public Guid BasketId { get; set; }
    }

    public class OrderItemRequestDto : BasketItemRequestDto
    {
        /// <summary>
        /// Callers typed as OrderItemRequestDto get this typed collection. Callers typed as the
        /// base class reach the same objects through Details via DetailsInternal.
        /// </summary>
        public ICollection<OrderItemDetailRequestDto> Details { get; set; }

        protected override IEnumerable<BasketItemDetailRequestDto> DetailsInternal => Details;

        /// <summary>
        /// Deprecated, use BasketId
        /// </summary>
        [RequiredGuid]
        public Guid OrderId
        {
            // Reads and writes BasketId, so setting either property sets both. The RequiredGuid
            // check therefore rejects a Guid.Empty basket id.
            get { return BasketId; }
            set { BasketId = value; }
        }

    }

    public class OfferItemRequestDto : BasketItemRequestDto
    {
        public ICollection<OfferItemDetailRequestDto> Details { get; set; }

        protected override IEnumerable<BasketItemDetailRequestDto> DetailsInternal => Details;

        /// <summary>
        /// Serialized as the member name rather than its number, e.g. "GrossMargin" instead of 4.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SurchargeType DiscountOverrideType { get; set; }

        public decimal DiscountOverrideValue { get; set; }

        /// <summary>
        /// Deprecated, use BasketId
        /// </summary>
        [RequiredGuid]
        public Guid OfferId
        {
            // Reads and writes BasketId, like OrderId on the order item.
            get { return BasketId; }
            set { BasketId = value; }
        }

        public bool IsAlternative { get; set; }
    }
}
