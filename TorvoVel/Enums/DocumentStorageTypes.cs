/*
 * Storage document type codes in numbered blocks: 201–210 plus 220 and 230, then 301, then
 * 401–403.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageTypes
    {
        Unset = 0,
        /// <summary>
        /// PM, WM and MP use 201–203, the same numbers as in WmsForeignDocumentTypes and
        /// WmsObjectTypes. INA is 204 here but 401 in WmsForeignDocumentTypes.
        /// </summary>
        PM = 201,
        WM = 202,
        MP = 203,
        INA = 204,
        INO = 205,
        INK = 206,
        INL = 207,
        BO = 208,
        ZS = 209,
        GPM = 210,
        GWM = 220,
        GMP = 230,
        KS = 301,
        CPM = 401,
        CWM = 402,
        CMP = 403
    }
}
