/*
 * Category of an offer, given by id, with its list of parameters.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferCategory
    {
        int Id { get; set; }
        List<ISynchronizationOfferParameter> Parameters { get; set; }
    }
}
