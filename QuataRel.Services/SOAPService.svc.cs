/*
 * Exposes SOAP operations for pro forma invoices, their attachments and photos, and customer
 * lookup, update and listing, all delegating data access to the shared `atom` object. Every public
 * operation first checks the user and password with UserAndPasswordIsOk, logs through say or
 * sayException, and returns either an XML string, an AResponse or a numeric code. Photo uploads
 * are written to disk under GUID-prefixed names, and an XML file describing them is saved to a
 * separate folder. GetCustomerListDiffPackageCount starts a background thread that writes customer
 * package files, guarded by a lock and by static fields shared across calls.
 */
using RalvoNex;
using RalvoNex.Custom_Objects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;


namespace QuataRel.Services
{
    partial class SOAPService : ISOAPService
    {
        /// <summary>
        /// Builds a Documents XML listing pro forma invoices between two dates, each with its
        /// Attributes when there are any. A failed login returns null, while invalid input or a
        /// failure while building returns the string from atom.xmlErrorMsg.
        /// </summary>
        public string GetProFormaInvoiceList(string user, string password, string dateFrom, string dateTo, int status, int condition)
        {
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                return null;
            }

            // Accepted status values are 0, 1 and 2, and condition values are 0 to 3; both are
            // passed unchanged to atom.GetProFormaInvoices.
            if (!new int[] { 0, 1, 2 }.Contains(status))
            {
                var stringInvalidStatus = "Nieprawidłowa wartość w polu status";
                sayException(user, MethodBase.GetCurrentMethod().Name, string.Format(stringInvalidStatus), null);
                return atom.xmlErrorMsg(stringInvalidStatus);
            }

            if (!new int[] { 0, 1, 2, 3 }.Contains(condition))
            {
                var stringInvalidCondition = "Nieprawidłowa wartość w polu condition";
                sayException(user, MethodBase.GetCurrentMethod().Name, string.Format(stringInvalidCondition), null);
                return atom.xmlErrorMsg(stringInvalidCondition);
            }
            
            // These initial values only satisfy definite assignment: either both parses succeed
            // and overwrite them, or the method returns.
            DateTime dFrom = DateTime.Now;
            DateTime dTo = DateTime.Now;
            try
            {
                // DateTime.Parse uses the current culture, and .Date drops the time part, so
                // "2020-01-05 14:30" becomes midnight of that day.
                dFrom = DateTime.Parse(dateFrom).Date;
                dTo = DateTime.Parse(dateTo).Date;
            }
            catch (Exception e)
            {
                var stringInvalidDateTimeFormat = "Nieprawidłowy format daty";
                sayException(user, MethodBase.GetCurrentMethod().Name, string.Format(stringInvalidDateTimeFormat + ": {0}", e.Message), null);
                return atom.xmlErrorMsg(string.Format(stringInvalidDateTimeFormat + ": {0}", e.Message));
            }


            try
            {
                DataTable pfList = atom.GetProFormaInvoices(dFrom, dTo, status, condition);

                XDocument xDoc = new XDocument(
                    new XDeclaration("1.0", "utf-8", null));

                XElement docsElement = new XElement("Documents");
                xDoc.Add(docsElement);

                foreach (DataRow row in pfList.Rows)
                {
                    // Attributes are fetched with one extra query per invoice row, keyed by its
                    // id. The (int) unbox throws if the column is not a boxed int, and the outer
                    // catch then returns the error XML.
                    DataTable pfAtrList = atom.GetProFormaInvoicesAtr((int)row["TrN_TrNID"]);
                    XElement newDocElement = new XElement("Document");
                    newDocElement.Add(new XElement("DocumentId", row["TrN_TrNID"].ToString()));
                    newDocElement.Add(new XElement("DocumentNumber", row["TrN_NumerPelny"].ToString()));
                    newDocElement.Add(new XElement("DocumentStatus", row["TrN_Bufor"].ToString()));
                    newDocElement.Add(new XElement("DocumentDate", row["Trn_DataDok"].ToString()));
                    newDocElement.Add(new XElement("CustomerCode", row["Knt_Kod"].ToString()));
                    newDocElement.Add(new XElement("CustomerName", row["knt_nazwa1"].ToString()));
                    newDocElement.Add(new XElement("DocumentNetValue", row["Trn_RazemNetto"].ToString()));
                    // The Attributes element is only created when the invoice has attribute rows,
                    // so documents without attributes carry no empty Attributes node.
                    if (pfAtrList.Rows.Count == 0)
                    {
                        docsElement.Add(newDocElement);
                    }
                    else
                    {
                        XElement attributes = new XElement("Attributes");
                        newDocElement.Add(attributes);

                        foreach (DataRow attr in pfAtrList.Rows)
                        {
                            XElement att = new XElement("Attribute");
                            // Attribute rows are read by position: column 0 is the name and column
                            // 1 the value.
                            att.Add(new XElement("AttributeName", attr[0].ToString()));
                            att.Add(new XElement("AttributeValue", attr[1].ToString()));
                            attributes.Add(att);
                        }


                        docsElement.Add(newDocElement);
                    }


                }

                // XDocument.ToString omits the declaration, so it is written out explicitly and
                // placed in front on its own line.
                return xDoc.Declaration.ToString() + Environment.NewLine + xDoc.ToString();
            }
            catch (Exception e)
            {
                var stringErrorOnSave = "Błąd podczas generowania pliku";
                sayException(user, MethodBase.GetCurrentMethod().Name, string.Format(stringErrorOnSave + ": {0}", e.Message), null);
                return atom.xmlErrorMsg(string.Format(stringErrorOnSave + ": {0}", e.Message));
            }
        }

        /// <summary>
        /// Pobranie dołączonych Fileów przypiętych do dokumentu FPF
        /// </summary>
        /// <param name="documentFpfId">Id faktury proforma</param>
        public string GetAttachIdFromProForma(string user, string password, int documentFpfId)
        {
            // Unlike GetProFormaInvoiceList, a failed login here returns an error XML instead of
            // null.
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetAtchIdFromProForma", "błąd logowania", null);
                return atom.xmlErrorMsg(string.Format("błąd logowania"));
            }

            // One lookup yields the linked OBD id, the customer code and the invoice's full name.
            // All three empty means no such invoice, while an empty OBD id alone means the invoice
            // exists but has no OBD document.
            atom.checkRelationProFormaObd(documentFpfId, out int? local_idObd, out string local_customerCode, out string local_FPFFullName);

            if (!local_idObd.HasValue && String.IsNullOrWhiteSpace(local_customerCode) && String.IsNullOrWhiteSpace(local_FPFFullName))
            {
                sayException(user, "GetAtchIdFromProForma", "Brak faktury FPF o podanym Id", null);
                return atom.xmlErrorMsg(string.Format("Brak faktury FPF o podanym Id"));
            }

            if (!local_idObd.HasValue)
            {
                sayException(user, "GetAtchIdFromProForma", "Brak dokumentu OBD powiązanego z fakturą", null);
                return atom.xmlErrorMsg(string.Format("Brak dokumentu OBD powiązanego z fakturą"));
            }




            // local_idObd is known to have a value here, because the check above returned
            // otherwise.
            DataTable local_attributes = atom.getAttachIDFromFPF(local_idObd);
            XDeclaration local_decl = new XDeclaration("1.0", "utf-8", "yes");
            // Each attachment row is mapped by position: column 0 becomes FileId and column 1
            // FileName.
            XDocument local_doc = new XDocument(

                new XElement("Attachments",
                from dr in local_attributes.AsEnumerable()

                select new XElement("Attachment",

                new XElement("FileId", dr[0].ToString()),
                new XElement("FileName", dr[1].ToString()))

                ));

            // The declaration is not part of local_doc, so it is turned into a string separately
            // and prefixed, just like in GetProFormaInvoiceList.
            return local_decl?.ToString() + Environment.NewLine + local_doc.ToString();
        }


        /// <summary>
        /// Wraps a single photo in a one-element list and passes it to the private list-based
        /// overload.
        /// </summary>
        public void AddPhotoToProForma(string user, string password, int documentId, string filename, byte[] photoData)
        {
            AddPhotoToProForma(user, password, new List<ODBPhoto> {                
                new ODBPhoto { DocumentId = documentId, FileName = filename, PhotoData = photoData } });
        }
        public void AddPhotoListToProForma(string user, string password, ODBPhoto[] photoList)
        {
            // A null list returns at once, before any login check or logging.
            if (photoList == null)
            {
                return;
            }
            AddPhotoToProForma(user, password, photoList.ToList());
        }

        void saveFile(string pathWithFileName, byte[] fileBytes)
        {
            // File.WriteAllBytes creates the file or overwrites an existing one; the GUID prefix
            // added by the caller keeps names distinct.
            File.WriteAllBytes(pathWithFileName, fileBytes);
        }

        /// <summary>
        /// Dodanie przeslanych plików (Photos) do obsługi przyjęcia osadów do ProFormy (pliki graficzne)
        /// </summary>
        private string AddPhotoToProForma(string user, string password, List<ODBPhoto> photos)
        {
            // Stores the uploaded photos in the configured photo folder and saves an XML file
            // listing them with the invoice's OBD id, full name and customer code. The invoice is
            // taken from photos[0], so an empty list throws inside the try and yields a failure
            // XML.
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                return null;
            }


            try
            {
                // Every photo in the batch is attached to the invoice of the first photo; the
                // DocumentId values of the other photos are not read.
                atom.checkRelationProFormaObd(photos[0].DocumentId, out int? local_idObd, out string local_customerCode, out string local_FPFFullName);

                // Only a missing invoice stops the upload; an invoice without a linked OBD
                // document continues and is written with IdOBD -1 further down.
                if (!local_idObd.HasValue && String.IsNullOrWhiteSpace(local_customerCode) && String.IsNullOrWhiteSpace(local_FPFFullName))
                {
                    sayException(user, MethodBase.GetCurrentMethod().Name, "Brak faktury FPF o podanym Id", null);
                    return null;
                }


                Dictionary<string, string> pathFilesMapping = new Dictionary<string, string>();

                //Dodanie przeslanych plików (Photos) do obsługi przyjęcia osadów do ProFormy (pliki graficzne)


              
                string photoFilePathLocal = SettingsMain.Default.photoFilePath;

                // Appending the separator lets the folder path be concatenated directly with the
                // file name below.
                if (!photoFilePathLocal.EndsWith("\\")) photoFilePathLocal += "\\";
                if (!Directory.Exists(photoFilePathLocal))
                {
                    sayException(user, MethodBase.GetCurrentMethod().Name, "Podana ścieżka do plików jest nieprawidłowa", null);
                    return null;
                }

                foreach (ODBPhoto onePhoto in photos)
                {
                    try
                    {
                        var guid = Guid.NewGuid();
                        // Only the file-name part of the client's name is kept, so the file goes
                        // straight into the photo folder. For example, "a\b.jpg" is stored as
                        // "<guid>_b.jpg".
                        var processFullFilePath = $"{photoFilePathLocal}{guid}_{Path.GetFileName(onePhoto.FileName)}";
                        saveFile(processFullFilePath, onePhoto.PhotoData);
                        // The key is the stored path, which is unique because of the GUID, and the
                        // value is the client-supplied name; both end up in the Path elements of
                        // the XML.
                        pathFilesMapping.Add(processFullFilePath, onePhoto.FileName);
                    }
                    catch (Exception ex)
                    {
                        // The exception is rethrown, so the outer catch returns a failure XML;
                        // files saved earlier in the loop stay on disk.
                        Console.WriteLine("Błąd podczas zapisywania pliku {0}, {1}", onePhoto.FileName, ex.Message);
                        throw;
                    }
                }

                // The XML needs a number in IdOBD, so a missing OBD id is written as -1.
                int? tempIdOBD = local_idObd.HasValue ? local_idObd : -1;

                //Plik XML do wykonanej akcji
                XDocument xAddPhotoToProForma = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new XElement("Document",
                new XElement("IdDoc", photos[0].DocumentId),
                new XElement("IdOBD", tempIdOBD),
                new XElement("FullName", local_FPFFullName),
                new XElement("Customer", local_customerCode),
                new XElement("Photos",
                 from element in pathFilesMapping
                 select new XElement("Path",
                 element.Key, new XAttribute("FileName", element.Value)))));

                //Nazwa pliku XML
                Guid xFileGuid = Guid.NewGuid();
                // The XML file is named "addPhotoToProForma_<guid>.xml", and this name is what the
                // success response returns.
                string xFileName = $"{xFileGuid}.xml";
                xFileName = string.Format("{0}_{1}", "addPhotoToProForma", xFileName);
                // The name is joined to RecivedFolder with a backslash, without the
                // trailing-separator check used for the photo folder.
                string xFilePathAndName = SettingsMain.Default.RecivedFolder + "\\" + xFileName;
                xAddPhotoToProForma.Save(xFilePathAndName);
                say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, xFileName);

                return RalvoNexService.getReturnXML(true, xFileName);
            }
            catch(Exception ex)
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, ex);
                return RalvoNexService.getReturnXML(false, ex.Message);
            }
            
        }

        /// <summary>
        /// Looks up a customer id by id, code or VAT number, returning it in MessageId with OK
        /// true. The error codes are -2 for login, -3 for no match and -1 for an exception.
        /// </summary>
        public AResponse GetCustomerId(string user, string password, int? customerId, string code, string vatNumber)
        {
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                return new AResponse() { OK = false, Message = "błąd logowania", MessageId = -2 };
            }
            try
            {
                int? dataTableCustomerId = null;

                // The three lookups run in this order, and each non-empty criterion overwrites the
                // previous result. If both code and vatNumber are given, the VAT number lookup
                // decides the answer.
                if (customerId != null)
                {
                    dataTableCustomerId = atom.getCustomerId(null, null, customerId);
                }
                if (!String.IsNullOrWhiteSpace(code))
                {
                    dataTableCustomerId = atom.getCustomerId(null, code, null);
                }
                if (!String.IsNullOrWhiteSpace(vatNumber))
                {
                    dataTableCustomerId = atom.getCustomerId(vatNumber, null, null);
                }

                // Both null and 0 from atom.getCustomerId count as "not found".
                if (dataTableCustomerId == null || dataTableCustomerId == 0)
                {
                    say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-3 Brak danych");
                    return new AResponse() { OK = false, Message ="Brak danych", MessageId = -3 };
                }

                say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, dataTableCustomerId.ToString());
                return new AResponse() { OK = true, MessageId = dataTableCustomerId};
            }
            catch (Exception e)
            {
                // After logging, execution falls through to the generic -1 response below the
                // catch.
                sayException(user, MethodBase.GetCurrentMethod().Name, e);
            }
            say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-1 Błąd funkcji");
            return new AResponse() { OK = false, Message = "Błąd funkcji", MessageId = -1 };
        }

        public string GetCustomerByCode(string user, string password, string code)
        {
   
            // Looks up by code only; GetCustomerBy's nip and id arguments are left null.
            return GetCustomerBy(user, password, null, code, null);
        }

        /// <summary>
        /// Returns the customer XML built by atom.DataTableToCustomerXml, or a status XML with -2,
        /// -3 or -1 on failure.
        /// </summary>
        private string GetCustomerBy(string user, string password, string nip, string code, int? id)
        {
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                return RalvoNexService.getReturnXML_XDocument(false, "błąd logowania", -2).ToString();
            }
            try
            {
                DataTable customers = atom.getCustomerList(nip, code, id, null, false);
                if (customers == null || customers.Rows.Count == 0)
                {
                    say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-3 Brak danych");
                    return RalvoNexService.getReturnXML_XDocument(false, "Brak danych", -3).ToString();
                }
                // Attributes and accounts are loaded only for the first matching row, using column
                // 0 cast to int as the customer id.
                DataTable customerAttributes = atom.getCustomerAttributes((int)customers.Rows[0][0]);
                DataTable customerAccounts = atom.getCustomerAccounts((int)customers.Rows[0][0]);
                XDocument local_xDoc = atom.DataTableToCustomerXml(customers, customerAttributes, customerAccounts);

                // The log records how many rows matched, even though only the first supplies
                // attributes and accounts.
                say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, customers.Rows.Count.ToString());
                return local_xDoc.Declaration.ToString() + Environment.NewLine + local_xDoc.ToString();
            }
            catch (Exception e)
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, e);
            }
            say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-1 Błąd funkcji");
            return RalvoNexService.getReturnXML_XDocument(false, "Błąd funkcji", -1).ToString();
        }

        public string AddAttributeToDocument(string user, string password, int documentId, string atrCode, string atrValue)
        {
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                return RalvoNexService.getReturnXML_XDocument(false, "błąd logowania", -2).ToString();
            }

            // Both the attribute code and its value must be non-empty before the database is
            // touched.
            if (string.IsNullOrEmpty(atrCode) || string.IsNullOrEmpty(atrValue))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błędne dane", null);
                return RalvoNexService.getReturnXML_XDocument(false, "błędne dane", -2).ToString();
            }
            int atomResult;
            try
            {
                atomResult = atom.AddAtrToDoc(documentId, atrCode, atrValue);
            }
            catch (Exception)
            {
                say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-1 Błąd funkcji");
                return RalvoNexService.getReturnXML_XDocument(false, "Błąd funkcji", -1).ToString();
            }
            // AddAtrToDoc reports -1 for an unknown document and -2 for an unknown attribute; any
            // other value is treated as success.
            switch (atomResult)
            {
                case -1:
                    sayException(user, "AddAttributeToInvoice", "brak dokumentu", null);
                    return RalvoNexService.getReturnXML_XDocument(false, "brak dokumentu", -2).ToString();
                case -2:
                    sayException(user, "AddAttributeToInvoice", "brak atrybutu", null);
                    return RalvoNexService.getReturnXML_XDocument(false, "brak atrybutu", -2).ToString();
            }
            return RalvoNexService.getReturnXML_XDocument(true, "dodano lub zmieniono atrybut", -2).ToString();
        }

        public AResponse GetCustomerIdentifiersByParametersInOrder(string user, string password, string code, string nip, string email, List<string> parameterNamesOrderedList)
        {
            // Calls the options version with onlyWithoutNip set to false.
            return GetCustomerIdentifiersByParametersInOrderWithOptions(user, password, code, nip, email, parameterNamesOrderedList, false);
        }

        /// <summary>
        /// Tries the lookup criteria in the caller's order and stops at the first one that finds a
        /// customer. The first row gives MessageId from CustomerId and Message from CustomerCode.
        /// </summary>
        public AResponse GetCustomerIdentifiersByParametersInOrderWithOptions(string user, string password, string code, string nip, string email, List<string> parameterNamesOrderedList, bool onlyWithoutNip)
        {
            AResponse result = new AResponse();
            result.OK = false;
            try
            {           
                say(sayTypes.odbieram, user, MethodBase.GetCurrentMethod().Name, "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                    result.Message= "błąd logowania";
                    result.MessageId= -2;
                    return result;
                }
                DataTable dtResult = null;

                // The list is copied and normalised first, so an unknown, empty or null list still
                // produces the default order code, nip, email.
                var preparedParameterNamesOrderedList = PrepareParameterNamesOrderedList(parameterNamesOrderedList != null ? parameterNamesOrderedList.ToList() : null);
                foreach (string tempParameterName in preparedParameterNamesOrderedList)
                {
                    // A criterion with an empty value is skipped, and the next one is tried. The
                    // NIP test looks at atom.getOnlyNumbers(nip) but passes the raw nip, and
                    // onlyWithoutNip is applied to code and email lookups but not to the NIP
                    // lookup.
                    if (tempParameterName == "code" && !string.IsNullOrEmpty(code))
                        dtResult = atom.getCustomerList(null, code, null, null, onlyWithoutNip);
                    else if (tempParameterName == "nip" && !string.IsNullOrEmpty(atom.getOnlyNumbers(nip)))
                        dtResult = atom.getCustomerList(nip, null, null, null, false);
                    else if (tempParameterName == "email" && !string.IsNullOrEmpty(email))
                        dtResult = atom.getCustomerList(null, null, null, email, onlyWithoutNip);

                    // Stopping at the first non-empty table gives the earlier criterion priority.
                    // With order ["email","code"] and both found, the email match is returned.
                    if (dtResult != null && dtResult.Rows.Count > 0)
                    {
                        break;
                    }
                }



                if (dtResult?.Rows?.Count > 0)
                {
                    DataRow row = dtResult.Rows[0];
                    result.MessageId = Convert.ToInt32(row["CustomerId"]);
                    result.Message = row["CustomerCode"].ToString();
                    result.OK = true;

                    return result;
                }


                if (dtResult == null || dtResult.Rows.Count == 0)
                {
                    say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-3 Brak danych");
                    result.Message = "brak danych";
                    result.MessageId = -3;
                }
                return result;              
            }
            catch (Exception e)
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, e);
                // On an exception the message text is returned with OK still false; MessageId is
                // not set here.
                result.Message = e.Message;
                return result;
            }
        }

        public AResponse SetCustomerAsIndividual(string user, string password, int customerId)
        {
            AResponse result = new AResponse();
            result.OK = false;
            try
            {
                say(sayTypes.odbieram, user, MethodBase.GetCurrentMethod().Name, "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                    result.Message = "błąd logowania";
                    result.MessageId = -2;
                    return result;
                }

                // On success MessageId echoes the customer id; any exception from the update gives
                // OK false and MessageId -1.
                atom.setCustomerAsIndividual(customerId);
                result.OK = true;
                result.MessageId =customerId;
                return result;
            }
            catch (Exception e)
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, e);
                result.Message = e.Message;
                result.MessageId = -1;
                return result;
            }
        }

        public AResponse SetCustomerAsBusinessEntity(string user, string password, int customerId)
        {
            AResponse result = new AResponse();
            result.OK = false;
            try
            {
                say(sayTypes.odbieram, user, MethodBase.GetCurrentMethod().Name, "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                    result.Message = "błąd logowania";
                    result.MessageId = -2;
                    return result;
                }

                // Mirrors SetCustomerAsIndividual, calling atom.setCustomerAsBusinessEntity
                // instead.
                atom.setCustomerAsBusinessEntity(customerId);
                result.OK = true;
                result.MessageId = customerId;
                return result;
            }
            catch (Exception e)
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, e);
                result.Message = e.Message;
                result.MessageId = -1;
                return result;
            }
        }

        /// <summary>
        /// Normalises the requested criteria: it lower-cases and trims each name, drops unknown
        /// names and repeats, and keeps the order of first occurrence. For example, ["
        /// NIP","Code","nip","phone"] becomes ["nip","code"].
        /// </summary>
        private List<string> PrepareParameterNamesOrderedList(List<string>parameterNamesOrderedList)
        {
            List<string> result = new List<string>();

            if (parameterNamesOrderedList != null && parameterNamesOrderedList.Count > 0)
            {
                foreach (var parameterName in parameterNamesOrderedList)
                {
                    // A null entry throws a NullReferenceException here, which the caller's catch
                    // turns into a failed AResponse.
                    switch (parameterName.ToLower().Trim())
                    {
                        case "code":
                            if (result.Contains("code"))
                                break;

                            result.Add("code");
                            break;
                        case "nip":
                            if (result.Contains("nip"))
                                break;

                            result.Add("nip");
                            break;
                        case "email":
                            if (!result.Contains("email"))
                                result.Add("email");
                            break;
                    }
                }
            }

            // When nothing usable remains, including for a null or empty input, all three criteria
            // are used in the default order.
            if (result.Count <= 0)
            {
                result.Add("code"); result.Add("nip"); result.Add("email");
            }

            return result;
        }

        public string GetCustomerList2(string user, string password, string group, DateTime? updateDate, bool? isArchive)
        {
            // Passes isArchive through, while GetCustomerList always passes null for it.
            return GetCustomersList(user, password, group, updateDate, isArchive);

        }

        public string GetCustomerList(string user, string password, string group, DateTime? updateDate)
        {
            return GetCustomersList(user, password, group, updateDate, null);

        }
        /// <summary>
        /// Returns the customer list XML from atom.DataTableToCustomerListXml filtered by group,
        /// update date and archive flag, or a status XML with -2, -3 or -1.
        /// </summary>
        private string GetCustomersList(string user, string password, string group, DateTime? updateDate, bool? isArchive)
        {
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, MethodBase.GetCurrentMethod().Name, "błąd logowania", null);
                return RalvoNexService.getReturnXML_XDocument(false, "błąd logowania", -2).ToString();
            }
            try
            {
                DataTable customers = atom.GetCustomers(group,updateDate, isArchive);
                if (customers == null || customers.Rows.Count == 0)
                {
                    say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-3 Brak danych");
                    return RalvoNexService.getReturnXML_XDocument(false, "Brak danych", -3).ToString();
                }


                XDocument local_xDoc = atom.DataTableToCustomerListXml(customers);

                say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, customers.Rows.Count.ToString());
                return local_xDoc.Declaration.ToString() + Environment.NewLine + local_xDoc.ToString();
            }
            catch (Exception e)
            {
                // Exceptions are logged with say rather than sayException, and then fall through
                // to the -1 response.
                say(sayTypes.zwracam, user, MethodBase.GetCurrentMethod().Name, "-1:" + e.Message);

            }

            return RalvoNexService.getReturnXML_XDocument(false, "Błąd funkcji", -1).ToString();

        }

        /// <summary>
        /// Returns the number of package files the background generator will write, 0 if there are
        /// no changed customers, -2 on a failed login or -3 on an error. When a new count is
        /// computed, lastSyncDate is moved to the database time minus three minutes, ready for the
        /// next call.
        /// </summary>
        public int GetCustomerListDiffPackageCount(string user, string password, ref DateTime? lastSyncDate)
        {
            say(sayTypes.odbieram, user, "GetCustomerListDiffCount", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetCustomerListDiffCount", "błąd logowania", null);
                return -2;
            }

            int result = -1;
            //zapas do strefy czasowej serwera atomu
            DateTime lastSyncDateRemoved = atom.GetDateTimeSql().AddMinutes(-3);
            try
            {
                // Only one package generator thread runs at a time, and the lock keeps two calls
                // from both starting one. While it is alive, the count worked out when it started
                // is returned, and the caller's lastSyncDate is left unchanged.
                lock (SOAPService.customerPackageGeneratorLock)
                if (SOAPService.customerPackageGenerator == null || !SOAPService.customerPackageGenerator.IsAlive)
                {
                    // The count uses the same group and lastSyncDate that the generator thread is
                    // given below, with isArchive set to false.
                    int customersCount = atom.GetCustomers(SettingsMain.Default.articleGroupName_GetCustomerListByNIP, lastSyncDate, false).Rows.Count;
                    if (customersCount > 0)
                    {

                        //czyszczenie plikow w tamtym miejscu
                        foreach (string file in Directory.GetFiles(SettingsMain.Default.CustomerPackageTempFolder))
                        {
                            // Only leftover .xml files whose names start with "customerPackage"
                            // are removed from the temporary folder, so earlier packages cannot
                            // mix with the new ones.
                            if(Path.GetExtension(file).ToUpper()==".XML"&&Path.GetFileName(file).StartsWith("customerPackage"))
                                File.Delete(file);
                        }


                        // The package count is rounded up; for example, 250 customers with a limit
                        // of 100 gives ceiling(2.5) = 3. A limit of 0 or less means one package.
                        if (SettingsMain.Default.CustomerXmlMaxItemsCount > 0)
                            result = Convert.ToInt32(Math.Ceiling((decimal)customersCount / SettingsMain.Default.CustomerXmlMaxItemsCount));
                        else result = 1;
                        // Stored statically so that calls arriving while the generator is still
                        // running get the same count back.
                        SOAPService.lastCustomerPackageCount = result;

                        // A lambda cannot capture a ref parameter, so the value is copied into a
                        // local before the thread is created.
                        var lastSyncDateTemp = lastSyncDate;
                        SOAPService.customerPackageGenerator = new Thread(() => atom.generateCustomerListXML(SettingsMain.Default.CustomerPackageTempFolder + @"\customerPackage.xml", lastSyncDateTemp, SettingsMain.Default.articleGroupName_GetCustomerListByNIP, SettingsMain.Default.CustomerSubGroup, SettingsMain.Default.CustomerXmlMaxItemsCount));
                        SOAPService.customerPackageGenerator.Start();
                    }
                    else result = 0;
                }
                else return SOAPService.lastCustomerPackageCount;
            }
            catch (Exception e)
            {
                sayException(user, "GetCustomerListDiffCount", e);
                return (-3);
            }

            // Reached only when a count was computed, including 0. The new value was read before
            // the lock, so changes made during generation fall inside the next window.
            lastSyncDate = lastSyncDateRemoved;
            return result;
        }
    }

}
