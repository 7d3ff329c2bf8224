using System;
using System.Collections.Generic;
using MassTransit;

using Basket.Types;

namespace Bravimex.Events
{
  public class ConditionStored : CorrelatedBy<Guid>
  {
    /// <summary>
    /// Read-only with no setter, so this keeps the Guid default unless a serialiser writes it.
    /// </summary>
    public Guid CorrelationId { get; }
    public IReadOnlyList<ConditionDto> Conditions { get; set; }
  }
}
