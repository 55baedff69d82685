/*
 * Original file of an image: id, URL, MIME type and integer size.
 */
namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferOriginal
    {
        int Id { get; set; }
        string Url { get; set; }
        string Mime { get; set; }
        int Size { get; set; }
    }
}
