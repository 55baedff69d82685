/*
 * Base for export errors: it stores the account, item and raw item context and rebuilds Message
 * from them, the base text and the whole inner exception chain. _baseMsg is kept separately
 * because the Message override replaces base.Message instead of extending it.
 */
using System;

namespace TorvoVel.Exception
{
    public class ShopExportException : WelbelioException
    {
        private readonly string _baseMsg;

        public ShopExportException(string baseMsg, System.Exception innerException, int? accountId, string accountName, string itemId,
            string rawItemObject) : base(baseMsg, innerException)
        {
            _baseMsg = baseMsg;
            AccountId = accountId;
            AccountName = accountName;
            ItemId = itemId;
            RawItemObject = rawItemObject;
        }

        /// <summary>
        /// Context properties stay null here, so Message shows empty quotes for account name, id
        /// and offer.
        /// </summary>
        public ShopExportException(string baseMsg) : base(baseMsg)
        {
            _baseMsg = baseMsg;
        }

        public int? AccountId { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// RawItemObject is stored but not included in Message.
        /// </summary>
        public string RawItemObject { get; set; }
        public string ItemId { get; set; }

        public override string Message
        {
            get
            {
                return $"Nazwa konta/integracji: '{AccountName}', Id konta/integracji: '{AccountId}', Oferta: '{ItemId}'. {GetAllMessages(this.InnerException, _baseMsg)}";
            }
        }

        private string GetAllMessages(System.Exception e, string msgs = "")
        {
            if (e == null) return msgs;

            msgs = msgs + " " + e.Message;

            return GetAllMessages(e.InnerException, msgs);
        }
    }
}
