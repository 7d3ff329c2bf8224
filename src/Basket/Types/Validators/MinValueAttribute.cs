/*
 * Data-annotation checks used on the basket DTOs. MinValue and NotNegative let null pass and
 * accept only decimal, int, double or float values at or above their bound; any other type fails.
 * RequiredGuid instead fails on null, on non-Guid values and on Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Basket.Types.Validators
{
    public class MinValueAttribute : ValidationAttribute
    {
        public object Value { get; set; }

        public override bool IsValid(object value)
        {
            if (value == null) return true;
            // Value is unboxed to the property's own type, so it must be set with that exact type,
            // e.g. 5m for a decimal property. A boxed int there throws InvalidCastException.
            if (value is decimal && (decimal) value >= (decimal) Value) return true;
            if (value is int && (int) value >= (int) Value) return true;
            if (value is double && (double) value >= (double) Value) return true;
            // A float is compared against Value unboxed as double, so Value must be a double for
            // float properties.
            if (value is float && (float) value >= (double) Value) return true;

            return false;
        }
    }

    public class NotNegativeAttribute : ValidationAttribute
    {
        public NotNegativeAttribute()
        {
            // {0} is filled with the member's display name when the message is formatted.
            ErrorMessage = "{0} cannot have negative values.";
        }

        public override bool IsValid(object value)
        {
            if (value == null) return true;
            if (value is decimal && (decimal) value >= 0.0m) return true;
            if (value is int && (int) value >= 0) return true;
            if (value is double && (double) value >= 0.0) return true;
            if (value is float && (float) value >= 0f) return true;

            return false;
        }
    }

    public class RequiredGuidAttribute : ValidationAttribute
    {
        public RequiredGuidAttribute()
        {
            ErrorMessage = "{0} is required.";
        }

        public override bool IsValid(object value)
        {
            if (value != null && value is Guid)
            {
                // Guid.Empty is the default of an unset Guid property, so this is what makes the
                // id required.
                if (!Guid.Empty.Equals(value)) return true;
            }

            return false;
        }
    }
}
