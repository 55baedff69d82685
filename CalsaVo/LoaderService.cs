/*
 * Turns task files into document operations: a JSON file is deserialized into a FileTask, and its
 * ids drive generate, confirm and settle calls on the shared aoc service, with lookups on the
 * lazily built atom service. The combined methods follow one order: generate a document, copy
 * TrN_NrListuPrzewozowego onto it through a raw SQL template, confirm it, then settle its payment
 * estimate against each cash-bank record found for the related order. Failures surface as
 * exceptions rather than return codes, except for the return value of InvoiceSettlement.
 */
using RalvoNex;
using FuturitiOptimaConnect;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using static FuturitiOptimaConnect.FuturitiOptimaConnectService;

namespace CalsaVo
{
    public static class LoaderService
    {
        /// <summary>
        /// Every document operation below calls this field, and nothing in this class assigns it,
        /// so it must be set before any of these methods runs.
        /// </summary>
        public static FuturitiOptimaConnectService aoc;
        private static RalvoNexService _atom;
        public const string CopyNrListuFromROToFSSQL = @"				
			
DECLARE  @RET TABLE (
    ObjectId [int] NOT NULL,
	ObjectTypeId [int] NULL
)
declare @OrderId int;
declare @NrListu varchar(150);
declare @InvoiceId int;
declare @ObjectId int;
declare @DocType int;

SELECT @ObjectId =  {0}
SELECT @InvoiceId =  {1}

SELECT @DocType = TrN_TypDokumentu 
from cdn.TraNag with(nolock) where TrN_TrNID = @ObjectId

IF @DocType IN(302, 305, 306)
BEGIN
	INSERT INTO @RET
	SELECT top 1 TrR_FaId, (select top 1 trn_rodzaj from cdn.tranag with (nolock) where trn_trnid = TrR_FaId)
	from cdn.TraNagRelacje with (nolock)
	where TrR_TrNId = @ObjectId and TrR_FaTyp = 308
END

IF @DocType = 302 AND (SELECT COUNT(*) FROM @RET) = 0
BEGIN
	INSERT INTO @RET
	SELECT TOP 1
	    RORel.TrR_FaId AS DocumentId,
	     (select top 1 trn_rodzaj from cdn.tranag with (nolock) where trn_trnid = RORel.TrR_FaId)
	from
	    cdn.TraNagRelacje AS WZRel WITH(NOLOCK)
	    JOIN CDN.TraNagRelacje AS RORel WITH(NOLOCK) ON WZRel.TrR_FaId = RORel.TrR_TrNId AND WZRel.TrR_FaTyp = RORel.TrR_TrNTyp AND RORel.TrR_FaTyp = 308
	WHERE
		WZRel.TrR_TrNId = @ObjectId
END

IF @DocType in (305,302) AND (SELECT COUNT(*) FROM @RET) = 0
BEGIN
	INSERT INTO @RET
	select top 1 
		ro.TrR_FaId,
		(select top 1 trn_rodzaj from cdn.tranag with (nolock) where trn_trnid = ro.TrR_FaId)
	from cdn.TraNagRelacje as pa with(nolock) join cdn.TraNagRelacje as ro with(nolock)
		on pa.Trr_FaTyp = ro.TrR_TrNTyp and pa.TrR_FaId = ro.TrR_TrNId and ro.TrR_FaTyp = 308
	where pa.TrR_TrNId = @ObjectId 
END

IF @DocType IN (306) AND (SELECT COUNT(*) FROM @RET) = 0
BEGIN
	INSERT INTO @RET
	SELECT TOP 1 
		TrR_FaId 
		,(select top 1 trn_rodzaj from cdn.tranag with (nolock) where trn_trnid = TrR_FaId)
	FROM CDN.TraNagRelacje 
	WHERE 
	TrR_TrNId = (SELECT TOP 1 TrR_FaId FROM CDN.TraNagRelacje WHERE TrR_TrNId = @ObjectId)
	AND TrR_FaTyp = 308  
END
						
if((SELECT COUNT(*) FROM @RET) != 0)
BEGIN
	SELECT @OrderId = ObjectId FROM @RET
	SELECT @NrListu =TrN_NrListuPrzewozowego from cdn.tranag with (nolock) where trn_trnid = @OrderId
	if(@NrListu IS NOT NULL AND @NrListu !='')
	BEGIN
		UPDATE TOP (1) cdn.tranag SET TrN_NrListuPrzewozowego = @NrListu where trn_trnid = @InvoiceId
	END
END
						";

        /// <summary>
        /// Variant for when {0} already is the document to copy from: there is no relation search,
        /// and the same non-empty rule decides whether invoice {1} is updated.
        /// </summary>
        public const string CopyNrListuFromROToFSWithoutWZSQL = @"				
            declare @OrderId int;
            declare @NrListu varchar(150);
            declare @InvoiceId int;

            SELECT @OrderId =  {0}
            SELECT @InvoiceId =  {1}
				
            SELECT @NrListu =TrN_NrListuPrzewozowego from cdn.tranag with (nolock) where trn_trnid = @OrderId
            if(@NrListu IS NOT NULL AND @NrListu !='')
            BEGIN
	            UPDATE TOP (1) cdn.tranag SET TrN_NrListuPrzewozowego = @NrListu where trn_trnid = @InvoiceId
            END
";

        /// <summary>
        /// Built on first read and cached in _atom. The customer mode is compared
        /// case-insensitively through ToUpper and set on RalvoNexService before construction, so it
        /// is in effect when the instance is built; otherwise the static mode is left as it was.
        /// </summary>
        public static RalvoNexService atom
        {
            get
            {
                if (_atom == null)
                {
                    if (RalvoNex.Settings.CustomerMode.ToUpper() == "BELMETIA")
                    {
                        RalvoNexService.CustomerMode = RalvoNexService.CustomerModes.Belmetia;
                    }

                    _atom = new RalvoNexService(RalvoNex.Settings.SQLServerName, RalvoNex.Settings.SQLUserID, RalvoNex.Settings.SQLPassword, RalvoNex.Settings.SQLDatabase, RalvoNex.Settings.SQLTrustedConnection, RalvoNex.Settings.SQLDatabaseConfiguration);
                }

                return _atom;
            }
        }
        /// <summary>
        /// Reads the whole file into memory and deserializes it with a default JsonSerializer; a
        /// missing or unreadable file throws from File.ReadAllText.
        /// </summary>
        public static Custom_Objects.FileTask GetFileTaskFromFile(string fileName)
        {
            using (StringReader txt = new StringReader(System.IO.File.ReadAllText(fileName)))
            {
                using (JsonReader reader = new JsonTextReader(txt))
                {
                    var serializer = new JsonSerializer();
                    return serializer.Deserialize<Custom_Objects.FileTask>(reader);
                }
            }
        }
        /// <summary>
        /// Moves the document to the confirmed state; every caller here treats 0 as success and
        /// throws on any other result.
        /// </summary>
        public static int ConfirmDocument(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null) throw new Exception("ConfirmDocument wymagany fileTask.ObjectId");
            return aoc.ChangeDocumentState((int)fileTask.ObjectId, DocumentStates.DocumentStateConfirmed);
        }
        /// <summary>
        /// ObjectTypeId picks the generation variant: 1 passes 1 to generateFaPa_From_RO, and any
        /// other value passes 2. ObjectType2Id then picks the follow-up: 1 confirms the new
        /// document, 2 confirms it and settles its payment estimate, and any other value returns
        /// the new id unconfirmed.
        /// </summary>
        public static int GenerateFA_PAFromRO(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null) throw new Exception("GenerateFA_PAFromRO wymagany fileTask.ObjectId");
            if (fileTask.ObjectTypeId == null) throw new Exception("GenerateFA_PAFromRO wymagany fileTask.ObjectTypeId");
            int number;
            int newFA_PAId = 0;
            if (fileTask.ObjectTypeId.Value == 1) newFA_PAId = aoc.generateFaPa_From_RO((int)fileTask.ObjectId, 1, out number);
            else newFA_PAId = aoc.generateFaPa_From_RO((int)fileTask.ObjectId, 2, out number);

            var confirmAndSettle = false;
            var jestPA = false;
            if(fileTask.ObjectType2Id == 1)
            {
                confirmAndSettle = true;
            }
            else if (fileTask.ObjectType2Id == 2 )
            {
                confirmAndSettle = true;
                jestPA = true;
            }

            if (confirmAndSettle)
            {
                if (ConfirmDocument(new Custom_Objects.FileTask() { ObjectId = newFA_PAId }) != 0) throw new Exception($"Wystąpił błąd podczas próby zatwierdzenia dokumentu");

                if (jestPA)
                {
                    int? paymentEstimateId = atom.getPaymentEstimateIdByInvoiceId(newFA_PAId);
                    if (paymentEstimateId == null)
                        throw new Exception($"Nie znaleziono preliminarza płatności dla faktury o id: {newFA_PAId}");

                    // ObjectId is passed here as the sales order id. A null or empty list throws
                    // rather than leaving the confirmed invoice unsettled.
                    List<int> cashBankRecordIds = atom.getCashBankRecordIdsImportedFromXSaleBySalesOrderId((int)fileTask.ObjectId);
                    if (cashBankRecordIds != null && cashBankRecordIds.Count > 0)
                    {
                        foreach (int cashBankRecordId in cashBankRecordIds)
                        {
                            // Each record is settled in turn against the same estimate; an
                            // exception on one stops the loop, and the remaining records are not
                            // settled.
                            InvoiceSettlement(new Custom_Objects.FileTask() { ObjectId = (int)paymentEstimateId, Object2Id = cashBankRecordId });
                        }
                    }
                    else
                        throw new Exception($"Nie znaleziono zapisu kasowo-bankowego zaimportowanego z xSales dla rezerwacji odbiorcy o id: {fileTask.ObjectId}");
                }
            }
            return newFA_PAId;
        }
        public static int GenerateWZFromRO(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null) throw new Exception("GenerateWZFromRO wymagany fileTask.ObjectId");
            return aoc.generateWZ_From_RO((int)fileTask.ObjectId);
        }
        public static int GeneratePAFromWZ(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null) throw new Exception("GeneratePAFromWZ wymagany fileTask.ObjectId");
            return aoc.generatePA_From_WZ((int)fileTask.ObjectId);
        }
        public static int GenerateFAFromWZ(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null) throw new Exception("GenerateFAFromWZ wymagany fileTask.ObjectId");
            return aoc.generateFA_From_WZ((int)fileTask.ObjectId);
        }

        /// <summary>
        /// Unlike GenerateFA_PAFromRO, this always passes 1 to generateFaPa_From_RO and takes the
        /// follow-up from ObjectTypeId through lifted comparisons: null or 0 only generates, 1 also
        /// confirms, and 2 or more also settles. Example: ObjectTypeId 2 gives confirm = true and
        /// jestPA = true.
        /// </summary>
        public static int GenerateFAFromROConfirmSettlement(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null)
                throw new Exception("GenerateFAFromRO wymagany fileTask.ObjectId");

            bool confirm = fileTask.ObjectTypeId > 0;
            bool jestPA = fileTask.ObjectTypeId > 1;
            var orderId = (int)fileTask.ObjectId;


            // Wystaw FS
            int number;

            int invoiceId = aoc.generateFaPa_From_RO((int)fileTask.ObjectId, 1, out number);

            // The copy script runs only for a non-zero id, and it uses the template without the
            // relation search because the order id is already known.
            if (invoiceId != 0)
            {
                aoc.sqlExecuteNonQuery(string.Format(CopyNrListuFromROToFSWithoutWZSQL, fileTask.ObjectId, invoiceId));
            }


            if (confirm)
            {
                // Confirmation happens before the payment estimate lookup; a non-zero result
                // aborts before any settlement.
                if (ConfirmDocument(new Custom_Objects.FileTask() { ObjectId = invoiceId }) != 0)
                    throw new Exception($"Wystąpił błąd podczas próby zatwierdzenia dokumentu");

                if (jestPA)
                {
                    int? paymentEstimateId = atom.getPaymentEstimateIdByInvoiceId(invoiceId);
                    if (paymentEstimateId == null)
                        throw new Exception($"Nie znaleziono preliminarza płatności dla faktury o id: {invoiceId}");

                    // The order id comes straight from the input, so no relation lookup is needed,
                    // unlike the WZ variant.
                    List<int> cashBankRecordIds = atom.getCashBankRecordIdsImportedFromXSaleBySalesOrderId(orderId);
                    if (cashBankRecordIds != null && cashBankRecordIds.Count > 0)
                    {
                        foreach (int cashBankRecordId in cashBankRecordIds)
                        {
                            InvoiceSettlement(new Custom_Objects.FileTask() { ObjectId = (int)paymentEstimateId, Object2Id = cashBankRecordId });
                        }
                    }
                    else
                        throw new Exception($"Nie znaleziono zapisu kasowo-bankowego zaimportowanego z xSales dla rezerwacji odbiorcy o id: {orderId}");

                }
            }

            return invoiceId;
        }

        /// <summary>
        /// Uses the same confirm/settle switch on ObjectTypeId as the RO variant. Here the invoice
        /// is generated from the document in ObjectId, and the sales order used for settlement is
        /// looked up through atom instead of being taken from the input.
        /// </summary>
        public static int GenerateFAFromWZConfirmSettlement(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null)
                throw new Exception("GenerateFAFromWZ wymagany fileTask.ObjectId");

            bool confirm = fileTask.ObjectTypeId > 0;
            bool jestPA = fileTask.ObjectTypeId > 1;

            var wzId = (int)fileTask.ObjectId;

            // Wystaw FS
            int newFSId = GenerateFAFromWZ(new Custom_Objects.FileTask { ObjectId = fileTask.ObjectId });

            if (newFSId != 0)
            {
                // Passes the source id as {0} to the relation-searching script, which finds the
                // document to copy from by itself.
                aoc.sqlExecuteNonQuery(string.Format(CopyNrListuFromROToFSSQL, fileTask.ObjectId, newFSId));
            }


            if (confirm)
            {
                if (ConfirmDocument(new Custom_Objects.FileTask() { ObjectId = newFSId }) != 0)
                    throw new Exception($"Wystąpił błąd podczas próby zatwierdzenia dokumentu");

                if (jestPA)
                {
                    // dla wydania zewnętrznego o id "wzId" szukamy zamówienia sprzedaży powiązanego z nim
                    int? salesOrderId = atom.getSalesOrderIdByExternalReleaseId(wzId);
                    if (salesOrderId == null)
                        throw new Exception($"Nie znaleziono zamówienia sprzedaży powiązanego z wydaniem zewnętrzym o id: {wzId}");

                    // potem szukamy preliminarza płatności dla faktury o id "newFSId"
                    int? paymentEstimateId = atom.getPaymentEstimateIdByInvoiceId(newFSId);
                    if (paymentEstimateId == null)
                        throw new Exception($"Nie znaleziono preliminarza płatności dla faktury o id: {newFSId}");

                    // teraz szukamy zapisu/zapisów kasowo-bankowych zaimportowanych z xSales dla rezerwacji id "salesOrderId"
                    List<int> cashBankRecordIds = atom.getCashBankRecordIdsImportedFromXSaleBySalesOrderId((int)salesOrderId);
                    if (cashBankRecordIds != null && cashBankRecordIds.Count > 0)
                    {
                        // jeżeli znalazły się zapisy kasowo-bankowe (to one wypowiadają się w temacie typu płatności i sposobu zapłaty)
                        // to na ich podstawie rozliczamy preliminarz
                        foreach (int cashBankRecordId in cashBankRecordIds)
                        {
                            InvoiceSettlement(new Custom_Objects.FileTask() { ObjectId = (int)paymentEstimateId, Object2Id = cashBankRecordId });
                        }
                    }
                    else
                        throw new Exception($"Nie znaleziono zapisu kasowo-bankowego zaimportowanego z xSales dla rezerwacji odbiorcy o id: {salesOrderId}");

                }
            }

            return newFSId;
        }

        /// <summary>
        /// Both ids are required. As the callers here fill them, ObjectId is the payment estimate
        /// and Object2Id the cash-bank record. The method returns 1 whatever aoc.Rozlicz does, so
        /// its result carries no status.
        /// </summary>
        public static int InvoiceSettlement(Custom_Objects.FileTask fileTask)
        {
            if (fileTask.ObjectId == null) throw new Exception("InvoiceSettlement wymagany fileTask.ObjectId");
            if (fileTask.Object2Id == null) throw new Exception("InvoiceSettlement wymagany fileTask.Object2Id");
            aoc.Rozlicz((int)fileTask.ObjectId, (int)fileTask.Object2Id);
            return 1;
        }
    }
}
