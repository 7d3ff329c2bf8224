/*
 * Offer and order item-detail responses that differ only in the Type string each one overrides.
 */
namespace Basket.Types
{
    public class OfferItemDetailResponseDto : BasketItemDetailResponseDto
    {
        public override string Type => "offerItemDetails";
    }
    
    public class OrderItemDetailResponseDto : BasketItemDetailResponseDto
    {
        public override string Type => "orderItemDetails";
    }
}
