/*
 * Request and response forms of one product detail line with integer ids. Both carry the same
 * fields, including IsGroup, Index and ParentKey, which ReSortConsideringGroups uses for ordering
 * and nesting.
 */
using System;
using System.Diagnostics;

namespace Basket.Types
{
  [DebuggerDisplay("{IsGroup} {Key} {ParentKey} {Index}")]
  public class BasketItemDetailRequestDto : JsonApiDto<int>, IProductDetailElement
  {
    public string Key { get; set; }
    public int Quantity { get; set; }
    public decimal Price { get; set; }
    public string Content { get; set; }
    public string Value { get; set; }

    /// <summary>
    /// Null means no consumer restriction, so FilterOutElementsByConsumer keeps such entries for
    /// every consumer.
    /// </summary>
    public Consumers? Consumers { get; set; }

    public int Index { get; set; }
    public bool IsGroup { get; set; }
    public string ParentKey { get; set; }
  }

  [DebuggerDisplay("{IsGroup} {Key} -> {ParentKey} ({Index})")]
  public class BasketItemDetailResponseDto : JsonApiDto<int>, IProductDetailElement
  {
    public string Key { get; set; }
    public int Quantity { get; set; }
    public decimal Price { get; set; }
    public string Content { get; set; }
    public string Value { get; set; }

    public Consumers? Consumers { get; set; }

    public int Index { get; set; }
    public bool IsGroup { get; set; }
    public string ParentKey { get; set; }
  }
}
