/*
 * Builds and inspects description trees through the container interfaces, creating the Groups and
 * Elements lists on the first add, so callers can start with both lists null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Basket.Overview
{
  public static class BasketItemDescriptionExtensions
  {
    /// <summary>
    /// True when both lists are null or empty; a group that holds only empty subgroups still counts
    /// as non-empty.
    /// </summary>
    public static bool IsEmpty(this IBasketItemDescriptionGroupsContainer container)
    {
      return (container.Groups == null || !container.Groups.Any()) && (container.Elements == null || !container.Elements.Any());
    }

    public static void AddGroup(this IBasketItemDescriptionGroupsContainer container, BasketItemDescriptionGroup group, bool skipIfEmpty = false)
    {
      // With skipIfEmpty set, a group that has no groups and no elements is not added.
      if (skipIfEmpty && group.IsEmpty())
        return;

      if (container.Groups == null)
        container.Groups = new List<BasketItemDescriptionGroup>();

      container.Groups.Add(group);
    }

    /// <summary>
    /// Always adds the new group, even when it is empty, and returns it so the caller can fill it.
    /// </summary>
    public static BasketItemDescriptionGroup AddGroup(this IBasketItemDescriptionGroupsContainer container, int id, string name, decimal? price = null)
    {
      var group = new BasketItemDescriptionGroup {GroupId = id, Name = name, Price = price};

      container.AddGroup(group);

      return group;
    }

    /// <summary>
    /// Returns the container so that several adds can be chained.
    /// </summary>
    public static IBasketItemDescriptionElementsContainer AddElement(this IBasketItemDescriptionElementsContainer container, BasketItemDescriptionElement element)
    {
      if (container.Elements == null)
        container.Elements = new List<BasketItemDescriptionElement>();

      container.Elements.Add(element);

      return container;
    }

    public static IBasketItemDescriptionElementsContainer AddElement(this IBasketItemDescriptionElementsContainer container, int id, string caption, object value, decimal? price = null)
    {
      // A null value gives a null Value; any other value is stored as its ToString text.
      return container.AddElement(new BasketItemDescriptionElement {ElementId = id, Caption = caption, Value = value?.ToString(), Price = price});
    }
  }
}
