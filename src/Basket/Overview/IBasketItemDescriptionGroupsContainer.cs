/*
 * Container contract that joins description elements with named groups of
 * BasketItemDescriptionElement items.
 */
using Basket.Types;
using System.Collections.Generic;

namespace Basket.Overview
{
    public interface IBasketItemDescriptionGroupsContainer : IBasketItemDescriptionElementsContainer, IProductDetailElementsContainer<BasketItemDescriptionElement>
    {
        IList<BasketItemDescriptionGroup> Groups { get; set; }
    }
}
