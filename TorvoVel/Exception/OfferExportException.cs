/*
 * Specialises ShopExportException with a fixed base text for offer export failures; the context
 * and the message building live in the base class.
 */
using System;

namespace TorvoVel.Exception
{
    /// <summary>
    /// Wyjątek wystawiany podczas błędu podczas eksportu oferty.
    /// </summary>
    public class OfferExportException : ShopExportException
    {
        private const string BASE_EXCEPTION_MSG = "Błąd podczas eksportu oferty.";

        public OfferExportException() : base(BASE_EXCEPTION_MSG)
        {
        }

        public OfferExportException(System.Exception innerException, int? accountId, string accountName, string itemId,
            string rawItemObject)
            : base(BASE_EXCEPTION_MSG, innerException, accountId, accountName, itemId, rawItemObject)
        {
        }

        /// <summary>
        /// A null itemId becomes an empty string through Nullable.ToString, and no raw item is
        /// recorded.
        /// </summary>
        public OfferExportException(System.Exception innerException, int? accountId, string accountName,
            int? itemId)
            : base(BASE_EXCEPTION_MSG, innerException, accountId, accountName, itemId.ToString(), null)
        {
        }
    }
}
