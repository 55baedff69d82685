/*
 * Pairs one order with its id, its source file name and a list of shop integration site journal
 * orders.
 */
using TorvoVel.Integration.ShopErp;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    public interface IGetDocumentOrderResponse
    {
        IDocumentOrder DocumentOrder { get; set; }
        int? DocumentOrderId { get; set; }
        string DocumentOrderSourceFile { get; set; }
        List<IShopErpIntegrationSiteJournalOrders> SiteJournalOrderList { get; set; }
    }
}
