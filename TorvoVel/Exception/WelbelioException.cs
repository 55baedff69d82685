/*
 * Base for the shop, web-request and validation exceptions here, adding an error id, a
 * system-error flag and an arbitrary response object to System.Exception. Each constructor sets
 * the values it takes and leaves the rest at their defaults.
 */
using System;

namespace TorvoVel.Exception
{
    public class WelbelioException : System.Exception
    {
        public int ErrorId;
        public bool IsSystemError;
        public object ResponseObject;

        public string GetResponseObjectString
        {
            get
            {
                // A string response is returned as is, and any other object through its ToString.
                if (ResponseObject == null) return null;
                if (ResponseObject is string) return (string) ResponseObject;
                return ResponseObject.ToString();
            }
        }

        public WelbelioException() { }
        public WelbelioException(string message) : base(message) { }
        public WelbelioException(string message, System.Exception inner) : base(message, inner) { }
        public WelbelioException(string message, System.Exception inner, bool isSystemError) : base(message, inner) {  IsSystemError = isSystemError;}
        public WelbelioException(string message, int errorId, bool isSystemError) : base(message) {  ErrorId = errorId;  IsSystemError = isSystemError;}
        public WelbelioException(string message, int errorId, bool isSystemError, System.Exception inner) : base(message, inner) { ErrorId = errorId; IsSystemError = isSystemError;}

        /// <summary>
        /// Returns the exception flagged as a system error rather than throwing it, so callers must
        /// write throw themselves.
        /// </summary>
        public static WelbelioException ThrowSystemException(System.Exception inner)
        {
            return new WelbelioException("Błąd systemowy podczas zapisu zamówienia pobranego ze sklepu do ERP.", inner, true);
        }
    }
}
