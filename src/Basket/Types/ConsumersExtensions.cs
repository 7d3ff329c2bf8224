/*
 * Flag tests and flag edits for Consumers values.
 */
namespace Basket.Types
{
  public static class ConsumersExtensions
  {
    /// <summary>
    /// By default any shared flag matches; with matchAllFlags, every flag of targetConsumer must be
    /// set. A value with two flags tested against a target that shares only one of them gives true,
    /// then false.
    /// </summary>
    public static bool Supports(this Consumers value, Consumers targetConsumer, bool matchAllFlags = false)
    {
      if (!matchAllFlags)
        return (value & targetConsumer) != 0;

      return (value & targetConsumer) == targetConsumer;
    }

    /// <summary>
    /// A null value counts as unrestricted and supports every target.
    /// </summary>
    public static bool Supports(this Consumers? value, Consumers targetConsumer, bool matchAllFlags = false)
    {
      return !value.HasValue || value.Value.Supports(targetConsumer, matchAllFlags);
    }
    
    public static Consumers Include(this Consumers value, Consumers targetConsumer)
    {
      return value | targetConsumer;
    }

    public static Consumers Exclude(this Consumers value, Consumers targetConsumer)
    {
      return value & ~targetConsumer;
    }
  }
}
