/*
 * Record status 0–2; New at 0 is the default for an unassigned field.
 */
namespace TorvoVel.Enums
{
    public enum Status
    {
        New = 0,
        Confirmed = 1,
        Deleted = 2
    }
}
