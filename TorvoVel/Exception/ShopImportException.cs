/*
 * Base for import errors, built like ShopExportException except that Message labels the item as a
 * shop identifier. Message is rebuilt from the context, the stored base text and the inner-message
 * walk on every read, so properties changed after construction show up there.
 */
using System;

namespace TorvoVel.Exception
{
    public class ShopImportException : WelbelioException
    {
        private readonly string _baseMsg;

        public ShopImportException(string baseMsg, System.Exception innerException, int? accountId, string accountName, string itemId,
            string rawItemObject) : base(baseMsg, innerException)
        {
            _baseMsg = baseMsg;
            AccountId = accountId;
            AccountName = accountName;
            ItemId = itemId;
            RawItemObject = rawItemObject;
        }

        public ShopImportException(string baseMsg) : base(baseMsg)
        {
            _baseMsg = baseMsg;
        }

        public int? AccountId { get; set; }
        public string AccountName { get; set; }
        public string RawItemObject { get; set; }
        public string ItemId { get; set; }

        public override string Message
        {
            get
            {
                return $"Nazwa konta/integracji: '{AccountName}', Id konta/integracji: '{AccountId}', Identyfikator ze sklepu: '{ItemId}'. {GetAllMessages(this.InnerException, _baseMsg)}";
            }
        }

        /// <summary>
        /// Each level adds a space and its message: base text "X" with inner "A" gives "X A"; a
        /// null InnerException ends the recursion.
        /// </summary>
        private string GetAllMessages(System.Exception e, string msgs = "")
        {
            if (e == null) return msgs;

            msgs = msgs + " " + e.Message;

            return GetAllMessages(e.InnerException, msgs);
        }
    }
}
