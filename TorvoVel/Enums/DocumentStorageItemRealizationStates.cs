/*
 * Realization states of a storage document item, each with a StringValue label and a
 * SortOrderAttribute rank that differs from the numeric value.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageItemRealizationStates
    {
        [StringValue("Nie ustawiony")]
        [SortOrderAttribute(99)]
        Unknown = 0,

        [StringValue("Do realizacji")]
        [SortOrderAttribute(3)]
        DocumentStorageItemUnrealized = 1,

        /// <summary>
        /// Sorting by SortOrderAttribute gives PartlyRealized (1), PartlyCollected (2), Unrealized
        /// (3), Collected (4), Realized (5) and Unknown (99), while numeric order runs from Unknown
        /// 0 to Realized 5.
        /// </summary>
        [StringValue("Częściowo zrealizowane")]
        [SortOrderAttribute(1)]
        DocumentStorageItemPartlyRealized = 2,

        [StringValue("Częściowo pobrane")]
        [SortOrderAttribute(2)]
        DocumentStorageItemPartlyCollected = 3,

        [StringValue("Pobrane")]
        [SortOrderAttribute(4)]
        DocumentStorageItemCollected = 4,

        [StringValue("Zrealizowane")]
        [SortOrderAttribute(5)]
        DocumentStorageItemRealized = 5


    }
}
