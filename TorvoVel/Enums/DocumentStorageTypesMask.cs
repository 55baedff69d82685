/*
 * Powers of two, each tied by IntValue to a DocumentStorageTypes code, so PM | WM = 5.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageTypesMask
    {
        [IntValue((int)DocumentStorageTypes.PM)]
        PM = 1,
        /// <summary>
        /// Mask order differs from code order: MP is 2 but maps to 203, and WM is 4 but maps to
        /// 202.
        /// </summary>
        [IntValue((int)DocumentStorageTypes.MP)]
        MP = 2,
        [IntValue((int)DocumentStorageTypes.WM)]
        WM = 4
    }

}
