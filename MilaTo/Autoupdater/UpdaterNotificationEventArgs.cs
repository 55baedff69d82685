/*
 * Carries a message to UpdaterNotificationEvent subscribers. The exception constructor sets Error
 * and SourceException, while the message-only constructor leaves Error false and SourceException
 * null.
 */
using System;

namespace MilaTo.Autoupdater
{
    public class UpdaterNotificationEventArgs
    {
        public UpdaterNotificationEventArgs(string message)
        {
            Message = message;
        }

        public UpdaterNotificationEventArgs(string errorMessage, Exception ex)
        {
            Message = errorMessage;
            Error = true;
            SourceException = ex;
        }

        public string Message { get; set; }

        public bool Error { get; set; }

        public Exception SourceException { get; set; }
    }
}
