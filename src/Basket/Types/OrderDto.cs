/*
 * An order basket whose typed item list also backs the base Items view, and whose OrderComment
 * shares its storage with BasketComment.
 */
using System.Collections.Generic;

namespace Basket.Types
{
    public class OrderDto : BasketDto
    {
        public string OrderComment { get => BasketComment; set => BasketComment = value; }

        public bool DeliveryAddressDiffers { get; set; }

        public new ICollection<OrderItemDto> Items { get; set; }
        protected override IEnumerable<BasketItemDto> ItemsInternal => Items;

        public override string Type => "orders";
    }
}
