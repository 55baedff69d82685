/*
 * Filter search modes: 0 for unspecified, then 1–3, each carrying a StringValue label.
 */
namespace TorvoVel.Enums
{
    public enum FilterObjectSearchType
    {
        [StringValue("Nieokreślone")]
        Unspecified = 0,
        [StringValue("Tylko filtr")]
        FilterOnly = 1,
        [StringValue("Filtr + dokładne dopasowanie")]
        ExactMatch = 2,
        [StringValue("Filtr + częściowe dopasowanie")]
        Contains = 3,
    }
}
