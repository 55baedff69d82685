using System;

namespace TorvoVel.Exception
{
    /// <summary>
    /// Wyjątek wystawiany podczas identyfikacji artykułów w systemie ERP.
    /// </summary>
    public class ErpArticleIdentificatonException : System.Exception
    {
        /// <summary>
        /// Derives directly from System.Exception, so handlers that catch WelbelioException will
        /// not catch it.
        /// </summary>
        public ErpArticleIdentificatonException() : base() { }
        
        public ErpArticleIdentificatonException(string message) : base(message) { }
    }
}
