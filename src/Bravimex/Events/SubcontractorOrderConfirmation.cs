/*
 * MassTransit message carrying an order, a recipient address, a parent company name and a
 * language.
 */
using MassTransit;
using System;

namespace Bravimex.Events
{
    public class SubcontractorOrderConfirmation : CorrelatedBy<Guid>
    {
        /// <summary>
        /// A new Guid per instance unless the sender sets it explicitly.
        /// </summary>
        public Guid CorrelationId { get; set; } = Guid.NewGuid();
        public string EmailTo { get; set; }
        public OrderMessage Order { get; set; }
        public string ParentCompanyName { get; set; }
        public string Language { get; set; }
    }
}
