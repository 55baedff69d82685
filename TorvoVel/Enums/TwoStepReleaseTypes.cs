/*
 * Two-step release options: None at 0, then 1 and 2, each with a StringValue label.
 */
namespace TorvoVel.Enums
{
    public enum TwoStepReleaseTypes
    {
        [StringValue("Wyłączone")]
        None = 0,
        [StringValue("Bez komasacji")]
        WithoutPooling = 1,
        [StringValue("z komasacją")]
        WithPooling = 2
    }
}
