/*
 * Sets a decimal stock quantity for an article given by its id.
 */
namespace TorvoVel.Offer.OfferStockPrice
{
    public interface IOfferStockPriceService
    {
        void UpdateOfferStockPrice(int articleId, decimal quantity);
    }
}
