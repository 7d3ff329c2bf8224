/*
 * Request and response containers for a product's detail lines, each pairing the elements with
 * per-consumer key lists that GetSortingDefinitions reads.
 */
using System.Collections.Generic;

namespace Basket.Types
{
  public class ProductDetailsRequestDto<T> : JsonApiDto<int>, IProductDetails<T> where T : BasketItemDetailRequestDto
  {
    public IList<T> Elements { get; set; }
    public IDictionary<Consumers, List<string>> SortingDefinitions { get; set; }
  }

  public class ProductDetailsResponseDto<T> : JsonApiDto<int>, IProductDetails<T> where T : BasketItemDetailResponseDto
  {
    public IList<T> Elements { get; set; }
    public IDictionary<Consumers, List<string>> SortingDefinitions { get; set; }
  }
}
