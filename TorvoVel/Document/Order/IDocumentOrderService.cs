/*
 * Saves, loads and updates ERP orders. Lookups go by numeric id or by foreign number with
 * attributes or integration ids. It also changes status, removes stock reservations and creates
 * blank orders and items.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Enums;
using TorvoVel.Main;
using TorvoVel.Attribute;

namespace TorvoVel.Document.Order
{
    public interface IDocumentOrderService
    {
        ISaveResult Save(IDocumentOrder order, bool accept, bool forceAddDocument);
        IDocumentOrder GetDocumentOrderById(int documentOrderId);
        /// <summary>
        /// Each overload adds one flag to the one above it: first onlyStorageItems, then
        /// unrealizedQuantity.
        /// </summary>
        IDocumentOrder GetDocumentOrderById(int documentOrderId, bool onlyStorageItems);
        IDocumentOrder GetDocumentOrderById(int documentOrderId, bool onlyStorageItems, bool unrealizedQuantity);
        int? GetDocumentOrderId(string foreignNumber, List<IAttribute> attributeList, int AccountId);
        void DeleteDocumentOrderItems(int documentOrderId);
        IDocumentOrderHeader GetDocumentOrderHeader(string foreignNumber, List<IAttribute> attributeList);
        IDocumentOrder GetDocumentOrder(string foreignNumber, List<int> integrationIds);
        /// <summary>
        /// Returns the foreign id and hands back the shop document version through the out
        /// parameter; both are nullable, so either can be absent.
        /// </summary>
        int? GetDocumentOrderForeignId(int documentOrderId, out int? shopDocumentVersion);
        string GetDocumentOrderForeignNumber(int documentOrderId);
        /// <summary>
        /// GetNew and GetNewItem let callers create orders and lines without naming an implementing
        /// class.
        /// </summary>
        IDocumentOrder GetNew();
        IDocumentOrderItem GetNewItem();
        void SetDocumentOrderStatus_SalesDocumentPrintingSendedToShop(int documentOrderId, DateTime date);
        bool IsDocumentOrderStatus_SalesDocumentPrintingSendedToShop(int documentOrderId);
        string GetCustomerCodeByDocumentOrderId(int documentOrderId);
        void RemoveOrderStockReservation(int orderId);
        /// <summary>
        /// Status can be set by name or by id, one overload for each.
        /// </summary>
        void UpdateOrderStatus(int orderId, string statusName);
        void UpdateOrderStatus(int orderId, int statusId);
    }
}
