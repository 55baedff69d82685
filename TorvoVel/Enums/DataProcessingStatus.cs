/*
 * Processing outcomes with implicit values 0–3, so default(DataProcessingStatus) is Completed, not
 * InProgress.
 */
namespace TorvoVel.Enums
{
    public enum DataProcessingStatus
    {
        Completed,
        Error,
        InProgress,
        Cancelled
    }
}
