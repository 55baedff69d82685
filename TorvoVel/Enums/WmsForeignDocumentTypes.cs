/*
 * Foreign document codes in blocks 201–205, 301–307 and 401–402; PM, WM and MP match
 * DocumentStorageTypes.
 */
namespace TorvoVel.Enums
{
    public enum WmsForeignDocumentTypes
    {
        Unset = 0,
        PM = 201,
        WM = 202,
        MP = 203,
        PW = 204,
        RW = 205,
        RO = 301,
        MM = 302,
        PMKOR = 303,
        WMKOR = 304,
        FS = 305,
        PWP = 306,
        RWS = 307,
        INA = 401,
        INC = 402
    }
}
