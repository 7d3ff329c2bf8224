/*
 * Summary rows for listing offers and orders, with audit timestamps and user ids. Each row names
 * its kind through Type, using the same "offers" and "orders" strings as the full response DTOs.
 * FreePositionDto stands alone and, unlike the Guid ids elsewhere, uses a string Id.
 */
using System;

namespace Basket.Types
{
    public abstract class BasketTransactionListItemDto
    {
        public Guid Id { get; set; }

        public int CompanyId { get; set; }

        public bool Submitted { get; set; }

        public string Comment { get; set; }

        public string Reference { get; set; }

        public DateTime CreatedOn { get; set; }

        public Guid CreatedBy { get; set; }

        public DateTime LastModifiedOn { get; set; }

        public Guid LastModifiedBy { get; set; }

        /// <summary>
        /// Overridden by each subclass to return "offers" or "orders".
        /// </summary>
        public abstract string Type { get; }
    }

    public class FreePositionDto
    {
        public string ArticleNumber { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public decimal SinglePrice { get; set; }
        public int Quantity { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime LastModifiedOn { get; set; }
        public string Id { get; set; }
    }

    public class OfferTransactionListItemDto : BasketTransactionListItemDto
    {
        public override string Type => "offers";
    }

    public class OrderTransactionListItemDto : BasketTransactionListItemDto
    {
        public override string Type => "orders";
    }
}
