/*
 * Root of the offer tree used for synchronization. It holds identity and type, an archive flag,
 * variants, a category, images, a sales channel, translations and set members.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface ISynchronizationOffer
    {
        int Id { get; set; }
        string Name { get; set; }
        string Code { get; set; }
        int OfferType { get; set; }
        bool IsArchived { get; set; }
        List<ISynchronizationOfferVariant> Variants { get; set; }
        ISynchronizationOfferCategory Category { get; set; }
        List<ISynchronizationOfferImage> Images { get; set; }
        /// <summary>
        /// A single sales channel object per offer, not a list like variants and images.
        /// </summary>
        ISynchronizationOfferSaleschannel SalesChannel { get; set; }
        List<ISynchronizationOfferTranslation> Translations { get; set; }
        List<ISetOfOfferItem> SetOfOfferItems { get; set; }
    }
}
