/*
 * An order line item that adds only a typed detail list and OrderId, which reads and writes the
 * base BasketId.
 */
using Basket.Types.Validators;
using System;
using System.Collections.Generic;

namespace Basket.Types
{
    public class OrderItemDto : BasketItemDto
    {
        public new ICollection<OrderItemDetailDto> Details { get; set; }
        protected override IEnumerable<BasketItemDetailDto> DetailsInternal => Details;

        [RequiredGuid]
        public Guid OrderId { get => BasketId; set => BasketId = value; }

        public override string Type => "orderItems";
    }
}
