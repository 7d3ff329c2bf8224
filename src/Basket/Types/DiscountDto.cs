/*
 * A discount attached to an order item, holding a value, a description and a condition type; Type
 * always reports "discounts".
 */
using System.ComponentModel;

namespace Basket.Types
{
  public class DiscountDto
  {
    public int Id { get; set; }
    public decimal Value { get; set; }
    public string Description { get; set; }

    public ConditionType.ConditionTypesEnum ConditionType { get; set; }

    public string Type => "discounts";
  }
}
