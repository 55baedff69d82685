/*
 * Process kinds starting at 1, so a zero value names no member.
 */
namespace TorvoVel.Enums
{
    public enum DocumentProcessTypes
    {
        Assembling = 1,
        Packing = 2,
    }
}
