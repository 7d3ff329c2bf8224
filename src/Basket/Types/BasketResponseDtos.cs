/*
 * Response shape for a whole order or offer: the header, customer and dealer details, price
 * totals, and the line items. The base class exposes Items typed as BasketItemResponseDto through
 * ItemsInternal, which each subclass fills from its own typed collection. OrderResponseDto adds
 * submission and invoice-allowance fields, while OfferResponseDto adds a basket discount type.
 * Each subclass names itself through Type.
 */
using System;
using System.Collections.Generic;

namespace Basket.Types
{
    public abstract class BasketResponseDto
    {
        public Guid Id { get; set; }

        public Guid UserId { get; set; }

        /// <summary>
        /// The BasketStore only works with the CompanyId,
        /// and should not need to know about SAP/N1 stuff
        /// </summary>
        public int CompanyId { get; set; }

        public string Reference { get; set; }

        public string CustomerSapNumber { get; set; }

        public bool IsCologneCustomer { get; set; }

        public int ShippingAddressServiceId { get; set; }

        public ShippingAddressDto ShippingAddress { get; set; }

        public decimal TotalSumOfPositions { get; set; }

        public decimal BasketDiscount { get; set; }

        public decimal BasketDiscountValue { get; set; }

        public decimal TotalNetPrice { get; set; }

        public decimal TotalGrossPrice { get; set; }

        public decimal TotalVatValue { get; set; }

        public int VatPercentage { get; set; }

        public string Currency { get; set; }

        public DateTime Date { get; set; }

        public string DealerFirstName { get; set; }

        public string DealerLastName { get; set; }

        public string DealerCompanyName { get; set; }

        /// <summary>
        /// Returns the subclass's typed Items through ItemsInternal, so it is null whenever that
        /// collection is null.
        /// </summary>
        public IEnumerable<BasketItemResponseDto> Items => ItemsInternal;

        protected abstract IEnumerable<BasketItemResponseDto> ItemsInternal { get; }

        public string BasketComment { get; set; }

        public string Description { get; set; }
        public string EmailTo { get; set; }

        /// <summary>
        /// Discriminator string: "orders" for orders and "offers" for offers, the same strings the
        /// transaction list items use.
        /// </summary>
        public abstract string Type { get; }
    }

    public class OrderResponseDto : BasketResponseDto
    {
        public bool DeliveryAddressDiffers { get; set; }

        public bool Submitted { get; set; }

        public bool DelayPeriodWaiver { get; set; }

        public decimal InvoiceAllowanceValue { get; set; }

        public decimal InvoiceAllowancePercentage { get; set; }

        /// <summary>
        /// Typed item collection that ItemsInternal hands to the base Items.
        /// </summary>
        public ICollection<OrderItemResponseDto> Items { get; set; }

        protected override IEnumerable<BasketItemResponseDto> ItemsInternal => Items;

        public override string Type => "orders";
    }

    public class OfferResponseDto : BasketResponseDto
    {
        /// <summary>
        /// Held as a plain string here, unlike the SurchargeType enum on offer items.
        /// </summary>
        public string BasketDiscountType { get; set; }

        public ICollection<OfferItemResponseDto> Items { get; set; }

        protected override IEnumerable<BasketItemResponseDto> ItemsInternal => Items;

        public override string Type => "offers";
    }
}
