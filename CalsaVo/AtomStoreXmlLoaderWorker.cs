/*
 * Holds a global test-mode flag and the numbered kinds of XML request files this program tells
 * apart.
 */
namespace CalsaVo
{
    public static class Settings
    {
        /// <summary>
        /// Static and mutable, so any code can switch it at run time; it starts as false.
        /// </summary>
        public static bool testMode_StartDemo = false;
    }

    /// <summary>
    /// Values are set by hand from 1 to 23, so 0 matches no member and casts from integers map by
    /// these numbers; keep existing numbers when adding entries.
    /// </summary>
    public enum XmlFileType
    {
        AddSalesOrder = 1,
        AddArticle = 2,
        SaveCustomer = 3,
        SaveInvoice = 4,
        AddInvToRegistry = 5,
        AddPhotoToProForma = 6,
        PdfRequest = 7,
        SetSalesOrderPayment = 8,
        EditArticle = 9,
        GenerateExternalReleaseOnWholeWarehouse = 10,
        AddDocumentKb = 11,
        AddDocument = 12,
        AddOrEditCustomerBankAccount = 13,
        PdfPrint = 14,
        GenerateFAFromWZ = 15,
        GeneratePAFromWZ = 16,
        ConfirmDocument = 17,
        GenerateFA_PAFromRO = 18,
        GenerateWZFromRO = 19,
        SaveArticle = 20,
        InvoiceSettlement = 21,
        GenerateFAFromWZConfirmSettlement = 22,
        GenerateFAFromROConfirmSettlement = 23
    }
}
