/*
 * Status of one batch import with a long id: an overall batch status, per-offer save results and
 * an error message.
 */
using TorvoVel.Enums;
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface IImportStatusResult
    {
        long ImportId { get; set; }

        BatchSavingResultStatuses ImportStatus { get; set; }

        List<IOffersSaveResult> OffersSaveResult { get; set; }

        string ErrorMessage { get; set; }
    }
}
