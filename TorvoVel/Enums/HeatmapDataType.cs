/*
 * Heatmap value kinds, 0 or 1, each with a StringValue label.
 */
namespace TorvoVel.Enums
{
    public enum HeatmapDataType
    {
        [StringValue("Wartość")]
        Value = 0,
        [StringValue("Procent")]
        Percentage = 1
    }
}
