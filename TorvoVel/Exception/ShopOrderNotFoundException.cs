using System;

namespace TorvoVel.Exception
{
    /// <summary>
    /// <para>
    /// Wyjątek który informuje o braku zamówienia w API.</para>
    /// <para>Dzięki niemu możliwe jest dodanie logiki obsługi tego, że dana paczka jest usunięta</para>
    /// </summary>
    public class ShopOrderNotFoundException : WelbelioException
    {
        /// <summary>
        /// A distinct type, so callers can treat a missing order separately from other API errors.
        /// </summary>
        public ShopOrderNotFoundException(string message) : base(message)
        {
        }
    }
}
