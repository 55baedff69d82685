/*
 * Holds a single courier member fixed at 15; any other number has no name.
 */
namespace TorvoVel.Enums
{
    public enum Courier
    {
        Olza = 15
    }
}
