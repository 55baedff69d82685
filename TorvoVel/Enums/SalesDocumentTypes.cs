/*
 * Implicit values 0–3; the first three match DocumentTypes, but NotSet is 3 here, not 12.
 */
namespace TorvoVel.Enums
{
    public enum SalesDocumentTypes
    {
        SalesInvoice,
        SalesInvoiceExport,
        Receipt,
        NotSet
    }
}
