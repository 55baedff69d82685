/*
 * Setting visibility levels in rising order: Required (2) > Visible (1) > NotVisible (0).
 */
namespace TorvoVel.Enums
{
    public enum PriceRuleSettingRequirementEnum
    {
        NotVisible = 0,
        Visible = 1,
        Required = 2
    }
}
