/*
 * Marketplace names with implicit values 0–3, each with a DescriptionAttribute whose text equals
 * the member name.
 */
using System.ComponentModel;

namespace TorvoVel.Enums
{
    public enum MiraklMarketplace
    {
        [Description("EMPIK")]
        EMPIK,
        [Description("DECATHLON")]
        DECATHLON,
        [Description("MODIVO")]
        MODIVO,
        [Description("CASTORAMA")]
        CASTORAMA,
    }
}
