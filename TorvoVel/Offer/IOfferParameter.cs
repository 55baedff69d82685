/*
 * One parameter value of an offer, keyed by parameter id, with one slot for each kind: text, int,
 * decimal or date-time.
 */
using System;

namespace TorvoVel.Offer
{
    public interface IOfferParameter
    {
        int ParameterId { get; set; }
        string ValueText { get; set; }
        int? ValueInt { get; set; }
        decimal? ValueDecimal { get; set; }
        DateTime? ValueDateTime { get; set; }
    }
}
