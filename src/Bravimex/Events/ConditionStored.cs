using System;
using System.Collections.Generic;
using MassTransit;

using Basket.Types;

namespace Bravimex.Events
{
  public class ConditionStored : CorrelatedBy<Guid>
  {
    /// <summary>
    /// Set by the publisher; it keeps the Guid default when left unset.
    /// </summary>
    public Guid CorrelationId { get; set; }
    public IReadOnlyList<ConditionDto> Conditions { get; set; }
  }
}
