/*
 * MassTransit message carrying an order together with its email recipient, company, user and
 * region.
 */
using MassTransit;
using System;

namespace Bravimex.Events
{
    public class OrderReadyToSend : CorrelatedBy<Guid>
    {
        /// <summary>
        /// Each new instance gets a fresh Guid unless a sender assigns one.
        /// </summary>
        public Guid CorrelationId { get; set; } = Guid.NewGuid();
        public string EmailTo { get; set; }
        public OrderMessage Order { get; set; }
        public int CompanyId { get; set; }
        public Guid UserId { get; set; }
        public string Region { get; set; }
    }
}
