/*
 * Event carrying a published order and an email recipient; CorrelationId has no setter, so it
 * keeps the Guid default.
 */
using System;
using Basket.Types;
using MassTransit;

namespace Bravimex.Events
{
	public class OrderStored : CorrelatedBy<Guid>
	{
		public Guid CorrelationId { get; }
		public string EmailTo { get; set; }
		public Guid UserId { get; set; }
		public PublishedOrderDto Order { get; set; }
	}
}
