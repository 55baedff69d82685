/*
 * Sales channel of an offer: integration id and type, active flag, price type, a channel-specific
 * category, and sales parameters in the offer parameter shape.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferSaleschannel
    {
        int Id { get; set; }
        int IntegrationId { get; set; }
        bool IsActive { get; set; }
        int IntegrationType { get; set; }
        int PriceTypeId { get; set; }
        ISynchronizationOfferCategory Category { get; set; }
        List<ISynchronizationOfferParameter> SalesParameters { get; set; }
    }
}
