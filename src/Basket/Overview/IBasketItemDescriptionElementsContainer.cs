using Basket.Types;

namespace Basket.Overview
{
    /// <summary>
    /// Element side of the container pair; Elements comes from IProductDetailElementsContainer.
    /// </summary>
    public interface IBasketItemDescriptionElementsContainer : IProductDetailElementsContainer<BasketItemDescriptionElement>
    {
    }
}
