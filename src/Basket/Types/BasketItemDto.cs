/*
 * Defines the fields shared by every basket line item, such as quantity, prices, configuration and
 * position, and leaves the detail collection and the type name to subclasses. Details reads
 * through DetailsInternal in the same way that BasketDto.Items reads through ItemsInternal.
 * BasketId links the item to its owning basket, and subclasses expose it under their own name.
 */
using Basket.Types.Validators;
using System;
using System.Collections.Generic;

namespace Basket.Types
{
    public abstract class BasketItemDto
    {
        [NotNegativeAttribute]
        public int Id { get; set; }
        public int Quantity { get; set; }
        public string Name { get; set; }
        [NotNegativeAttribute]
        public decimal BasePrice { get; set; }
        [NotNegativeAttribute]
        public decimal ConfiguratorPrice { get; set; }
        [NotNegativeAttribute]
        public decimal DiscountedConfiguratorPrice { get; set; }
        [NotNegativeAttribute]
        public decimal NetPrice { get; set; }
        [NotNegativeAttribute]
        public decimal TotalNetPrice { get; set; }
        public string Currency { get; set; }
        public string ProductType { get; set; }
        public string Configuration { get; set; }
        public string[] DoorPositions { get; set; }
        public string ConfiguratorUrl { get; set; }
        public string ArticleNumber { get; set; }
        public string Unit { get; set; }
        [NotNegativeAttribute]
        public int Index { get; set; }

        [Obsolete]
        public ICollection<DiscountDto> Discounts { get; set; }

        public IEnumerable<BasketItemDetailDto> Details => DetailsInternal;
        protected abstract IEnumerable<BasketItemDetailDto> DetailsInternal { get; }

        /// <summary>
        /// Offer and order items expose this same value as OfferId or OrderId, so setting either
        /// one writes here.
        /// </summary>
        public Guid BasketId { get; set; }
        public abstract string Type { get; }
    }
}
