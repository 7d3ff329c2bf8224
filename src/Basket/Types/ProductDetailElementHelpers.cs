/*
 * Prepares product detail lists for display. Entries are filtered by consumer, entries with index
 * 0 are given indexes above the current maximum, and the list is then ordered by index or by a
 * per-consumer key list before each child is moved directly after its parent.
 * GetSortingDefinitions picks the key list that the sort step takes. Sorting falls back to Index
 * through stable ordering, so entries that share an index keep their input order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Basket.Types
{
  public static class ProductDetailElementHelpers
  {
    public static IList<T> FilterOutElementsByConsumer<T>(this IEnumerable<T> elements, Consumers? consumer) where T : IProductDetailElement
    {
      // A null consumer or Consumers.All keeps every entry; a null input gives null.
      if (consumer == null || consumer == Consumers.All)
        return elements?.ToList();

      // Entries whose Consumers value is null are kept, because Supports treats null as
      // unrestricted.
      return elements?.Where(x => x.Consumers.Supports(consumer.Value)).ToList();
    }

    public static IList<T> SetIndexesIf0<T>(this IList<T> elements) where T : class, IProductDetailElement
    {
      if (elements == null || !elements.Any())
        return elements;

      // The list is changed in place. For example, indexes 0, 5, 0 become 6, 5, 7.
      var index = elements.Max(x => x.Index) + 1;

      foreach (var element in elements)
      {
        if (element.Index == 0)
          element.Index = index++;
      }

      return elements;
    }

    public static IList<T> ReSortConsideringGroups<T>(this IList<T> elements, IList<string> sortingDefinitions = null, SortingDefinitionsPosition position = SortingDefinitionsPosition.Swapped) where T : class, IProductDetailElement
    {
      List<T> sorted;

      if (elements == null || !elements.Any())
        return elements;

      // Duplicates are removed so each key has one position; fewer than two definitions means
      // plain Index order.
      sortingDefinitions = sortingDefinitions?.Distinct().ToList();
      
      if (sortingDefinitions == null || sortingDefinitions.Count < 2)
      {
        // Elements come before groups because false sorts before true.
        sorted = elements
                .OrderBy(x => x.IsGroup)
                .ThenBy(x => x.Index)
                .ToList();
      }
      else
      {
        // In Swapped mode, the listed entries keep their combined set of Index slots but take them
        // in list order. For example, with the list B, A and indexes A=3, B=7, index order is A,
        // B, so B is given 3 and A is given 7.
        var definedElements = position == SortingDefinitionsPosition.Swapped
                                ? elements.Where(x => sortingDefinitions.Any(s => x.Key == s)).OrderBy(x => sortingDefinitions.IndexOf(x.Key)).ToList()
                                : null;

        var orderedElements = definedElements?.OrderBy(x => x.Index).ToList();
        var swappedIndexes  = definedElements?.Select(x => orderedElements[definedElements.IndexOf(x)].Index).ToList();
        var maxIndex        = elements.Max(x => x.Index);

        sorted = elements
                .OrderBy(x => x.IsGroup)
                .ThenBy(
                        x =>
                        {
                          switch (position)
                          {
                            case SortingDefinitionsPosition.Swapped:
                              var index = definedElements?.IndexOf(x);
                              if (index >= 0 && swappedIndexes != null)
                                return swappedIndexes[index.Value];
                              return x.Index;
                            case SortingDefinitionsPosition.Begin: 
                              var beginIndex = sortingDefinitions.IndexOf(x.Key);
                              // Unlisted keys are pushed past every listed position, which is
                              // below sortingDefinitions.Count.
                              if (beginIndex < 0)
                                return x.Index + sortingDefinitions.Count + 1;
                              return beginIndex;
                              case SortingDefinitionsPosition.End: 
                                var endIndex = sortingDefinitions.IndexOf(x.Key);
                                // Unlisted keys get at most -1 here, so they all sort before the
                                // listed keys, which take 0 and up in list order.
                                if (endIndex < 0)
                                  return x.Index - maxIndex - 1;
                                return endIndex;
                            default: throw new ArgumentOutOfRangeException(nameof(position), position, null);
                          }
                        }).ToList();
      }

      // Roots are entries with no parent key, or whose parent key matches no entry's key.
      var result = sorted.Where(x => string.IsNullOrWhiteSpace(x.ParentKey) || sorted.All(s => s.Key != x.ParentKey)).ToList();
      var tempSource = sorted.Where(x => !result.Contains(x)).ToList();

      while (true)
      {
        // Each pass places every entry whose parent is already in the result, inserting each
        // sibling set directly after its parent, so one level of nesting is resolved per pass.
        var elementsGroup = tempSource.Where(s => result.Any(r => r.Key == s.ParentKey)).ToList();

        if (elementsGroup.Any())
        {
          foreach (var group in elementsGroup.GroupBy(x => x.ParentKey))
          {
            var index = result.FindIndex(x => x.Key == group.Key);
            result.InsertRange(index + 1, group);
          }

          tempSource = tempSource.Except(elementsGroup).ToList();
        }
        else
        {
          if (!tempSource.Any())
            break;

          // It is more probably possible that parent will never added (parent not found or nested by deep >= 2 -> discard this groups) 
          // but is need to clear tempSource set after searching not orphaned groups
          var item = tempSource.FirstOrDefault(s => tempSource.Any(r => r.ParentKey == s.Key));

          if (item == null)
            break;

          // Appending a leftover parent lets its children attach to it on the next pass; this also
          // breaks parent loops among the leftovers.
          result.Add(item);
          tempSource.Remove(item);
        }
      }

      result.AddRange(tempSource);

      return result;
    }

    public static List<string> GetSortingDefinitions(this IDictionary<Consumers, List<string>> sortingDefinitionsByConsumer, Consumers consumer)
    {
      if (sortingDefinitionsByConsumer == null)
        return null;
      
      if (sortingDefinitionsByConsumer.TryGetValue(consumer, out var sortingDefinitions))
        return sortingDefinitions;

      // Without an exact key, the first key in Keys that shares any flag with consumer is used; if
      // none does, the result is null.
      var keyConsumer = sortingDefinitionsByConsumer.Keys.Select(x => x.Supports(consumer) ? x : (Consumers?)null).FirstOrDefault(x => x.HasValue);

      return keyConsumer.HasValue ? sortingDefinitionsByConsumer[keyConsumer.Value] : null;
    }
  }
}
