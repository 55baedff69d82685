/*
 * Settlement state of one document: buyer and payer codes, document date and number, document
 * value and unsettled value, settle type, and actual and expected payment dates.
 */
using System;

namespace TorvoVel.Settlements
{
    public interface ISettlement
    {
        string CustomerBuyerCode { get; set; }

        string CustomerPayerCode { get; set; }

        DateTime DocumentDate { get; set; }

        string DocumentNumber { get; set; }

        decimal ValueDocument { get; set; }

        decimal ValueNoSettled { get; set; }

        int SettleType { get; set; }

        DateTime PaymentDate { get; set; }

        DateTime PaymentDateExpected { get; set; }
    }
}
