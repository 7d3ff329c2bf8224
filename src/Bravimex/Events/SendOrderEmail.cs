/*
 * MassTransit message with the same order, recipient, company, user and region fields, plus a
 * Language string.
 */
using MassTransit;
using System;

namespace Bravimex.Events
{
    public class SendOrderEmail : CorrelatedBy<Guid>
    {
        /// <summary>
        /// Defaults to a new Guid per instance; assign it to correlate with an earlier message.
        /// </summary>
        public Guid CorrelationId { get; set; } = Guid.NewGuid();
        public string EmailTo { get; set; }
        public OrderMessage Order { get; set; }
        public int CompanyId { get; set; }
        public Guid UserId { get; set; }
        public string Region { get; set; }
        public string Language { get; set; }
    }
}
