/*
 * Specialises ShopImportException with a fixed base text, passing account, shop item and raw item
 * data straight through to it.
 */
using System;

namespace TorvoVel.Exception
{
    public class OrderImportException : ShopImportException
    {
        private const string BASE_EXCEPTION_MSG = "Błąd podczas importu zamówienia.";

        public OrderImportException() : base(BASE_EXCEPTION_MSG)
        {
        }

        public OrderImportException(System.Exception innerException, int? accountId, string accountName, string itemId,
            string rawItemObject)
            : base(BASE_EXCEPTION_MSG, innerException, accountId, accountName, itemId, rawItemObject)
        {
        }
    }
}
