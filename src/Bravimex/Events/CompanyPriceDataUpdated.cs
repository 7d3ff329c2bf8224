using System;
using MassTransit;

namespace Bravimex.Events
{
  public class CompanyPriceDataUpdated: CorrelatedBy<Guid>
  {
    /// <summary>
    /// A new Guid is made once per message, so every read reports the same CorrelationId.
    /// </summary>
    public Guid CorrelationId { get; set; } = Guid.NewGuid();
    public int CompanyId { get; set; }
    public decimal InvoiceAllowance { get; set; }
    public decimal Vat { get; set; }
  }
}
