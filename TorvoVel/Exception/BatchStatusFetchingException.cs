/*
 * Gives every batch-status error the same fixed prefix, optionally followed by " - " and detail
 * text.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Exception
{
    /// <summary>
    /// Wyjątek wystawiany podczas błędu wywołania statusu żądania masowego.
    /// </summary>
    public class BatchStatusFetchingException : ShopExportException
    {
        private const string BASE_EXCEPTION_MSG = "Błąd podczas pobierania statusów eksportu.";

        public BatchStatusFetchingException() : base(BASE_EXCEPTION_MSG)
        {
        }

        public BatchStatusFetchingException(string message) : base($"{BASE_EXCEPTION_MSG} - {message}")
        {
        }

        /// <summary>
        /// Messages are joined with no separator, so ["a", "b"] ends the text with " - ab".
        /// </summary>
        public BatchStatusFetchingException(List<string> messages) : base($"{BASE_EXCEPTION_MSG} - {String.Join("", messages)}")
        {
        }
    }
}
