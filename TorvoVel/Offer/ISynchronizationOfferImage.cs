/*
 * Image used by both offers and variants, with an ordering position, a name and details of the
 * original file.
 */
namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferImage
    {
        int Id { get; set; }
        int Position { get; set; }
        string Name { get; set; }
        ISynchronizationOfferOriginal Original { get; set; }
    }
}
