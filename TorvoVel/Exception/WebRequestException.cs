/*
 * Adds the HTTP status and raw response body to a WelbelioException's message, which
 * ApiCallException then builds on. Message appends a status line only when a status is set, and
 * always appends the raw response line, printing "null" when none was given.
 */
using System;
using System.Net;
using System.Text;

namespace TorvoVel.Exception
{
    public class WebRequestException : WelbelioException
    {
        public HttpStatusCode? HttpStatusCode { get; private set; }

        public string RawResponse { get; private set; }
        
        public override string Message
        {
            get
            {
                var message = new StringBuilder(base.Message);
                message.AppendLine();
                if (HttpStatusCode != null)
                {
                    // Prints the name and the numeric code, for example "StatusCode: NotFound
                    // (404)"; the property shares the type's name, so HttpStatusCode.Value reads
                    // the property.
                    message.AppendFormat("StatusCode: {0} ({1})", HttpStatusCode, (int) HttpStatusCode.Value);
                    message.AppendLine();
                }

                message.AppendFormat("RawResponse: {0}", RawResponse ?? "null");
                message.AppendLine();

                return message.ToString();
            }
        }

        public WebRequestException() { }
        public WebRequestException(string message) : base(message) { }
        public WebRequestException(string message, System.Exception innerException) : base(message, innerException) { }

        public WebRequestException(string message, System.Exception innerException, HttpStatusCode? statusCode, string rawResponse) : base(message,
            innerException)
        {
            HttpStatusCode = statusCode;
            RawResponse = rawResponse;
        }
    }
}
