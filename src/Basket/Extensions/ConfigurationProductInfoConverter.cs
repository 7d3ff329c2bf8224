/*
 * Converts a product configuration between its JSON string form and a ProductInfo object in both
 * directions, using Newtonsoft.Json with its default settings.
 */
using Newtonsoft.Json;

using Basket.Types;

namespace Basket.Extensions
{
  public static class ConfigurationProductInfoConverter
  {
    #region Public methods

    public static ProductInfo ToProductInfo(string configuration)
    {
      return JsonConvert.DeserializeObject<ProductInfo>(configuration);
    }

    public static string ToConfigurationString(ProductInfo productInfo)
    {
      return JsonConvert.SerializeObject(productInfo);
    }

    #endregion
  }
}
