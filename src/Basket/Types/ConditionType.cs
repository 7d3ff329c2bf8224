namespace Basket.Types
{
    public static class ConditionType
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no member. Each summary holds the
        /// condition code for that discount type.
        /// </summary>
        public enum ConditionTypesEnum
        {
            /// <summary>
            /// VOTRAG
            /// </summary>
            TradeDiscount = 1,
            /// <summary>
            /// VOMENG
            /// </summary>
            PotentialDiscount = 2,
            /// <summary>
            /// VOMENG2
            /// </summary>
            QuantityDiscountThreshold1 = 3,
            /// <summary>
            /// VOMENG3
            /// </summary>
            QuantityDiscountThreshold2 = 4,
            /// <summary>
            /// VOMENG4
            /// </summary>
            QuantityDiscountThreshold3 = 5,
            /// <summary>
            /// VOCFG
            /// </summary>
            ConfiguratorDiscount = 6,
            /// <summary>
            /// VODKAT
            /// </summary>
            TradeFairDiscount = 7,
            /// <summary>
            /// VOABH
            /// </summary>
            SelfCollectorDiscount = 8,
            /// <summary>
            /// VORG
            /// </summary>
            InvoiceDiscount = 9,
            /// <summary>
            /// ZABS
            /// </summary>
            InflationSurcharge = 10
        }
    }
}
