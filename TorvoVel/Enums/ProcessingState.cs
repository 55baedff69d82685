/*
 * Processing markers: 0 for not processed, and the negative codes -3 and -4 for the others.
 */
namespace TorvoVel.Enums
{
    public enum ProcessingState
    {
        NotProcessed = 0,
        SystemError = -3,
        Resync = -4
    }
}
