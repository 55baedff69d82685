/*
 * Per-sales-platform settings of an offer: a price type, four decimal price adjustments, an active
 * flag, selected categories and an optional parameter set.
 */
namespace TorvoVel.Offer
{
    public interface IOfferIntegration
    {
        int SalesPlatformId { get; set; }

        int PriceTypeId { get; set; }

        decimal PriceCorrection { get; set; }

        decimal PriceMarginPercent { get; set; }

        decimal PriceRounding { get; set; }

        decimal PriceOffset { get; set; }

        bool Active { get; set; }

        /// <summary>
        /// The category ids are held in one string rather than a list.
        /// </summary>
        string SelectedCategoriesIds { get; set; }

        int? ParameterSetId { get; set; }
    }
}
