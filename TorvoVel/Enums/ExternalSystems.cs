/*
 * External system codes with explicit, non-contiguous values 0, 1, 6, 31 and 32.
 */
namespace TorvoVel.Enums
{
    public enum ExternalSystems
    {
        Uknown = 0,
        ComarchXL = 1,
        ComarchOptima = 6,
        Subiekt = 31,
        BaseLinker = 32
    }
}
