/*
 * Object kind codes 0–7; SalesInvoice is 3 here, unlike 0 in DocumentTypes.
 */
namespace TorvoVel.Enums
{
    public enum ObjectType
    {
        Unset = 0,
        SalesOrder = 1,
        PurchaseOrder = 2,
        SalesInvoice = 3,
        SalesInvoiceExport = 4,
        Receipt = 5,
        Article = 6,
        CashBankTransaction = 7,
    }
}
