/*
 * A variant row under a site journal article record, with its own shop ids, code, price, stock and
 * dates.
 */
using System;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalArticlesVariants
    {
        int? Id { get; set; }
        /// <summary>
        /// Holds the parent record's Id as a plain int, while the parent's Id is int?.
        /// </summary>
        int SiteJournalArticlesId { get; set; }
        int ObjectId { get; set; } //ArticleId
        DateTime CreateDate { get; set; }
        long? ShopItemId { get; set; }
        /// <summary>
        /// Carries both ShopItemId and ShopItemVariantId as nullable longs.
        /// </summary>
        long? ShopItemVariantId { get; set; }
        string ShopItemCode { get; set; }
        decimal? ShopItemPrice { get; set; }
        decimal? ShopItemStock { get; set; }
        DateTime? LastSyncDate { get; set; }
        string VarinatCode { get; set; }
        DateTime? ShopCreateDate { get; set; }
        DateTime? CloseDate { get; set; }
    }
}
