/*
 * Wraps the list of product links attached to a variant.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferProductization
    {
        List<ISynchronizationOfferProduct> Products { get; set; }
    }
}
