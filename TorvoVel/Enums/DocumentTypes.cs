/*
 * Document kinds with implicit values 0–12, so inserting a member shifts every later value. NotSet
 * is last at 12, not 0.
 */
namespace TorvoVel.Enums
{
    public enum DocumentTypes
    {
        SalesInvoice,
        SalesInvoiceExport,
        Receipt,
        ReceiptCorrection,
        ExternalRelease,
        ExternalReleaseExport,
        ExternalReleaseCorrection,
        ExternalReleaseExportCorrection,
        InternalAcceptance,
        InternalRelease,
        InternalInvoice,
        InternalInvoiceCorrection,
        NotSet
    }
}
