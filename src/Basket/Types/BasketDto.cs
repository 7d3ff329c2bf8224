/*
 * Defines the shared header of a basket that offer and order subclasses extend, holding customer
 * and source identifiers, shipping data, price totals and a read-only view of the line items. Each
 * subclass keeps its items in its own typed collection and returns it from ItemsInternal. Code
 * holding only a BasketDto can therefore read the same items without knowing the concrete type.
 */
using Basket.Types.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Basket.Types
{
    public abstract class BasketDto
    {
        public string EmailTo { get; set; }

        [RequiredGuid]
        public Guid Id { get; set; }
        public Guid UserId { get; set; }

        public int CompanyId { get; set; }

        public long SourceSystemId { get; set; }
        public int SourceSystemUserId { get; set; }

        public bool Submitted { get; set; }

        public bool DelayPeriodWaiver { get; set; }

        public string Reference { get; set; }
        public string CustomerSapNumber { get; set; }
        public bool IsCologneCustomer { get; set; }

        public int ShippingAddressServiceId { get; set; }
        public ShippingAddressDto ShippingAddress { get; set; }

        public DateTime Date { get; set; }
        public decimal TotalSumOfPositions { get; set; }

        public decimal BasketDiscount { get; set; }
        public decimal BasketDiscountValue { get; set; }
        [NotNegativeAttribute]
        public decimal TotalNetPrice { get; set; }
        [NotNegativeAttribute]
        public decimal TotalGrossPrice { get; set; }
        [NotNegativeAttribute]
        public decimal TotalVatValue { get; set; }

        public int VatPercentage { get; set; }
        public string Currency { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }

        /// <summary>
        /// This property is not virtual. It returns whatever the subclass's ItemsInternal yields,
        /// which is null when the subclass's collection is unset.
        /// </summary>
        public IEnumerable<BasketItemDto> Items => ItemsInternal;
        protected abstract IEnumerable<BasketItemDto> ItemsInternal { get; }

        public string BasketComment { get; set; }
        /// <summary>
        /// Each subclass returns a fixed lowercase plural name, such as "offers" or "orders".
        /// </summary>
        public abstract string Type { get; }
        public string Description { get; set; }
    }
}
