/*
 * Fetches a shop order by number and version, or by a site journal entry. Each method takes an
 * optional GetDocumentOrderFilter that is null when omitted.
 */
using TorvoVel.Document.Order.Implementation;
using TorvoVel.Integration.ShopErp;

namespace TorvoVel.Document.Order
{
    public interface IShopDocumentOrderFilterAwareService
    {
        IDocumentOrder GetDocumentOrderByNumber(string documentOrderNumber, string documentVersion,
            GetDocumentOrderFilter getDocumentOrderFilter = null);

        IDocumentOrder GetDocumentOrderBySiteJournalOrder(IShopErpIntegrationSiteJournalOrders siteJournalOrder, GetDocumentOrderFilter getDocumentOrderFilter = null);
    }
}
