/*
 * Stock row: id, decimal quantity, optional ArticleCompletationId and EAN.
 */
namespace TorvoVel.Offer.OfferStockPrice
{
    public interface IOfferStockPrice
    {
        int Id { get; set; }
        decimal Quantity { get; set; }
        int? ArticleCompletationId { get; set; }
        string EAN { get; set; }
    }
}
