using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RalvoNex
{
    /// <summary>
    /// Reads and writes the Optima database (the cdn. tables) for the web service and the loader,
    /// and builds the XML answers they return.
    /// </summary>
    public class RalvoNexService
    {
        public enum CustomerModes
        {
            Default,
            Belmetia
        }

        /// <summary>
        /// Set before the service is created; Belmetia reads the customer's second name line too.
        /// </summary>
        public static CustomerModes CustomerMode = CustomerModes.Default;

        private readonly string connectionString;

        /// <summary>
        /// Connects to the company database; the configuration database (configDatabase) holds
        /// nothing that these queries read.
        /// </summary>
        public RalvoNexService(string server, string user, string password, string database, bool trustedConnection, string configDatabase)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server ?? string.Empty,
                InitialCatalog = database ?? string.Empty,
                IntegratedSecurity = trustedConnection,
                ConnectTimeout = 15
            };
            if (!trustedConnection)
            {
                builder.UserID = user ?? string.Empty;
                builder.Password = password ?? string.Empty;
            }
            connectionString = builder.ConnectionString;
        }

        private DataTable query(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                var table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        private object scalar(string sql, params SqlParameter[] parameters)
        {
            var table = query(sql, parameters);
            return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? null : table.Rows[0][0];
        }

        private static SqlParameter p(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        #region XML answers
        public static XDocument getReturnXML_XDocument(bool ok, string message, int messageId)
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement("result",
                    new XElement("ok", ok ? 1 : 0),
                    new XElement("message", message),
                    new XElement("messageId", messageId)));
        }

        public static string getReturnXML(bool ok, string message)
        {
            var xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement("result",
                    new XElement("ok", ok ? 1 : 0),
                    new XElement("message", message)));
            return xDoc.Declaration.ToString() + Environment.NewLine + xDoc.ToString();
        }

        public string xmlErrorMsg(string message)
        {
            return getReturnXML(false, message);
        }

        /// <summary>
        /// The digits of the text alone, e.g. "PL 123-45" gives "12345"; null stays null.
        /// </summary>
        public string getOnlyNumbers(string text)
        {
            return text == null ? null : Regex.Replace(text, "[^0-9]", string.Empty);
        }

        private static XElement rowToElement(string name, DataRow row)
        {
            return new XElement(name, row.Table.Columns.Cast<DataColumn>().Select(c => new XElement(c.ColumnName, row[c].ToString())));
        }

        /// <summary>
        /// One customer (the first row) with its attributes (name, value) and bank accounts.
        /// </summary>
        public XDocument DataTableToCustomerXml(DataTable customers, DataTable attributes, DataTable accounts)
        {
            var customer = rowToElement("Customer", customers.Rows[0]);
            customer.Add(new XElement("Attributes", attributes.AsEnumerable().Select(a =>
                new XElement("Attribute", new XElement("AttributeName", a[0].ToString()), new XElement("AttributeValue", a[1].ToString())))));
            customer.Add(new XElement("Accounts", accounts.AsEnumerable().Select(a => rowToElement("Account", a))));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), customer);
        }

        public XDocument DataTableToCustomerListXml(DataTable customers)
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement("Customers", customers.AsEnumerable().Select(r => rowToElement("Customer", r))));
        }
        #endregion

        public DateTime GetDateTimeSql()
        {
            return (DateTime)scalar("SELECT GETDATE()");
        }

        #region Pro-forma invoices
        /// <summary>
        /// Pro-forma invoices (TrN_TypDokumentu 320) dated from..to. status: 0 all, 1 confirmed,
        /// 2 in buffer; condition: 0 all, 1 with an OBD document (cdn.DokNag, linked by cdn.DokRelacje),
        /// 2 without one, 3 with files on the linked OBD document.
        /// </summary>
        public DataTable GetProFormaInvoices(DateTime dateFrom, DateTime dateTo, int status, int condition)
        {
            return query(@"
SELECT TrN_TrNID, TrN_NumerPelny, TrN_Bufor, Trn_DataDok, Knt_Kod, knt_nazwa1, Trn_RazemNetto
FROM cdn.TraNag WITH(NOLOCK)
LEFT JOIN cdn.Kontrahenci WITH(NOLOCK) ON Knt_KntId = TrN_PodID AND TrN_PodmiotTyp = 1
WHERE TrN_TypDokumentu = 320 AND TrN_DataDok BETWEEN @dateFrom AND @dateTo
AND (@status = 0 OR (@status = 1 AND TrN_Bufor = 0) OR (@status = 2 AND TrN_Bufor <> 0))
AND (@condition = 0
  OR (@condition = 1 AND EXISTS (SELECT 1 FROM cdn.DokRelacje WHERE DoR_DokumentId = TrN_TrNID AND DoR_ParentTyp = 750))
  OR (@condition = 2 AND NOT EXISTS (SELECT 1 FROM cdn.DokRelacje WHERE DoR_DokumentId = TrN_TrNID AND DoR_ParentTyp = 750))
  OR (@condition = 3 AND EXISTS (SELECT 1 FROM cdn.DokRelacje JOIN cdn.DokNagPliki ON DnP_DoNID = DoR_ParentId
      WHERE DoR_DokumentId = TrN_TrNID AND DoR_ParentTyp = 750)))
ORDER BY TrN_DataDok, TrN_TrNID",
                p("@dateFrom", dateFrom), p("@dateTo", dateTo), p("@status", status), p("@condition", condition));
        }

        /// <summary>
        /// The document's attributes: code, value.
        /// </summary>
        public DataTable GetProFormaInvoicesAtr(int documentId)
        {
            return query(@"
SELECT DeA_Kod, DAt_WartoscTxt
FROM cdn.DokAtrybuty WITH(NOLOCK) JOIN cdn.DefAtrybuty WITH(NOLOCK) ON DeA_DeAId = DAt_DeAId
WHERE DAt_TrNId = @documentId", p("@documentId", documentId));
        }

        /// <summary>
        /// The OBD document (DoN_DoNID) linked to the pro-forma, the customer's code and the pro-forma's number;
        /// all empty when there is no such pro-forma, the id alone empty when nothing is linked.
        /// </summary>
        public void checkRelationProFormaObd(int documentFpfId, out int? idObd, out string customerCode, out string fpfFullName)
        {
            var table = query(@"
SELECT TOP 1 (SELECT TOP 1 DoR_ParentId FROM cdn.DokRelacje WITH(NOLOCK) WHERE DoR_DokumentId = TrN_TrNID AND DoR_ParentTyp = 750),
    Knt_Kod, TrN_NumerPelny
FROM cdn.TraNag WITH(NOLOCK)
LEFT JOIN cdn.Kontrahenci WITH(NOLOCK) ON Knt_KntId = TrN_PodID AND TrN_PodmiotTyp = 1
WHERE TrN_TrNID = @documentId AND TrN_TypDokumentu = 320", p("@documentId", documentFpfId));
            idObd = null;
            customerCode = null;
            fpfFullName = null;
            if (table.Rows.Count == 0)
                return;
            var row = table.Rows[0];
            idObd = row[0] == DBNull.Value ? (int?)null : Convert.ToInt32(row[0]);
            customerCode = row[1].ToString();
            fpfFullName = row[2].ToString();
        }

        /// <summary>
        /// The files of the OBD document: id, name.
        /// </summary>
        public DataTable getAttachIDFromFPF(int? documentId)
        {
            return query("SELECT DnP_DnPID, DnP_NazwaPliku FROM cdn.DokNagPliki WITH(NOLOCK) WHERE DnP_DoNID = @documentId", p("@documentId", documentId));
        }

        /// <summary>
        /// Sets the document's attribute; -1 when there is no such document, -2 when there is no
        /// such attribute, else 1.
        /// </summary>
        public int AddAtrToDoc(int documentId, string atrCode, string atrValue)
        {
            return Convert.ToInt32(scalar(@"
IF NOT EXISTS (SELECT 1 FROM cdn.TraNag WHERE TrN_TrNID = @documentId) SELECT -1
ELSE IF NOT EXISTS (SELECT 1 FROM cdn.DefAtrybuty WHERE DeA_Kod = @atrCode) SELECT -2
ELSE
BEGIN
    DECLARE @deaId int = (SELECT TOP 1 DeA_DeAId FROM cdn.DefAtrybuty WHERE DeA_Kod = @atrCode)
    UPDATE cdn.DokAtrybuty SET DAt_WartoscTxt = @atrValue WHERE DAt_TrNId = @documentId AND DAt_DeAId = @deaId
    IF @@ROWCOUNT = 0
        INSERT INTO cdn.DokAtrybuty (DAt_TrNId, DAt_DeAId, DAt_Kod, DAt_WartoscTxt) VALUES (@documentId, @deaId, @atrCode, @atrValue)
    SELECT 1
END", p("@documentId", documentId), p("@atrCode", atrCode), p("@atrValue", atrValue)));
        }
        #endregion

        #region Customers
        private string customerColumns
        {
            get
            {
                return "Knt_KntId AS CustomerId, Knt_Kod AS CustomerCode, "
                    + (CustomerMode == CustomerModes.Belmetia ? "LTRIM(Knt_Nazwa1 + ' ' + Knt_Nazwa2)" : "Knt_Nazwa1") + " AS CustomerName, "
                    + "Knt_Nip AS VatNumber, Knt_Email AS Email, Knt_Ulica AS Street, Knt_NrDomu AS HouseNumber, Knt_Miasto AS City, "
                    + "Knt_KodPocztowy AS PostCode, Knt_Kraj AS Country, Knt_Telefon1 AS Phone, Knt_Grupa AS CustomerGroup, "
                    + "Knt_Finalny AS IsIndividual, Knt_Nieaktywny AS IsArchive";
            }
        }

        /// <summary>
        /// The id of the customer found by VAT number (digits only), code or id; a VAT number
        /// without digits matches no customer.
        /// </summary>
        public int? getCustomerId(string vatNumber, string code, int? customerId)
        {
            var vatDigits = getOnlyNumbers(vatNumber);
            if (vatDigits == string.Empty)
                return null;
            var id = scalar(@"
SELECT TOP 1 Knt_KntId FROM cdn.Kontrahenci WITH(NOLOCK)
WHERE (@vatNumber IS NULL OR REPLACE(REPLACE(Knt_Nip, '-', ''), ' ', '') = @vatNumber)
AND (@code IS NULL OR Knt_Kod = @code)
AND (@customerId IS NULL OR Knt_KntId = @customerId)
ORDER BY Knt_KntId", p("@vatNumber", vatDigits), p("@code", code), p("@customerId", customerId));
            return id == null ? (int?)null : Convert.ToInt32(id);
        }

        /// <summary>
        /// Customers matching every key given; the first column is the id.
        /// </summary>
        public DataTable getCustomerList(string nip, string code, int? customerId, string email, bool onlyWithoutNip)
        {
            return query("SELECT " + customerColumns + @" FROM cdn.Kontrahenci WITH(NOLOCK)
WHERE (@nip IS NULL OR REPLACE(REPLACE(Knt_Nip, '-', ''), ' ', '') = @nip)
AND (@code IS NULL OR Knt_Kod = @code)
AND (@customerId IS NULL OR Knt_KntId = @customerId)
AND (@email IS NULL OR Knt_Email = @email)
AND (@onlyWithoutNip = 0 OR ISNULL(Knt_Nip, '') = '')
ORDER BY Knt_KntId",
                p("@nip", getOnlyNumbers(nip)), p("@code", code), p("@customerId", customerId), p("@email", email), p("@onlyWithoutNip", onlyWithoutNip));
        }

        /// <summary>
        /// The customer's attributes: code, value.
        /// </summary>
        public DataTable getCustomerAttributes(int customerId)
        {
            return query(@"
SELECT DeA_Kod, KnA_WartoscTxt
FROM cdn.KntAtrybuty WITH(NOLOCK) JOIN cdn.DefAtrybuty WITH(NOLOCK) ON DeA_DeAId = KnA_DeAId
WHERE KnA_PodmiotId = @customerId AND KnA_PodmiotTyp = 1", p("@customerId", customerId));
        }

        public DataTable getCustomerAccounts(int customerId)
        {
            return query(@"
SELECT SPL_RachunekNr AS AccountNumber
FROM cdn.SchematPlatnosci WITH(NOLOCK)
WHERE SPL_PodmiotID = @customerId AND SPL_PodmiotTyp = 1", p("@customerId", customerId));
        }

        public void setCustomerAsIndividual(int customerId)
        {
            query("UPDATE cdn.Kontrahenci SET Knt_Finalny = 1, Knt_PodatekVat = 0 WHERE Knt_KntId = @customerId", p("@customerId", customerId));
        }

        public void setCustomerAsBusinessEntity(int customerId)
        {
            query("UPDATE cdn.Kontrahenci SET Knt_Finalny = 0, Knt_PodatekVat = 1 WHERE Knt_KntId = @customerId", p("@customerId", customerId));
        }

        /// <summary>
        /// Customers of the group (all when empty), changed since updateDate (all when null),
        /// archived or not (both when null).
        /// </summary>
        public DataTable GetCustomers(string group, DateTime? updateDate, bool? isArchive)
        {
            return query("SELECT " + customerColumns + @" FROM cdn.Kontrahenci WITH(NOLOCK)
WHERE (ISNULL(@group, '') = '' OR Knt_Grupa = @group)
AND (@updateDate IS NULL OR Knt_TS_Mod >= @updateDate)
AND (@isArchive IS NULL OR Knt_Nieaktywny = @isArchive)
ORDER BY Knt_KntId", p("@group", group), p("@updateDate", updateDate), p("@isArchive", isArchive));
        }

        /// <summary>
        /// Writes the customers changed since lastSyncDate into package files beside fileName
        /// ("customerPackage.xml" gives customerPackage1.xml, customerPackage2.xml, ...), at most
        /// maxItems customers a file (all in one when maxItems is 0); the sub-group is noted on each.
        /// </summary>
        public void generateCustomerListXML(string fileName, DateTime? lastSyncDate, string group, string subGroup, int maxItems)
        {
            var customers = GetCustomers(group, lastSyncDate, false);
            var rows = customers.AsEnumerable().ToList();
            var size = maxItems > 0 ? maxItems : Math.Max(rows.Count, 1);
            var baseName = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName));
            for (int package = 0; package * size < rows.Count; package++)
            {
                var packageTable = customers.Clone();
                rows.Skip(package * size).Take(size).ToList().ForEach(r => packageTable.ImportRow(r));
                var xDoc = DataTableToCustomerListXml(packageTable);
                xDoc.Root.Add(new XAttribute("SubGroup", subGroup ?? string.Empty));
                xDoc.Save(baseName + (package + 1) + Path.GetExtension(fileName));
            }
        }
        #endregion

        #region Settlements
        /// <summary>
        /// The payment estimate (cdn.BnkZdarzenia) of the invoice, if there is one.
        /// </summary>
        public int? getPaymentEstimateIdByInvoiceId(int invoiceId)
        {
            var id = scalar("SELECT TOP 1 BZd_BZdID FROM cdn.BnkZdarzenia WITH(NOLOCK) WHERE BZd_DokumentTyp = 1 AND BZd_DokumentID = @invoiceId ORDER BY BZd_BZdID", p("@invoiceId", invoiceId));
            return id == null ? (int?)null : Convert.ToInt32(id);
        }

        /// <summary>
        /// The cash/bank records (cdn.BnkZapisy) imported from xSale for the sales order.
        /// </summary>
        public List<int> getCashBankRecordIdsImportedFromXSaleBySalesOrderId(int salesOrderId)
        {
            return query(@"
SELECT BZp_BZpID FROM cdn.BnkZapisy WITH(NOLOCK)
WHERE BZp_DokumentTyp = 2 AND BZp_DokumentID = @salesOrderId AND BZp_Opis LIKE '%xSale%'
ORDER BY BZp_BZpID", p("@salesOrderId", salesOrderId)).AsEnumerable().Select(r => Convert.ToInt32(r[0])).ToList();
        }

        /// <summary>
        /// The sales order (type 308) that the external release was made from.
        /// </summary>
        public int? getSalesOrderIdByExternalReleaseId(int externalReleaseId)
        {
            var id = scalar("SELECT TOP 1 TrR_FaId FROM cdn.TraNagRelacje WITH(NOLOCK) WHERE TrR_TrNId = @externalReleaseId AND TrR_FaTyp = 308", p("@externalReleaseId", externalReleaseId));
            return id == null ? (int?)null : Convert.ToInt32(id);
        }
        #endregion
    }
}
