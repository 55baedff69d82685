/*
 * Sort order; ASC is 0, so an unassigned direction reads as ASC.
 */
namespace TorvoVel.Enums
{
    public enum SortDirections
    {
        ASC = 0,
        DESC = 1,
    }
}
