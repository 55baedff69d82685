/*
 * Specialises ShopImportException; the detailed constructor puts the caller's message after the
 * fixed base text, separated by a space, so it shows in Message too.
 */
using System;

namespace TorvoVel.Exception
{
    public class PaymentImportException : ShopImportException
    {
        private const string BASE_EXCEPTION_MSG = "Błąd podczas importu płatności.";

        public PaymentImportException() : base(BASE_EXCEPTION_MSG)
        {
        }

        public PaymentImportException(string message, System.Exception innerException, int? accountId, string accountName, string itemId,
            string rawItemObject)
            : base($"{BASE_EXCEPTION_MSG} {message}", innerException, accountId, accountName, itemId, rawItemObject)
        {
        }
    }
}
