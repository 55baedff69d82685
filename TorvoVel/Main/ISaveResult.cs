/*
 * Result of a save: the saved id and type, a status held both as an enum and as a raw id, offer
 * validation errors, and fields for an asynchronous follow-up check.
 */
using TorvoVel.Enums;
using TorvoVel.Offer.Implementation;
using System.Collections.Generic;

namespace TorvoVel.Main
{
    public interface ISaveResult
    {
        int? Id { get; set; }
        int? TypeId { get; set; }
        SaveResultStatuses? Status { get; set; }
        int? StatusId { get; set; }
        string AdditionalInformation { get; set; }
        List<OfferValidationErrors> OfferValidationErrors { get; set; }
        int? OfferStockPriceId { get; set; }
        /// <summary>
        /// HasFatalErrors and HasErrors have getters only, so each implementation works them out
        /// and callers cannot set them.
        /// </summary>
        bool HasFatalErrors { get; }
        bool HasErrors { get; }
        string AggregateValidationErrors();
        string AggregateErrors();       
        bool AvailableStockError { get; set; }
        string AsyncProcessingInfoForFurtherCheck { get; set; }
        int? AsyncProcessingCheckIntervalInMinutes { get; set; }
    }
}
