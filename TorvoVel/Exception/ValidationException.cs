using System;

namespace TorvoVel.Exception
{
    /// <summary>
    /// Wraps a validation failure; the constructors only forward to WelbelioException.
    /// </summary>
    public class ValidationException : WelbelioException
    {
        public ValidationException() { }
        public ValidationException(string message) : base(message) { }
        public ValidationException(string message, System.Exception inner) : base(message, inner) { }
    }
}
