/*
 * Readiness codes with a gap: 0 and 1, then 5 and 6.
 */
namespace TorvoVel.Enums
{
    public enum StatusOfReadyForProcessing
    {
        Unknown = 0,
        NotReadyForProcessing = 1,
        CancelledByCustomer = 5,
        CancelledAutomatically = 6
    }
}
