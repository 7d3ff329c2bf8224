/*
 * MassTransit messages for the offer workflow, correlated by Guid. OfferStored carries a published
 * offer and its user. OfferReadyToSend fills the generic ready-to-send contract with an offer
 * response.
 */
using System;
using Basket.Types;
using MassTransit;

namespace Bravimex.Events
{
    public class OfferStored : CorrelatedBy<Guid>
    {
        public Guid CorrelationId { get; }
        public string EmailTo { get; set; }
        public Guid UserId { get; set; }
        public PublishedOfferDto Offer { get; set; }
    }

    public class OfferReadyToSend : CorrelatedBy<Guid>, Basket.IBasketReadyToSend<OfferResponseDto>
    {
        public Guid CorrelationId { get; }
        public string EmailTo { get; set; }
        public string SelectedLanguage { get; set; }
        public OfferResponseDto Basket { get; set; }
    }
}
