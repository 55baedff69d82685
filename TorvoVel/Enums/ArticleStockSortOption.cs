/*
 * Sort options for article stock, numbered 0 to 8 in declaration order, with Priority as the
 * default.
 */
namespace TorvoVel.Enums
{
    public enum ArticleStockSortOption
    {
        Priority,
        HasExpirationDate,
        ExpirationDate,
        NoElementSplittingRequired,
        CreateDateFIFO,
        StockDescending,
        StockAscending,
        ClosestFirst,
        ByManualPriority,
    }
}
