using System;
using MassTransit;

namespace Bravimex.Events
{
  public class CompanyPriceDataUpdated: CorrelatedBy<Guid>
  {
    /// <summary>
    /// A new Guid is made on every read, so the same message reports a different CorrelationId each
    /// time.
    /// </summary>
    public Guid CorrelationId => Guid.NewGuid();
    public int CompanyId { get; set; }
    public decimal InvoiceAllowance { get; set; }
    public decimal Vat { get; set; }
  }
}
