/*
 * An offer basket whose typed item list also backs the base Items view.
 */
using System.Collections.Generic;

namespace Basket.Types
{
    public class OfferDto : BasketDto
    {
        /// <summary>
        /// Shares its storage with BasketComment.
        /// </summary>
        public string OfferComment { get => BasketComment; set => BasketComment = value; }

        public new ICollection<OfferItemDto> Items { get; set; }
        protected override IEnumerable<BasketItemDto> ItemsInternal => Items;
        public override string Type => "offers";
    }
}
