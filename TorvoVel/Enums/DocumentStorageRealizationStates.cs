/*
 * Realization states of a storage document, most carrying a StringValue label, with values split
 * into two ranges, 1 to 10 and -1 to -7.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageRealizationStates
    {
        /// <summary>
        /// Unknown is 0, the default for an unassigned value.
        /// </summary>
        [StringValue("Brak")]
        Unknown = 0,
        [StringValue("Bufor")]
        DocumentStorageBuffer = 1,
        [StringValue("Do realizacji")]
        DocumentStorageToRealization = 2,
        [StringValue("W realizacji")]
        DocumentStorageInRealization = 3,
        [StringValue("Zatwierdzony")]
        DocumentStorageAccepted = 4,
        [StringValue("W realizacji +")]
        DocumentStorageLiveRealization = 5,
        [StringValue("Zakończony")]
        DocumentStorageFinished = 6,
        DocumentStorageRealized = 7,


        DocumentStorageToVerification = 8,
        [StringValue("Potwierdzony")]
        DocumentStorageConfirmed = 9,
        [StringValue("W weryfikacji")]
        DocumentStorageControllingVerification = 10,

        /// <summary>
        /// States from here on are negative. A numeric test such as state &gt; 0 therefore leaves
        /// out Canceled, Error, New, RealizedByRelatedDocument, TwoStepRealization, AcceptedInErp
        /// and DeletedInErp, as well as Unknown at 0.
        /// </summary>
        [StringValue("Anulowany")]
        DocumentStorageCanceled = -1,
        [StringValue("Błąd")]
        DocumentStorageError = -2,
        [StringValue("Nowy")]
        DocumentStorageNew = -3,
        [StringValue("Zrealizowany pośrednio")]
        DocumentStorageRealizedByRelatedDocument = -4,
        [StringValue("W realizacji 2-etapowej")]
        DocumentStorageTwoStepRealization = -5,
        [StringValue("Zrealizowany tylko w ERP")]
        DocumentStorageAcceptedInErp = -6,
        [StringValue("Usunięty w ERP")]
        DeletedInErp = -7

    }
}
