/*
 * Name and description of an offer in one language, with a boolean flag and a non-nullable last
 * update time.
 */
using System;

namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferTranslation
    {
        int LanguageId { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool IsAllegro { get; set; }
        DateTime LastUpdateDate { get; set; }
    }
}
