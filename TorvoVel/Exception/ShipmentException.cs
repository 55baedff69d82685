using System;

namespace TorvoVel.Exception
{
    /// <summary>
    /// Wyjątek wystawiany podczas błędu podczas dodawania lub aktualizowania przesyłki.
    /// </summary>
    public class ShipmentException : System.Exception
    {
        public ShipmentException() : base() { }
        public ShipmentException(string message) : base(message) { }
        
        /// <summary>
        /// Despite the name, this only builds the exception. The caller has to throw it.
        /// </summary>
        public static ShipmentException ThrowUnsupportedAllegroOneException()
        {
            return new ShipmentException("Obsługa przesyłek przez integrację AllegroOne w torbeTra została wyłączona. Aby nadać przesyłkę, skorzystaj z nowej integracji Wysyłam z Allegro, dostępnej w interfejsie torbeTra v2. Sprawdź ustawienia swojego konta oraz sposobów dostawy, których używasz. W razie potrzeby dodaj i skonfiguruj integrację, oddzielnie dla każdego z używanych kont Allegro. Szczegóły znajdziesz w dokumentacji torbeTra - https://docs.example/integracje-kurierskie/wysylam-z-allegro/");
        }
    }
    
    /// <summary>
    /// A separate type, so that the UI layer can catch shipment errors on its own. Like
    /// ShipmentException, it does not derive from WelbelioException.
    /// </summary>
    public class ShipmentUIException : System.Exception
    {
        public ShipmentUIException() : base() { }
        public ShipmentUIException(string message) : base(message) { }
    }
    
    /// <summary>
    /// A separate type for failures in asynchronous shipment responses.
    /// </summary>
    public class ShipmentAsyncResponseException : System.Exception
    {
        public ShipmentAsyncResponseException() : base() { }
        public ShipmentAsyncResponseException(string message) : base(message) { }
    }
}
