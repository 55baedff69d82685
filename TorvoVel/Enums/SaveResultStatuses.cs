/*
 * Save outcomes: negative values (-10, -1) for failures, 0 for unset, 1–7 and 10–12 for result
 * states, and 20–22 for three further cases.
 */
namespace TorvoVel.Enums
{
    public enum SaveResultStatuses
    {
        LackOfStocks = -10,
        Error = -1,
        Unset = 0,
        New = 1,
        Edited = 2,
        Unchaned = 3,
        EditedAfterSales = 4,
        /// <summary>
        /// Closed, Closed_NoStocks and Closed_ByTask occupy 5–7, so a range test from 5 to 7 covers
        /// each closed variant.
        /// </summary>
        Closed = 5,
        Closed_NoStocks = 6,
        Closed_ByTask = 7,

        Other = 10,
        Deleted = 11,
        InProgress = 12,
        ShouldBePostponed = 20,
        IncorrectParameters = 21,
        ImagesShouldBeCreated = 22
    }
}
