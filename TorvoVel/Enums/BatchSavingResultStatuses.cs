/*
 * Batch save outcomes. The two negative values are the failure states, and Unset is 0.
 */
namespace TorvoVel.Enums
{
    public enum BatchSavingResultStatuses
    {
        Failed = -2,
        FinishedWithErrors = -1,
        Unset = 0,
        Finished = 1,
        InProgress = 2,
    }
}
