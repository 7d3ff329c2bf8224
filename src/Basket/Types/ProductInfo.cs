/*
 * A product configuration as read and written by ConfigurationProductInfoConverter. It holds flat
 * numeric, text and flag settings plus a list of product items and a list of key/value items, and
 * GetItem looks up a product item by its ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Basket.Types
{
  public class ProductInfo
  {
    public DateTime CreateDate { get; set; }

    public int ID { get; set; }

    public int ChargeType { get; set; }

    public double ChargeValue { get; set; }

    public bool OrderComplete { get; set; }

    public bool AlternativePosition { get; set; }

    public string CalculationUrl { get; set; }

    public string Description { get; set; }

    public int Position { get; set; }

    public int EditMode { get; set; }

    public bool FrontMode { get; set; }

    public string Type { get; set; }

    public bool IsFullVision { get; set; }

    public double BasicPrice { get; set; }

    public int Quantity { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    public int PreviewWidth { get; set; }

    public int PreviewHeight { get; set; }

    public int Sections { get; set; }

    public int Fields { get; set; }

    public bool PanelStandardColoursOnly { get; set; }

    public int Ral1 { get; set; }

    public int Ral2 { get; set; }

    public int RalFV1 { get; set; }

    public int RalFV2 { get; set; }

    public int RalFill1 { get; set; }

    public int RalFill2 { get; set; }

    public int RalWindowFV { get; set; }

    public int Panel1Type { get; set; }

    public bool Panel1Default { get; set; }

    public int Window1Type { get; set; }

    public string Window1 { get; set; }

    public int Fillings1Type { get; set; }

    public string Fillings1 { get; set; }

    public int AirGrate1Type { get; set; }

    public string AirGrate1 { get; set; }

    /// <summary>
    /// Only -1 means no pass door; a configuration string that omits PassDoorType deserializes it
    /// as 0, which counts as having one. Newtonsoft.Json writes this property out but ignores it
    /// when reading back, because it has no setter.
    /// </summary>
    public bool HasPassDoor => PassDoorType != -1;

    public int PassDoorType { get; set; }

    public int PassDoorPosition { get; set; }

    public int PassDoorHinges { get; set; }

    /// <summary>
    /// Null when the configuration string lacks it; GetItem then returns null.
    /// </summary>
    public List<ProductItem> _ProductItems { get; set; }

    public List<ValueItem> _ValueItems { get; set; }

    /// <summary>
    /// Returns the first item whose ID is exactly equal (case-sensitive), or null when the list is
    /// null or nothing matches.
    /// </summary>
    public ProductItem GetItem(string ID)
    {
      if (_ProductItems == null)
        return null;
      else
        return _ProductItems.FirstOrDefault(x => x.ID == ID);
    }
  }
}
