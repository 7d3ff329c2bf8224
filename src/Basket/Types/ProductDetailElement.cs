/*
 * Contracts for keyed detail elements and for the containers that hold them.
 */
using System;
using System.Collections.Generic;

namespace Basket.Types
{
    /// <summary>
    /// Elements carry a Consumers flag value, a sort Index and a ParentKey, which let them nest
    /// under group elements.
    /// </summary>
    public interface IProductDetailElement
    {
        String Key { get; set; }
        String Value { get; set; }
        Consumers? Consumers { get; set; }
        /// <summary>
        /// Index für Sortierung
        /// </summary>
        int Index { get; set; }
        bool IsGroup { get; set; }
        string ParentKey { get; set; }
    }
    public interface IProductDetails<T> : IProductDetailElementsContainer<T> where T : IProductDetailElement { 
        /// <summary>
        /// Per-consumer lists of keys for ordering elements.
        /// </summary>
        IDictionary<Consumers, List<string>> SortingDefinitions { get; set; }
    }
    public interface IProductDetailElementsContainer<T> where T : IProductDetailElement { 
        IList<T> Elements { get; set; }
    }
}
