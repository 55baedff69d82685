/*
 * Logged action kinds 0–8, each with a StringValue label; Unset at 0 is the default.
 */
namespace TorvoVel.Enums
{
    public enum SpyActionTypes
    {
        [StringValue("Nieznany")]
        Unset = 0,

        [StringValue("Utworzono")]
        Create = 1,

        [StringValue("Edycja")]
        Update = 2,

        [StringValue("Usunięto")]
        Delete = 3,

        [StringValue("Wykonano")]
        Execute = 4,

        [StringValue("Wyeksportowano")]
        Export = 5,

        [StringValue("Utworzono kopię")]
        Copy = 6,

        /// <summary>
        /// StockMissMatchDisplay (7) and StockMissMatchFix (8) are the two stock-mismatch actions,
        /// placed after the generic ones at 1–6.
        /// </summary>
        [StringValue("Wyświetlono różnice magazynowe")]
        StockMissMatchDisplay = 7,

        [StringValue("Naprawiono stany ma mazynowe")]
        StockMissMatchFix = 8
    }
}
