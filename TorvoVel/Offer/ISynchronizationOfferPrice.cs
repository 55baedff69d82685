/*
 * Variant pricing: a sales price under one price type, and a catalog price with its own optional
 * price type and a flag for sending it.
 */
namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferPrice
    {
        int PriceTypeId { get; set; }
        bool SendCatalogPrice { get; set; }
        int? CatalogPriceTypeId { get; set; }
        IPriceDetails SalesPrice { get; set; }
        IPriceDetails CatalogPrice { get; set; }
    }
}
