/*
 * Order data shaped as a message: dealer and customer identity, commission and comment, totals and
 * invoice allowance, shipping address, items and a region language.
 */
using System;
using System.Collections.Generic;

namespace Bravimex.Events
{
  public class OrderMessage
  {
    public Guid Id { get; set; }
    public bool IsCompanyEmail { get; set; }
    public string CustomerSapNumber { get; set; }
    public string CustomerCompanyName { get; set; }
    public int SourceSystemUserId { get; set; }
    
    /// <summary>
    /// Carries the same three totals and two allowance fields as PublishedOrderDto, as decimals.
    /// </summary>
    public decimal TotalSumOfPositions { get; set; }
    public decimal TotalNetPrice { get; set; }
    public decimal TotalGrossPrice { get; set; }
    
    public string DealerFirstName { get; set; }
    public string DealerLastName { get; set; }
    public DateTime Date { get; set; }
    public string Commission { get; set; }
    public string Comment { get; set; }
    public bool DelayPeriodWaiver { get; set; }
    public decimal InvoiceAllowanceValue { get; set; }
    public decimal InvoiceAllowancePercentage { get; set; }

    public ShippingAddressMessage ShippingAddress { get; set; }

    public IEnumerable<OrderItemMessage> Items { get; set; }

    public string RegionLanguage { get; set; }

    public bool DeliveryAddressDiffers { get; set; }
  }

  /// <summary>
  /// A postal contact whose street and house number are separate fields, unlike the single Street
  /// field on PublishedOrderDto.
  /// </summary>
  public class ShippingAddressMessage
  {
    public string CompanyName { get; set; }
    public string Title { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Gender { get; set; }
    public string Street { get; set; }
    public string HouseNumber { get; set; }

    public string PostCode { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public string Phone { get; set; }
  }
}
