/*
 * Shared shape of description groups and elements: a keyed, optionally priced entry with a
 * consumer filter, a sort index and a parent key for nesting.
 */
using Basket.Types;

namespace Basket.Overview
{
  public abstract class BasketItemDescriptionBase : JsonApiDto, IProductDetailElement
  {
    public string Key { get; set; }
    public string Value { get; set; }

    public int? Quantity { get; set; }
    public decimal? Price { get; set; }

    public Consumers? Consumers { get; set; }

    public int Index { get; set; }
    public string ParentKey { get; set; }
    public abstract bool IsGroup { get; set; }
  }
}
