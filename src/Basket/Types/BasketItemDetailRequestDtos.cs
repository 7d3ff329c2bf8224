/*
 * Offer and order subclasses of the shared item-detail request type; neither adds members.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Basket.Types
{
    public class OfferItemDetailRequestDto : BasketItemDetailRequestDto
    {
    }

    public class OrderItemDetailRequestDto : BasketItemDetailRequestDto
    {
    }
}
