/*
 * Lists Allegro delivery methods with fixed numbers 1 to 18, each tagged with a StringValue of two
 * or three strings. The first string is the full method name. The second is a shorter group name
 * shared by several members, so it cannot identify a single member.
 */
namespace TorvoVel.Enums
{
    public enum AllegroOneDeliveryType
    {
        /// <summary>
        /// Where a third string is present, as here and for members 2, 3, 14 and 15, it is the
        /// first name with the word pobranie added.
        /// </summary>
        [StringValue("Allegro Kurier DPD", "Allegro DPD", "Allegro Kurier DPD pobranie")]
        AllegroKurierDPD = 1,

        [StringValue("Allegro Odbiór w Punkcie DPD Pickup", "Allegro DPD", "Allegro Odbiór w Punkcie DPD Pickup pobranie")]
        AllegroOdbiorWPunkcieDPDPickup = 2,

        [StringValue("Allegro Kurier UPS", "Allegro UPS", "Allegro Kurier UPS pobranie")]
        AllegroKurierUPS = 3,

        [StringValue("Allegro Odbiór w Punkcie UPS", "Allegro UPS")]
        AllegroOdbiorWPunkcieUPS = 4,

        [StringValue("Allegro Kurier DPD za granicę", "Allegro DPD za granicę")]
        AllegroKurierDPDZaGranice = 5,

        /// <summary>
        /// Six members, 6 through 11, share the second string Allegro Poczta.
        /// </summary>
        [StringValue("Allegro Pocztex Kurier 48", "Allegro Poczta")]
        AllegroPocztexKurier48 = 6,
        
        [StringValue("Allegro Punkty Poczta, Żabka", "Allegro Poczta")]
        AllegroPunktyPocztaZabkaOrlenRuch = 7,

        [StringValue("Allegro Przesyłka polecona", "Allegro Poczta")]
        AllegroPrzesyłkaPolecona = 8,

        [StringValue("Allegro Kurier Pocztex", "Allegro Poczta")]
        AllegroKurierPocztex = 9,

        [StringValue("Allegro Odbiór w Punkcie Pocztex", "Allegro Poczta")]
        AllegroOdbiorWPunkciePocztex = 10,

        [StringValue("Allegro Automat Pocztex", "Allegro Poczta")]
        AllegroAutomatPocztex = 11,


        /// <summary>
        /// Members 12 and 13 share one group string, as do 1 and 2 with DPD and 3 and 4 with UPS.
        /// </summary>
        [StringValue("Allegro One Box, UPS", "Allegro One (UPS)")]
        AllegroOneBox = 12,

        [StringValue("Allegro One Punkt, UPS", "Allegro One (UPS)")]
        AllegroOnePunkt = 13,


        /// <summary>
        /// For 14 and 15, the second string repeats the first word for word.
        /// </summary>
        [StringValue("Allegro One Kurier - dostawa dzisiaj", "Allegro One Kurier - dostawa dzisiaj", "Allegro One Kurier pobranie - dostawa dzisiaj")]
        AllegroOneKurierDostawaDzisiaj = 14,
        
        [StringValue("Allegro One Kurier - dostawa jutro", "Allegro One Kurier - dostawa jutro", "Allegro One Kurier pobranie - dostawa jutro")]
        AllegroOneKurierDostawaJutro = 15,


        [StringValue("Allegro One Box, One Kurier - dostawa dzisiaj", "Allegro One Box (One Kurier) - dostawa dzisiaj")]
        AllegroOneBoxOneKurierDostawaDzisiaj = 16,
        
        [StringValue("Allegro One Box, One Kurier", "Allegro One Box (One Kurier) - dostawa jutro")]
        AllegroOneBoxOneKurier = 17,
        
        [StringValue("Allegro One Punkt, One Kurier", "Allegro One Punkt (One Kurier) - dostawa jutro")]
        AllegroOnePunktOneKurier = 18,
    }
}
