/*
 * Detail lines of an offer item or an order item; the two concrete classes differ only in the
 * fixed Type name each one reports.
 */
using System;

namespace Basket.Types
{
    public class OfferItemDetailDto : BasketItemDetailDto
    {
        public override string Type => "offerItemDetails";
    }

    public class OrderItemDetailDto : BasketItemDetailDto
    {
        public override string Type => "orderItemDetails";
    }

    public abstract class BasketItemDetailDto
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public string Content { get; set; }
        public string Value { get; set; }
        public abstract string Type { get; }
    }
}
