/*
 * Multi-value parameter: a list of selected ids under one parameter id.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface IOfferParameterMultiValueIds
    {
        List<int> Ids { get; set; }
        int ParameterId { get; set; }
    }
}
