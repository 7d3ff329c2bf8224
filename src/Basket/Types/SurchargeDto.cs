/*
 * A surcharge per company and product type; here Type is a settable string and Value is a double,
 * unlike the other DTOs.
 */
using System.ComponentModel;

namespace Basket.Types
{
  public class SurchargeDto
  {
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public string ProductType { get; set; }
    public string Type { get; set; }
    public string Description { get; set; }
    public double Value { get; set; }
  }
}
