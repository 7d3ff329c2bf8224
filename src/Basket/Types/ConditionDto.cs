/*
 * A condition scoped to a company and a product type, holding a threshold and a value; Type always
 * reports "conditions".
 */
namespace Basket.Types
{
  public class ConditionDto
  {
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public string ConditionType { get; set; }
    public string ProductType { get; set; }
    public int Threshold { get; set; }
    public decimal Value { get; set; }

    public string Type => "conditions";
  }
}
