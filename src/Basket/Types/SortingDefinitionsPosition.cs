/*
 * Three position values, numbered explicitly from zero.
 */
namespace Basket.Types
{
    public enum SortingDefinitionsPosition
    {
        Swapped = 0,
        Begin = 1,
        End = 2
    }
}
