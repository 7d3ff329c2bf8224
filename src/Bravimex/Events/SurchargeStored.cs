/*
 * Event carrying stored surcharges; CorrelationId has no setter and keeps the Guid default.
 */
using System;
using System.Collections.Generic;
using MassTransit;

using Basket.Types;

namespace Bravimex.Events
{
  public class SurchargeStored : CorrelatedBy<Guid>
  {
    public Guid CorrelationId { get; }
    public IReadOnlyList<SurchargeDto> Surcharges { get; set; }
  }
}
