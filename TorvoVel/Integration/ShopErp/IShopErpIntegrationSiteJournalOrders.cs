/*
 * Journal row linking a shop-side order document, with its customer, event and payment, to an
 * ERP-side document. It keeps separate processing states for the document and for the payment.
 */
using System;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalOrders
    {
        int? Id { get; set; }
        int AccountId { get; set; }
        DateTime CreateDate { get; set; }
        long? ShopDocumentId { get; set; }
        string ShopDocumentNumber { get; set; }
        string ShopDocumentNumber2 { get; set; }
        string ShopDocumentVersion { get; set; }
        int? ShopDocumentStateId { get; set; }
        long? ShopCustomerId { get; set; }
        string ShopCustomerCode { get; set; }
        long? ShopEventId { get; set; }
        string ShopEventCode { get; set; }
        DateTime? ShopEventDate { get; set; }
        /// <summary>
        /// Nullable, so a row can exist before any ERP document id is filled in.
        /// </summary>
        long? ErpDocumentId { get; set; }
        /// <summary>
        /// Non-nullable, unlike most shop-side ids here; kept next to the error message and stack
        /// trace fields.
        /// </summary>
        int ProcessingStateId { get; set; }
        string ProcessingErrorMessage { get; set; }
        string ProcessingErrorStackTrace { get; set; }
        int? ShopPaymentId { get; set; }
        string ShopPaymentNumber { get; set; }
        int PaymentProcessingStateId { get; set; }
        int? SellerId { get; set; }
    }
}
