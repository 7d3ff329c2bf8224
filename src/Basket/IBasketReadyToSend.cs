/*
 * Contract for a message that carries a finished basket, the recipient address and the language,
 * tied together by a correlation id.
 */
using System;
using MassTransit;
using Basket.Types;

namespace Basket
{
    public interface IBasketReadyToSend<TBasket> where TBasket : BasketResponseDto
    {
        Guid CorrelationId { get; }
        string EmailTo { get; set; }
        string SelectedLanguage { get; set; }
        TBasket Basket { get; set; }
    }
}
