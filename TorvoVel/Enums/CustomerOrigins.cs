/*
 * Customer origin codes with explicit values; Unset is zero, the default.
 */
namespace TorvoVel.Enums
{
    public enum CustomerOrigins
    {
        Unset = 0,
        PL = 1,
        UE = 2,
        NonUE = 3,
    }
}
