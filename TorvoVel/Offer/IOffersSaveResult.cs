/*
 * Outcome for one offer in a batch: its id, stock, foreign code, save status, last sync report id,
 * error text and sync processing state.
 */
using TorvoVel.Enums;

namespace TorvoVel.Offer
{
    public interface IOffersSaveResult
    {
        int OfferId { get; set; }

        decimal? Stock { get; set; }

        string ForeignOfferCode { get; set; }

        SaveResultStatuses SaveStatus { get; set; }

        string LastSyncReportId { get; set; }

        string OfferError { get; set; }

        SyncProcessingState SyncProcessingState { get; set; }
    }
}
