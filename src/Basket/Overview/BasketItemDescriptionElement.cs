/*
 * A leaf entry in a basket item description: its string Id is the text of ElementId, Caption
 * aliases Key, and IsGroup is fixed to false.
 */
using System;
using System.Diagnostics;

namespace Basket.Overview
{
  [DebuggerDisplay("{Key} {Value} {Price}")]
  public class BasketItemDescriptionElement : BasketItemDescriptionBase
  {
    public override string Id => ElementId.ToString();
    public int ElementId { get; set; }

    [Obsolete("Use 'Key' property instead")]
    public string Caption { get => Key; set => Key = value; }

    public override bool IsGroup { get => false; set { } }
  }
}
