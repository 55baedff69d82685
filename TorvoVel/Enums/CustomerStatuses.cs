/*
 * Customer status codes; UnsetOrDefault is 0, so an unassigned field reads as it.
 */
namespace TorvoVel.Enums
{
    public enum CustomerStatuses
    {
        UnsetOrDefault = 0,
        PodmiotGospodarczy = 1,
        OdbiorcaFinalny = 2,
    }
}
