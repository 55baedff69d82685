/*
 * A batch of site journal article entries, with a status, an account, creation and finish
 * timestamps, and its items.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalArticleBatch
    {
        int Id { get; set; }
        string ForeignId { get; set; }
        int StatusId { get; set; }
        int AccountId { get; set; }
        DateTime? CreateDate { get; set; }
        DateTime? FinishProcessingDate { get; set; }
        /// <summary>
        /// Each item's BatchId refers back to this batch's Id.
        /// </summary>
        List<IShopErpIntegrationSiteJournalArticleBatchItem> BatchItems { get; set; }
    }
}
