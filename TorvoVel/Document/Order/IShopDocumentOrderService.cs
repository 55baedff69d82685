/*
 * Exchanges order data with a shop. It fetches single orders or filtered lists and reads payments
 * and corrections. It pushes statuses, waybills and sales documents back, accepts orders in bulk
 * and runs a three-step buyer-list request.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Document.DocumentOrder.Models;
using TorvoVel.Document.Order.Implementation;
using TorvoVel.Enums;
using TorvoVel.Exception;
using TorvoVel.Integration.ShopErp;
using TorvoVel.Main;
using TorvoVel.Shop;

namespace TorvoVel.Document.Order
{
    public interface IShopDocumentOrderService
    {
        IDocumentOrder GetDocumentOrderBySourceFile(string documentOrderSoruceFile);

        IDocumentOrder GetDocumentOrderById(int documentOrderId, string documentVersion,
            GetDocumentOrderFilter getDocumentOrderFilter = null);

        IDocumentOrder GetDocumentOrderByNumber(string documentOrderNumber, string documentVersion);
        IDocumentOrder GetDocumentOrderBySiteJournalOrder(IShopErpIntegrationSiteJournalOrders siteJournalOrder);
        
        /// <summary>
        /// Every argument up to createDateBegin must be passed, even when null; only netPrice and
        /// the filter are optional, and both default to null.
        /// </summary>
        IGetDocumentOrderListResponse GetDocumentOrderList(
            int? top,
            List<string> statusCodeList,
            DateTime? lastModifcationDateBegin,
            DateTime? lastModificationDateEnd,            
            bool orderByLastModificationDate,
            SortDirections? sortDirection,
            string sourceDirectory,
            bool? fillDocumentOrder,
            DateTime? createDateBegin,
            bool? netPrice = null,
            GetDocumentOrderFilter getDocumentOrderFilter = null);

        /// <summary>
        /// lastId and errorList are passed by ref, so the method can change the caller's lastId
        /// string and replace or extend the caller's error list. idsToRecheck is optional.
        /// </summary>
        List<IShopPaymentItem> GetPaymentList(
            int? top,
            List<string> statusCodeList,
            DateTime? lastModifcationDateBegin,
            DateTime? lastModificationDateEnd,
            bool orderByLastModificationDate,
            SortDirections? sortDirection,
            ref string lastId,
            ref List<PaymentImportException> errorList,
            List<string> idsToRecheck = null);

        List<IShopPaymentItem> GetPaymentList(IShopErpIntegrationSiteJournalOrders shopErpIntegrationSiteJournalOrders);

        void SetDocumentOrderStatus(int documentOrderId, string newStatus, bool? sendEmail,
            string documentOrderNumber);

        void SetDocumentOrderWaybill(OrderWaybillModel orderWaybillModel);
        void SetDocumentOrderWaybillByDocumentNumber(OrderWaybillModel orderWaybillModel);
        /// <summary>
        /// The two AddSalesDocument overloads differ. One takes raw bytes plus a new status and
        /// returns nothing; the other takes a model and returns a string.
        /// </summary>
        void AddSalesDocument(int documentOrderId, byte[] salesDocumentByteArray, string newDocumentOrderStatus);
        string AddSalesDocument(OrderSalesDocumentModel orderSalesDocument);
        ISaveResult AddPurchaseDocument(IDocumentOrder documentPurchaseOrder);
        /// <summary>
        /// The method returns void, so failures come back through errorList, which is passed by
        /// ref.
        /// </summary>
        void AcceptOrders(List<string> statusCodeList,
            DateTime? lastModifcationDateBegin,
            DateTime? createDateBegin,           
            ref List<AcceptOrderException> errorList);
        /// <summary>
        /// The buyer list spans three calls tied by a string request id. GenerateOrderBuyerList
        /// returns a string, and the status and data methods each take a requestId.
        /// </summary>
        string GenerateOrderBuyerList(DateTime startTime, DateTime endTime);
        List<OrderBuyerData> GetOrderBuyerDataList(string requestId);
        DataProcessingStatus GetOrderBuyerListProcessingStatus(string requestId);
        List<IDocumentCorrection> GetCorrections(DateTime? lastImportedDocument);
    }
}
