/*
 * One line of a published order, with its prices, configuration string, article number, discounts
 * and key/value detail lines.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Basket.Types
{
  [DebuggerDisplay("{Name}({ID}) => {ProductType}")]
  public class PublishedOrderItem
  {
    public int Quantity { get; set; }
    public string Name { get; set; }
    public decimal ConfiguratorPrice { get; set; }
    public string ProductType { get; set; }
    public List<PublishedOrderItemDetail> Details { get; set; }
    public decimal BasePrice { get; set; }
    public string Configuration { get; set; }
    public string ArticleNumber { get; set; }
    public string[] DoorPositions { get; set; }
    public string ConfiguratorUrl { get; set; }

    public List<DiscountDto> Discounts { get; set; }
  }


  [DebuggerDisplay("{Key} => {Value}")]
  public class PublishedOrderItemDetail
  {
    /// <summary>
    /// Quantity starts at -1 rather than 0, so a detail whose quantity was never set can be told
    /// apart from one with quantity 0.
    /// </summary>
    public PublishedOrderItemDetail()
    {
      Quantity = -1;
    }

    public string Key { get; set; }
    public int Quantity { get; set; }
    public decimal Price { get; set; }
    public string Content { get; set; }
    public string Value { get; set; }
  }
}
