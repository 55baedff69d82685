/*
 * A site journal record linking an ERP object to a shop item. It holds the shop's price, VAT,
 * stock and status, per-area error messages, sync state, content hashes and its variants.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalArticles
    {
        /// <summary>
        /// Id is nullable, unlike every other int identifier in this record.
        /// </summary>
        int? Id { get; set; }
        int AccountId { get; set; }
        int ObjectId { get; set; }
        int ObjectTypeId { get; set; }
        /// <summary>
        /// MainObjectId and MainObjectTypeId form a second object pair beside ObjectId and
        /// ObjectTypeId.
        /// </summary>
        int MainObjectId { get; set; }
        int MainObjectTypeId { get; set; }
        DateTime CreateDate { get; set; }
        long? ShopItemId { get; set; }
        string ShopItemCode { get; set; }
        string ShopItemURL { get; set; }
        decimal? ShopItemPrice { get; set; }
        decimal? ShopItemVatValue { get; set; }
        decimal? ShopItemStock { get; set; }
        int ShopItemStatusId { get; set; }
        string LogErrorMessage { get; set; }
        /// <summary>
        /// Errors are kept separately for stock, price and photos, next to the general log error
        /// and the warning.
        /// </summary>
        string ErrorMessageStocks { get; set; }
        string ErrorMessagePrice { get; set; }
        string ErrorMessagePhotos { get; set; }
        string LogWarningMessage { get; set; }
        DateTime? LastSyncDate { get; set; }
        int LastSyncStatusId { get; set; }
        string VarinatCode { get; set; }
        bool? ShopVarinats { get; set; }
        bool? ErpVariants { get; set; }
        string HashArticle { get; set; }
        string HashArticlePhotos { get; set; }
        DateTime? CloseDate { get; set; }
        /// <summary>
        /// Each variant's SiteJournalArticlesId refers to this record's Id.
        /// </summary>
        List<IShopErpIntegrationSiteJournalArticlesVariants> Variants { get; set; }
        DateTime? ShopCreateDate { get; set; }
    }
}
