/*
 * Offer and order sources, each tagged with a lowercase Description text.
 */
using System.ComponentModel;

namespace Bravimex.Events
{
    public enum DeleteEventSource
    {
        [Description("offer")]
        Offer = 0,
        [Description("order")]
        Order = 1
    }
}
