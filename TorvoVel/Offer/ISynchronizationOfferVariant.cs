/*
 * One variant of an offer: code, EAN, quantity, article and VAT rate ids, plus price,
 * per-warehouse stocks, images, parameters and product links.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferVariant
    {
        int Id { get; set; }
        string Name { get; set; }
        string Code { get; set; }
        string EAN { get; set; }
        /// <summary>
        /// This single Quantity sits beside the per-warehouse Stocks list, and the interface does
        /// not tie the two together.
        /// </summary>
        decimal Quantity { get; set; }
        int ArticleId { get; set; }
        int VatRateId { get; set; }
        ISynchronizationOfferPrice Price { get; set; }
        List<ISynchronizationOfferStock> Stocks { get; set; }
        List<ISynchronizationOfferImage> Images { get; set; }
        List<ISynchronizationOfferParameter> Parameters { get; set; }
        string AllegroProductId { get; set; }
        ISynchronizationOfferProductization Productization { get; set; }
    }
}
