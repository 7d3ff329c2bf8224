/*
 * A placed order ready for publishing: customer and address, date and currency, order-level totals
 * and invoice allowance, and the item list. OrderStored carries it as its Order.
 */
using System;
using System.Collections.Generic;

namespace Basket.Types
{
  public class PublishedOrderDto
  {
    /// <summary>
    /// A Guid id, separate from the numeric SourceSystemId.
    /// </summary>
    public Guid Id { get; set; }
    public long SourceSystemId { get; set; }
    public string CustomerSapNumber { get; set; }
    public int SourceSystemUserId { get; set; }
    public int CompanyId { get; set; }
    public string CompanyName { get; set; }
    public string Country { get; set; }
    public string City { get; set; }
    public string PostCode { get; set; }
    public string Street { get; set; }
    public string OrderComment { get; set; }
    public string Title { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Phone { get; set; }
    public string Reference { get; set; }
    public DateTime Date { get; set; }
    public string Currency { get; set; }
    public decimal TotalSumOfPositions { get; set; }
    public decimal TotalNetPrice { get; set; }
    public decimal TotalGrossPrice { get; set; }
    public decimal InvoiceAllowanceValue { get; set; }
    public decimal InvoiceAllowancePercentage { get; set; }

    /// <summary>
    /// Each item carries its own prices, detail lines and discounts.
    /// </summary>
    public List<PublishedOrderItem> Items { get; set; }
  }
}
