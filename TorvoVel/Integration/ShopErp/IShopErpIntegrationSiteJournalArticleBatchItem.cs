/*
 * One entry in a batch, linking BatchId to a SiteJournalArticleId, with an optional status and
 * error text.
 */
namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalArticleBatchItem
    {
        int Id { get; set; }
        int BatchId { get; set; }
        int SiteJournalArticleId { get; set; }
        int? StatusId { get; set; }
        string ErrorMessage { get; set; }
    }
}
