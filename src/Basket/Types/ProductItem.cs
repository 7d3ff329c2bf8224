/*
 * Entries of a product configuration's lists: ProductItem, found by ID through
 * ProductInfo.GetItem, and ValueItem, an untyped key/value pair.
 */
namespace Basket.Types
{
  public class ProductItem
  {
    public string ID { get; set; }

    public string Data { get; set; }

    public string Text { get; set; }

    public int Index { get; set; }

    public int Sort { get; set; }

    public string Type { get; set; }
  }

  public class ValueItem
  {
    public string Key { get; set; }
    public object Value { get; set; }
  }
}
