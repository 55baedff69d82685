/*
 * Product link: integration type number, product id and marketplace as text.
 */
namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferProduct
    {
        int IntegrationType { get; set; }
        string ProductId { get; set; }
        string Marketplace { get; set; }
    }
}
