namespace PelteRix.ServiceReferenceLocalhost {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://RalvoNex.Server.Services", ConfigurationName="ServiceReferenceLocalhost.ISOAPService")]
    public interface ISOAPService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageCountRespons" +
            "e")]
        int GetArticlePackageCount(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageResponse")]
        string GetArticlePackage(string user, string password, int packageNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetFile", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetFileResponse")]
        byte[] GetFile(string user, string password, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetFileById", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetFileByIdResponse")]
        byte[] GetFileById(string user, string password, int fileId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddDocumentResponse")]
        AResponse AddDocument(string user, string password, ADocument document);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentStatusResponse")]
        AResponse GetDocumentStatus(string user, string password, string identifier, ADocumentTypes? documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentHeader", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentHeaderResponse")]
        ADocumentHeader GetDocumentHeader(string user, string password, int? documentId, string identifier, ADocumentTypes? documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentPDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentPDFResponse")]
        byte[] GetDocumentPDF(string user, string password, int? documentId, string identifier, ADocumentTypes? documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateExternalReleaseOnWholeWareho" +
            "use", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateExternalReleaseOnWholeWarehouseResp" +
            "onse")]
        AResponse GenerateExternalReleaseOnWholeWarehouse(string user, string password, ADocument document);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusResponse")]
        AResponse GetExternalReleaseStatus(string user, string password, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusByOrderIde" +
            "ntifier", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusByOrderIdentif" +
            "ierResponse")]
        AResponse GetExternalReleaseStatusByOrderIdentifier(string user, string password, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseHeader", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseHeaderResponse")]
        ADocumentHeader GetExternalReleaseHeader(string user, string password, int? documentId, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleasePDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleasePDFResponse")]
        byte[] GetExternalReleasePDF(string user, string password, int? documentId, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SendXML", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SendXMLResponse")]
        string SendXML(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageRespon" +
            "se")]
        string GetArticleQuantityPackage(string user, string password, int packageNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageCount" +
            "Response")]
        int GetArticleQuantityPackageCount(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderStatusResponse")]
        string GetSalesOrderStatus(string user, string password, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceStatusResponse")]
        string GetInvoiceStatus(string user, string password, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetPromotions", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetPromotionsResponse")]
        string GetPromotions(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListCountRespon" +
            "se")]
        int GetArticlePriceListCount(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListPackageRes" +
            "ponse")]
        string GetArticlePriceListPackage(string user, string password, int packageNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddArticle", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddArticleResponse")]
        string AddArticle(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddOrEditCustomerBankAccount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddOrEditCustomerBankAcco" +
            "untResponse")]
        string AddOrEditCustomerBankAccount(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/EditArticle", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/EditArticleResponse")]
        string EditArticle(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SaveCustomer", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SaveCustomerResponse")]
        string SaveCustomer(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddInvoice", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceResponse")]
        string AddInvoice(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceToVatRegistry", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceToVatRegistryRespon" +
            "se")]
        string AddInvoiceToVatRegistry(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoicePDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoicePDFResponse")]
        byte[] GetSalesInvoicePDF(string user, string password, int documentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceXml", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceXmlResponse")]
        string GetSalesInvoiceXml(string user, string password, int documentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetProFormaInvoiceList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetProFormaInvoiceListResponse" +
            "")]
        string GetProFormaInvoiceList(string user, string password, string dateFrom, string dateTo, int status, int condition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPhotoToProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPhotoToProFormaResponse")]
        void AddPhotoToProForma(string user, string password, int documentId, string filename, byte[] photoData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPhotoListToProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPhotoListToProFormaRespons" +
            "e")]
        void AddPhotoListToProForma(string user, string password, ODBPhoto[] photoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetAttachIdFromProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetAttachIdFromProFormaRespo" +
            "nse")]
        string GetAttachIdFromProForma(string user, string password, int documentFpfId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerByCode", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerByCodeResponse")]
        string GetCustomerByCode(string user, string password, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerId", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdResponse")]
        AResponse GetCustomerId(string user, string password, int? customerId, string code, string vatNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToDocumentRespon" +
            "se")]
        string AddAttributeToDocument(string user, string password, int invoiceId, string atrCode, string atrValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetEmployeesList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetEmployeesListResponse")]
        Employee[] GetEmployeesList(string user, string password, bool all);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList2", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList2Response")]
        string GetCustomerList2(string user, string password, string groupString, System.DateTime? updateDate, bool? isArchive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListResponse")]
        string GetCustomerList(string user, string password, string groupString, System.DateTime? updateDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleRelationship", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleRelationshipRespo" +
            "nse")]
        string GetArticleRelationship(string user, string password, byte[] articleCodeListXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetSalesOrderPayment", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetSalesOrderPaymentRespons" +
            "e")]
        string SetSalesOrderPayment(string user, string password, int? documentId, string guid, int paymentFormId, decimal value, string currency);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceIdBySalesOrderGuid", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceIdBySalesOrderGuidRe" +
            "sponse")]
        int GetInvoiceIdBySalesOrderGuid(string user, string password, string guid);

        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddWarehouse", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddWarehouseResponse")]
        int? AddWarehouse(string user, string password, int? typeId, string code, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddDocumentKB", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddDocumentKBResponse")]
        string AddDocumentKB(string user, string password, byte[] message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetServerTimestamp", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetServerTimestampResponse")]
        System.DateTime? GetServerTimestamp(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderHeaderListRes" +
            "ponse")]
        string GetSalesOrderHeaderList(string user, string password, int? top, int? customerId, System.DateTime? date, string sortBy, bool desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceHeaderLis" +
            "tResponse")]
        string GetSalesInvoiceHeaderList(string user, string password, int? top, int? customerId, System.DateTime? date, string sortBy, bool desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsHeaderListResponse")]
        string GetReceiptsHeaderList(string user, string password, int? top, int? customerId, System.DateTime? date, string sortBy, bool desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderListResponse")]
        string GetSalesOrderList(string user, string password, int? top, int? customerId, System.DateTime? date, string sortBy, bool desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceListResponse")]
        string GetSalesInvoiceList(string user, string password, int? top, int? customerId, System.DateTime? date, string sortBy, bool desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsListResponse")]
        string GetReceiptsList(string user, string password, int? top, int? customerId, System.DateTime? date, string sortBy, bool desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistory", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryResponse")]
        string GetCustomerHistory(string user, string password, int customerId, System.DateTime? date, bool withOrders);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryWithBalance", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryWithBala" +
            "nceResponse")]
        string GetCustomerHistoryWithBalance(string user, string password, int customerId, System.DateTime? date, bool withOrders);

        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesDocumentByWaybill", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesDocumentByWaybillR" +
            "esponse")]
        ADocumentHeader GetSalesDocumentByWaybill(string user, string password, string waybill, CourierType courierType);
    }
}
