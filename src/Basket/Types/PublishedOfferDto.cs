/*
 * Plain property bag for an offer as it is published: customer and contact fields, the offer's
 * reference, date and currency, three totals and its positions. It has no behaviour, so whatever
 * the publisher fills in is sent as is.
 */
using System;
using System.Collections.Generic;

namespace Basket.Types
{
  /// <summary>
  /// Offer payload carried by OfferStored; the offer counterpart of PublishedOrderDto.
  /// </summary>
  public class PublishedOfferDto
  {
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
    public string OfferComment { get; set; }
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

    /// <summary>
    /// Positions use the same PublishedOrderItem type as the order payload, so both payloads share
    /// one item shape.
    /// </summary>
    public List<PublishedOrderItem> Items { get; set; }
  }
}
