/*
 * Availability states; Available is 0 and therefore the default.
 */
namespace TorvoVel.Enums
{
    public enum AvailabilityTypes
    {
        Available,
        NotAvailable,
    }
}
