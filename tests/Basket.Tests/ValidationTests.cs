/*
 * Runs the DataAnnotations validator over request, item and basket types and over the MinValue
 * attribute, then compares the sorted names of the failing members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Basket.Types;
using Basket.Types.Validators;
using Xunit;

namespace Basket.Tests
{
    public class ValidationTests
    {
        private class Limits
        {
            [MinValue(Value = 1)] public int Count { get; set; }
            [MinValue(Value = 0.5)] public double Ratio { get; set; }
            [MinValue(Value = 1)] public long Big { get; set; } = 5;
        }

        /// <summary>
        /// validateAllProperties is true, so range and custom attributes run and not just Required.
        /// Sorting the names keeps the comparison independent of attribute order.
        /// </summary>
        private static string[] Errors(object dto)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
            return results.SelectMany(x => x.MemberNames).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void RequestNeedsIdAndReference()
        {
            // A blank Reference counts as missing, and an unset Id fails too.
            Assert.Equal(new[] { "Id", "Reference" }, Errors(new OfferRequestDto { Reference = " " }));
            Assert.Empty(Errors(new OrderRequestDto { Id = Guid.NewGuid(), Reference = "R-1" }));
        }

        [Fact]
        public void ItemAndBasketChecksNamesTheFailingMembers()
        {
            var item = new OfferItemRequestDto { Quantity = -1, BasePrice = -0.01m };
            // OfferId and ProductType fail because they are unset, and a negative BasePrice as
            // small as -0.01 already fails.
            Assert.Equal(new[] { "BasePrice", "OfferId", "ProductType", "Quantity" }, Errors(item));

            var offer = new OfferDto { Id = Guid.NewGuid(), TotalNetPrice = -1, BasketDiscount = -5 };
            // A negative BasketDiscount is accepted, while a negative net total is not.
            Assert.Equal(new[] { "TotalNetPrice" }, Errors(offer));
            Assert.Equal(new[] { "Id", "OrderId" }, Errors(new OrderItemDto { Id = -1, Quantity = -1 }));
        }

        [Fact]
        public void MinValueChecksTheBoxedBound()
        {
            Assert.Equal(new[] { "Big", "Count", "Ratio" }, Errors(new Limits { Ratio = 0.4 }));
            // Count 1 and Ratio 0.5 pass, so the bound is inclusive.
            Assert.Equal(new[] { "Big" }, Errors(new Limits { Count = 1, Ratio = 0.5 }));
        }
    }
}
