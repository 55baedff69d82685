/*
 * Object type codes that mix powers of two with other values. Localization | Warehouse gives 3,
 * which equals Document, so the values cannot serve as combined flags.
 */
namespace TorvoVel.Enums
{
    public enum WmsObjectTypes
    {
        Localization = 1,
        Warehouse = 2,
        Document = 3,
        Atricle = 16,
        Customer = 32,
        User = 128,
        /// <summary>
        /// The values 201, 202, 203 and 207 match PM, WM, MP and INL in DocumentStorageTypes.
        /// </summary>
        PM = 201,
        WM = 202,
        MP = 203,
        INL = 207,
        BaseLinkerArticle = 516,
        DocumentStorageItem = 400,
        Report = 1024,
        Configuration = 2048
    }
}
