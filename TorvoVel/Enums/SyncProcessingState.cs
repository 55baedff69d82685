/*
 * Sync states: 0 for processed (also the default), -1 for error, and 10 for waiting.
 */
namespace TorvoVel.Enums
{
    public enum SyncProcessingState
    {
        Processed = 0,
        Error = -1,
        Waiting = 10
    }
}
