/*
 * Kinds of discount override an offer item can carry; None is the default 0.
 */
namespace Basket.Types
{
    public enum SurchargeType
    {
        None,
        CalculationSurcharge,
        DiscountOnGrossPrice,
        ManualPriceOverride,
        GrossMargin
    }
}
