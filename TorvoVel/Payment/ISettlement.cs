/*
 * Settlement record for one waybill: shipping and transfer dates, description, recipient,
 * CodAmount, references, KpNo, and a Success flag with ErrorMsg. It shares its name with
 * TorvoVel.Settlements.ISettlement; only the namespace tells them apart.
 */
using System;

namespace TorvoVel.Payment
{
    public interface ISettlement
    {
        string Waybill { get; set; }

        DateTime? ShippingDate { get; set; }

        string Description { get; set; }

        string Recipient { get; set; }

        decimal? CodAmount { get; set; }

        string References { get; set; }

        DateTime? TransferDate { get; set; }

        string KpNo { get; set; }

        string ErrorMsg { get; set; }

        bool Success { get; set; }
    }
}
