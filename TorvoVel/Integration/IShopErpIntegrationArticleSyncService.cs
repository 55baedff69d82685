/*
 * Contract for reading and saving site journal article records, their variants and order lists. It
 * also fetches articles and workflow objects by object id and type.
 */
using TorvoVel.Article;
using TorvoVel.Document.Order;
using TorvoVel.Integration.ShopErp;
using TorvoVel.Workflow;
using System.Collections.Generic;

namespace TorvoVel.Integration
{
    public interface IShopErpIntegrationArticleSyncService
    {
        List<IWorkflowObject> GetSyncObjects(int objectId, int? objectTypeId, bool checkMinRequirements);
        IShopErpIntegrationSiteJournalArticles GetSiteJournalArticles(int? objectId, int? objectTypeId, bool? closed, string shopItemCode, long? shopItemId);
        /// <summary>
        /// Adds an int integrationId that, unlike the other filters of this lookup, cannot be null.
        /// </summary>
        IShopErpIntegrationSiteJournalArticles GetSiteJournalArticles(int? objectId, int? objectTypeId, bool? closed, string shopItemCode, long? shopItemId, int integrationId);
        /// <summary>
        /// Takes the journal record id that variants hold in their SiteJournalArticlesId property.
        /// </summary>
        List<IShopErpIntegrationSiteJournalArticlesVariants> GetSiteJournalArticlesVariants(int SiteJournalArticlesId);
        int Save(IShopErpIntegrationSiteJournalArticles siteJournalArticles);
        IArticle GetArticleDefault(int objectId, int objectTypeId, bool getArticleVariants);
        IShopErpIntegrationSiteJournalArticles GetNewSiteJournalArticles();
        IGetDocumentOrderListResponse GetSiteJournalOrdersList_ToLoad();
        /// <summary>
        /// Accepts an IList, so callers may pass any list implementation of journal order records.
        /// </summary>
        void SaveSiteJournalOrdersList(IList<IShopErpIntegrationSiteJournalOrders> SiteJournalOrdersList);
    }
}
