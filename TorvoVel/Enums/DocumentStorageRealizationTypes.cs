/*
 * How a storage document is realized: 0 for none and 1–3 for the modes, each with a StringValue
 * label.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageRealizationTypes
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("1 lok. docelowa")]
        OneDestination = 1,
        [StringValue("Wiele lok. docelowych")]
        ManyDestination = 2,
        [StringValue("2 etapowo")]
        TwoStages = 3,
    }
}
