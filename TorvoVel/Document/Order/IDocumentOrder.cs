/*
 * Describes a sales order as a set of settable header, customer, delivery, payment, status and
 * line fields, on top of the header, document and business-object contracts it extends. Most ids,
 * dates and amounts are nullable, so an unset value stays distinct from zero or a default date.
 * Customers appear both as ids or codes and as ICustomer objects. Order lines live in
 * DocumentItems as IDocumentOrderItem entries.
 */
using TorvoVel.Attribute;
using TorvoVel.Customer;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Enums;
using TorvoVel.Main;
using TorvoVel.SalesReport;
using TorvoVel.Vats;
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    public interface IDocumentOrder : IDocumentOrderHeader, IDocument, IWelbelioBusinessObject
    {
        bool UseInternationalData { set; get; }
        SalesOrderResources Resources { set; get; }
        DocumentOrderTypes DocumentOrderType { set; get; }
        string DocumentVersion { set; get; }
        DateTime? DateIssue { set; get; }
        DateTime? DateReservation { set; get; }
        DateTime? DateLastModification { set; get; }
        DateTime? DateRealization { set; get; }
        DateTime? ExpiriationDate { set; get; }
        string Serial { set; get; }
        string WarehouseCode { set; get; }
        int? WarehouseId { set; get; }
        int? DeliveryAddressId { set; get; }
        string Description { set; get; }
        string DescriptionStackTrace { set; get; }
        List<string> DescriptionErrorList { set; get; }
        string SourceName { set; get; }
        int? CustomerPayerId { set; get; }
        int? CustomerPayerAddressId { set; get; }
        string PaymentFormName { set; get; }
        int? PaymentFormId { set; get; }
        string DeliveryTypeName { set; get; }
        int? DeliveryTypeId { set; get; }
        /// <summary>
        /// Delivery cost is held as a plain value, a net value and a gross value, next to its own
        /// VAT rate. The contract derives none of these from the others, so a caller that changes
        /// one must set the rest.
        /// </summary>
        decimal? DeliveryValue { set; get; }
        decimal? DeliveryValueNet { set; get; }
        decimal? DeliveryValueGross { set; get; }
        IVatRate DeliveryVatRate { set; get; }
        int? PaymentDays { set; get; }
        string CurrencyCode { set; get; }
        int? CustomerId { set; get; }
        int? CustomerAddressId { set; get; }
        string DestinationCountryISO { set; get; }
        /// <summary>
        /// Customer and CustomerId are separate settable members, so setting one leaves the other
        /// as it was. The same holds for TargetCustomer and TargetCustomerCode.
        /// </summary>
        ICustomer Customer { get; set; }
        /// <summary>
        /// The lists are settable references, and the contract does not promise they are non-null,
        /// so check them before iterating.
        /// </summary>
        List<IDocumentOrderItem> DocumentItems { get; set; }
        List<IAttribute> AttributeList { get; set; }
        List<IAttribute> AdditionalFields { get; set; }
        int? ExpoNormInt { get; set; }
        VatFlags VatFlag { get; set; }
        SalesDocumentTypes? SalesDocumentType { get; set; }
        string SourceFile { get; set; }
        int? ModuleAccountId { get; set; }
        string ModuleAccountName { get; set; }
        int? StatusId { get; set; }
        string StatusName { get; set; }
        /// <summary>
        /// Both status fields are nullable, which gives each a "not set" state besides its values.
        /// </summary>
        bool? RemoveStatus { set; get; }
        StatusOfReadyForProcessing? StatusOfReadyForProcessing { set; get; }
        int? TypeId { set; get; }
        string TargetCustomerCode { set; get; }
        string AccountManagerCode { set; get; }
        ICustomer TargetCustomer { set; get; }
        bool PartialFulFilment { set; get; }
        int? SourceId { set; get; }
        bool ParametersSourceV2 { set; get; }
        string OrderErpNumber { set; get; }
        DateTime? DatePlannedDispatch { set; get; }
        string ShopDeliveryName { get; set; }
    }
}
