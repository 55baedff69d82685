/*
 * Carries the details of a failed API call: the status and raw body from WebRequestException, plus
 * the request sent and the error data read from the response. Message extends the base text with
 * request id, request, error code and error list, and ToString appends the request once more after
 * the standard exception text. ApiResponseDetails and ApiRequestDetails are plain holders filled
 * once through their constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace TorvoVel.Exception
{
    public class ApiCallException : WebRequestException
    {
        public ApiResponseDetails ResponseDetails { get; private set; }
        public ApiRequestDetails RequestDetails { get; private set; }
        public override string Message
        {
            get
            {
                var message = new StringBuilder(base.Message);
                // Without response details nothing more is added, so the request then shows up
                // only through ToString.
                if (ResponseDetails == null) return message.ToString();

                message.AppendLine("RequestId: " + (ResponseDetails.RequestId ?? "null"));
                message.AppendLine("RequestDetails: " + (RequestDetails?.ToString() ?? "null"));
                message.AppendLine("ErrorCode: " + (ResponseDetails.ErrorCode ?? "null"));
                // A null or empty error list skips the heading line as well as the entries.
                if (ResponseDetails.ErrorMessages?.Any() == true)
                {
                    message.AppendLine("Wywołanie API zwróciło błędy:");
                    foreach (var error in ResponseDetails.ErrorMessages)
                    {
                        message.AppendLine("\t" + error);
                    }
                }

                return message.ToString();
            }
        }

        public override string ToString()
        {
            // Exceptions built with the message-only constructor have no request details and fall
            // back to the standard text.
            if (RequestDetails == null)
            {
                return base.ToString();
            }

            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(base.ToString());
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("Request:");
            stringBuilder.AppendLine(RequestDetails.ToString());
            return stringBuilder.ToString();
        }

        public ApiCallException(string message) : base(message)
        {

        }
        public ApiCallException(string message, System.Exception innerException, HttpStatusCode? statusCode, string rawResponse, ApiResponseDetails responseDetails, ApiRequestDetails requestDetails) : base(message,
            innerException, statusCode, rawResponse)
        {
            ResponseDetails = responseDetails;
            RequestDetails = requestDetails;
        }
    }

    public class ApiResponseDetails
    {
        public string RequestId { get; private set; }
        public string ErrorCode { get; private set; }
        public IEnumerable<string> ErrorMessages { get; private set; }

        public System.Collections.Generic.Dictionary<string,string> Headers { get; private set; }

        /// <summary>
        /// Leaves RequestId, ErrorCode and Headers null; Message then prints "null" for the id and
        /// the code.
        /// </summary>
        public ApiResponseDetails(IEnumerable<string> errorMessages) : this(null, null, errorMessages, null)
        {
            
        }
        public ApiResponseDetails(string requestId, string errorCode, IEnumerable<string> errorMessages, System.Collections.Generic.Dictionary<string, string> headers)
        {
            RequestId = requestId;
            ErrorCode = errorCode;
            ErrorMessages = errorMessages;
            Headers = headers;
        }
    }

    public class ApiRequestDetails
    {
        public string Uri { get; }
        public string Method { get; }
        public string Payload { get; }

        public ApiRequestDetails(string uri, string method, string payload)
        {
            Uri = uri;
            Method = method;
            Payload = payload;
        }

        /// <summary>
        /// Produces two lines, such as "POST: /orders" and "Payload: {...}"; a null payload leaves
        /// the second line as "Payload: ".
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine($"{Method}: {Uri}");
            stringBuilder.AppendLine($"Payload: {Payload}");
            return stringBuilder.ToString();
        }
    }
}
