/*
 * Attribute value kinds numbered 0 to 10, each with a display StringValue; Unset is 0 and so the
 * default. Apart from Unset and SQL, the member names start in lower case.
 */
namespace TorvoVel.Enums
{
    public enum AttributeClassTypes
    {
        [StringValue("Brak")]
        Unset,

        [StringValue("Tak/Nie")]
        boolean,

        [StringValue("Tekst")]
        text,

        [StringValue("Liczba")]
        number,

        [StringValue("Lista")]
        list,

        [StringValue("Zapytanie SQL")]
        SQL,

        [StringValue("Liczba całkowita")]
        integer,

        [StringValue("Data i godzina")]
        dateTime,

        [StringValue("Data")]
        date,

        [StringValue("Obraz")]
        image,

        [StringValue("Lista tak/nie")]
        booleanList
    }
}
