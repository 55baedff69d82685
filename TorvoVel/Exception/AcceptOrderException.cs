/*
 * Wraps an inner failure with the account and shop item identifiers, and builds Message from them,
 * the fixed base text and every inner exception message.
 */
using System;

namespace TorvoVel.Exception
{
    public class AcceptOrderException : WelbelioException
    {
        private const string BASE_EXCEPTION_MSG = "Błąd podczas importu zamówienia.";

        public AcceptOrderException(System.Exception innerException, int? accountId, string accountName, string itemId) : base(BASE_EXCEPTION_MSG, innerException)
        {
            AccountId = accountId;
            AccountName = accountName;
            ItemId = itemId;
        }

        public int? AccountId { get; set; }
        public string AccountName { get; set; }
        public string ItemId { get; set; }

        public override string Message
        {
            get
            {
                return $"Nazwa konta/integracji: '{AccountName}', Id konta/integracji: '{AccountId}', Identyfikator ze sklepu: '{ItemId}'. {GetAllMessages(this.InnerException, BASE_EXCEPTION_MSG)}";
            }
        }

        /// <summary>
        /// Walks the InnerException chain recursively, appending each message after a space: inner
        /// "A" wrapping "B" gives the base text followed by " A B".
        /// </summary>
        private string GetAllMessages(System.Exception e, string msgs = "")
        {
            if (e == null) return msgs;

            msgs = msgs + " " + e.Message;

            return GetAllMessages(e.InnerException, msgs);
        }
    }
}
