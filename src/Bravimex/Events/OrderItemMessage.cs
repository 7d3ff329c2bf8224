/*
 * Message types describing one order item for event consumers. An OrderItemMessage holds its
 * prices and quantity, detail lines, price modifiers, discounts and per-consumer sorting lists.
 * Detail lines implement IProductDetailElement, so they carry the Consumers flags, Index and
 * ParentKey used for filtering, ordering and grouping.
 */
using System;
using System.Collections.Generic;
using Basket.Types;

namespace Bravimex.Events
{
    public class OrderItemMessage
    {
        public string Configuration { get; set; }
        public int Index { get; set; }
        public string ProductType { get; set; }
        /// <summary>
        /// BasicPrice, ConfiguratorPrice, NetPrice and TotalNetPrice are set independently; nothing
        /// in this class derives one from another.
        /// </summary>
        public decimal BasicPrice { get; set; }
        public decimal ConfiguratorPrice { get; set; }
        public decimal NetPrice { get; set; }
        public decimal TotalNetPrice { get; set; }
        public int Quantity { get; set; }
        public string Name { get; set; }
        public string ArticleNumber { get; set; }
        public string SortingDefinitionsKey { get; set; }
        public string[] DoorPositions { get; set; }
        public IEnumerable<OrderItemDetailMessage> Details { get; set; }
        /// <summary>
        /// Keyed by Consumers flag values, in the same shape as IProductDetails.SortingDefinitions;
        /// each list holds detail keys.
        /// </summary>
        public IDictionary<Consumers, List<string>> SortingDefinitions { get; set; }
        public IEnumerable<PriceModifierMessage> PriceModifiers { get; set; }
        public IEnumerable<DiscountMessage> Discounts { get; set; }
    }
    /// <summary>
    /// One detail line of an order item; consumers filter and sort it with
    /// ProductDetailElementHelpers.
    /// </summary>
    public class OrderItemDetailMessage : IProductDetailElement
    {
        public string Key { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public string Content { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Nullable, so a detail may carry no consumer flags at all, which is distinct from
        /// Consumers.None.
        /// </summary>
        public Consumers? Consumers { get; set; }
        public int Index { get; set; }
        public bool IsGroup { get; set; }
        public string ParentKey { get; set; }
    }
    /// <summary>
    /// Holds both an absolute Value and a Percentage; neither is computed from the other here.
    /// </summary>
    public class PriceModifierMessage
    {
        public string Name { get; set; }
        public decimal Value { get; set; }
        public decimal Percentage { get; set; }
    }
    public class DiscountMessage
    {
        public decimal Value { get; set; }
        public string Description { get; set; }
    }
}
