/*
 * A nested node of a basket item description that can hold both subgroups and elements; its string
 * Id is the text of GroupId, Name aliases Key, and IsGroup is fixed to true.
 */
using System;
using Basket.Types;
using System.Collections.Generic;
using System.Diagnostics;

namespace Basket.Overview
{
  [DebuggerDisplay("{Key} {Price}")]
  public class BasketItemDescriptionGroup : BasketItemDescriptionBase, IBasketItemDescriptionGroupsContainer, IBasketItemDescriptionElementsContainer, IProductDetailElementsContainer<BasketItemDescriptionElement>
  {
    public override string Id => GroupId.ToString();
    public int GroupId { get; set; }

    [Obsolete("Use 'Key' property instead")]
    public string Name { get => Key; set => Key = value; }

    public override bool IsGroup { get => true; set { } }

    public IList<BasketItemDescriptionGroup> Groups { get; set; }

    public IList<BasketItemDescriptionElement> Elements { get; set; }
  }
}
