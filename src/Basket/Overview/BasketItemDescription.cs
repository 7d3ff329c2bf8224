/*
 * Holds one basket item prepared for display: its name, four price figures and currency, plus a
 * tree of groups and elements that the container extension methods fill in.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Basket.Types;

namespace Basket.Overview
{
  [DebuggerDisplay("{Name} {BasePrice}/{ConfiguratorPrice}/{NetPrice}/{TotalNetPrice} {Currency}")]
  public class BasketItemDescription : IBasketItemDescriptionGroupsContainer, IBasketItemDescriptionElementsContainer, IProductDetailElementsContainer<BasketItemDescriptionElement>
  {
    public string Name { get; set; }
    public decimal BasePrice { get; set; }
    public decimal ConfiguratorPrice { get; set; }

    public decimal NetPrice { get; set; }
    public decimal TotalNetPrice { get; set; }

    public string Currency { get; set; }

    /// <summary>
    /// Stays null until the first AddGroup or AddElement call creates the list.
    /// </summary>
    public IList<BasketItemDescriptionGroup> Groups { get; set; }

    public IList<BasketItemDescriptionElement> Elements { get; set; }
  }
}
