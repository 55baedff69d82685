/*
 * Date grouping granularities: 0 for none, then Year to Hour at 1–5, each with a StringValue
 * label.
 */
namespace TorvoVel.Enums
{
    public enum DateGroupType
    {
        [StringValue("Domyślny")]
        Unset = 0,
        [StringValue("Rok")]
        Year = 1,
        [StringValue("Miesiąc")]
        Month = 2,
        [StringValue("Tydzień")]
        Week = 3,
        [StringValue("Dzień")]
        Day = 4,
        [StringValue("Godzina")]
        Hour = 5
    }
}
