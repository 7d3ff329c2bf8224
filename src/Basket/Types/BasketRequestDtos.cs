/*
 * Header request for an order or offer. Both subclasses add nothing, and validation requires a
 * non-empty Guid Id and a non-blank Reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Basket.Types.Validators;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Basket.Types
{
    public abstract class BasketRequestDto
    {
        [RequiredGuid] public Guid Id { get; set; }

        [Required] public string Reference { get; set; }
    }

    public class OrderRequestDto : BasketRequestDto
    {
    }

    public class OfferRequestDto : BasketRequestDto
    {
    }
}
