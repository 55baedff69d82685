using TorvoVel.Attributes;

namespace TorvoVel.Enums
{
    /// <summary>
    /// Lista nazw kurierów
    /// </summary>
    public enum CourierNames
    {
        /// <summary>
        /// Paczka w Ruchu
        /// </summary>
        [StringValue("Paczka w Ruchu")]
        PaczkaWRuchu = 1,

        /// <summary>
        /// Kex
        /// </summary>
        [StringValue("Kex")]
        Kex = 2,

        /// <summary>
        /// GLS-CZ
        /// </summary>
        [StringValue("GLS-CZ")]
        GLS_CZ = 3,

        /// <summary>
        /// GLS-HU
        /// </summary>
        [StringValue("GLS-HU")]
        GLS_HU = 4,

        /// <summary>
        /// DHL
        /// </summary>
        [StringValue("DHL")]
        DHL = 5,

        /// <summary>
        /// Świat Przesyłek
        /// </summary>
        [StringValue("Świat Przesyłek")]
        SwiatPrzesylek = 6,

        /// <summary>
        /// Poczta Polska
        /// </summary>
        [StringValue("Poczta Polska")]
        PocztaPolska = 7,

        /// <summary>
        /// DPD
        /// </summary>
        [StringValue("DPD")]
        DPD = 8,

        /// <summary>
        /// Inpost
        /// </summary>
        [StringValue("Inpost")]
        Inpost = 9,

        /// <summary>
        /// Royal Mail
        /// </summary>
        [StringValue("Royal Mail")]
        RoyalMail = 10,

        /// <summary>
        /// GLS-PL
        /// </summary>
        [StringValue("GLS-PL")]
        GLS_PL = 11,

        /// <summary>
        /// GLS-RO
        /// </summary>
        [StringValue("GLS-RO")]
        GLS_RO = 12,

        /// <summary>
        /// GLS-SK
        /// </summary>
        [StringValue("GLS-SK")]
        GLS_SK = 13,

        /// <summary>
        /// Omnisell
        /// </summary>
        [StringValue("Omnisell")]
        Omnisell = 14,

        /// <summary>
        /// Olza
        /// </summary>
        [StringValue("Olza")]
        Olza = 15,

        /// <summary>
        /// FedEx
        /// </summary>
        [StringValue("FedEx")]
        FedEx = 16,

        /// <summary>
        /// Europaczka
        /// </summary>
        [StringValue("Europaczka")]
        Europaczka = 17,

        /// <summary>
        /// DPD-DE
        /// </summary>
        [StringValue("DPD-DE")]
        DPD_DE = 18,

        /// <summary>
        /// Sky-Logistics
        /// </summary>
        [StringValue("Sky-Logistics")]
        Sky_Logistics = 19,

        /// <summary>
        /// Meest
        /// </summary>
        [StringValue("Meest")]
        Meest = 20,

        /// <summary>
        /// UPS
        /// </summary>
        [StringValue("UPS")]
        UPS = 21,

        /// <summary>
        /// GoGlobal
        /// </summary>
        [StringValue("GoGlobal")]
        GoGlobal = 22,

        /// <summary>
        /// Fedex
        /// </summary>
        [StringValue("Fedex")]
        Fedex = 26,

        /// <summary>
        /// AllegroOne
        /// </summary>
        [StringValue("AllegroOne")]
        AllegroOne = 27,

        /// <summary>
        /// Wysyłam z Allegro
        /// </summary>
        [StringValue("Wysyłam z Allegro")]
        WysylamZAllegro = 28,

        /// <summary>
        /// Ambro Express
        /// </summary>
        [StringValue("Ambro Express")]
        Ambro = 29,

        /// <summary>
        /// InPost Szybkie Zwroty
        /// </summary>
        [StringValue("InPost Szybkie Zwroty")]
        InPostSzybkieZwroty = 37,
    }
}
