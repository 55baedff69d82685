/*
 * Gives the setup's Testing page a client for the web service's SOAP operations. ISOAPService
 * declares the operations under the same contract namespace as the service's own ISOAPService, and
 * the two data contracts use the service's data namespace, so their XML matches what the service
 * exchanges. SOAPServiceClient gets its binding and address from the caller. For each operation it
 * unpacks a request object into arguments, calls the channel and wraps the result in a response
 * object. The request and response classes carry no attributes; they are plain holders and never
 * go over the wire themselves.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace MidaNo.ServiceReferenceTestingClient
{
    /// <summary>
    /// The operations of the web service that the Testing page calls.
    /// </summary>
    [ServiceContract(Namespace = "http://RalvoNex.Server.Services", ConfigurationName = "ISOAPService")]
    public interface ISOAPService
    {
        /// <summary>
        /// WCF derives each message's action and element names from the operation and parameter
        /// names, so these must match the service's contract exactly.
        /// </summary>
        [OperationContract]
        DateTime? GetServerTimestamp(string user, string password);

        [OperationContract]
        int GetArticlePackageCount(string user, string password);

        [OperationContract]
        string GetArticlePackage(string user, string password, int packageNumber);

        [OperationContract]
        string SendXML(string user, string password, byte[] message);

        [OperationContract]
        string GetSalesOrderStatus(string user, string password, string identifier);

        /// <summary>
        /// courierType goes over the wire as its member name, not its number.
        /// </summary>
        [OperationContract]
        ADocumentHeader GetSalesDocumentByWaybill(string user, string password, string waybill, CourierType courierType);

        [OperationContract]
        ADocumentHeader[] GetSalesOrderList2(string user, string password, DateTime? dateFrom, bool excludeAtomStore, int top, bool withAttribute);
    }

    /// <summary>
    /// The contract namespace must equal the one the service uses for its custom objects, or values
    /// would not match on reading.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public enum CourierType
    {
        /// <summary>
        /// Only DHL is declared, so reading a value the service sends that is not listed here
        /// fails.
        /// </summary>
        [EnumMember] DHL
    }

    /// <summary>
    /// Only DocumentId and DocumentNumber are declared; other members the service sends are skipped
    /// when reading.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public class ADocumentHeader
    {
        [DataMember]
        public int DocumentId { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }
    }

    /// <summary>
    /// Field names follow the operation's parameter names, and each response field is the operation
    /// name plus Result.
    /// </summary>
    public class GetServerTimestampRequest { public string user; public string password; }
    public class GetServerTimestampResponse { public DateTime? GetServerTimestampResult; }
    public class GetArticlePackageCountRequest { public string user; public string password; }
    public class GetArticlePackageCountResponse { public int GetArticlePackageCountResult; }
    public class GetArticlePackageRequest { public string user; public string password; public int packageNumber; }
    public class GetArticlePackageResponse { public string GetArticlePackageResult; }
    public class SendXMLRequest { public string user; public string password; public byte[] message; }
    public class SendXMLResponse { public string SendXMLResult; }
    public class GetSalesOrderStatusRequest { public string user; public string password; public string identifier; }
    public class GetSalesOrderStatusResponse { public string GetSalesOrderStatusResult; }
    public class GetSalesDocumentByWaybillRequest { public string user; public string password; public string waybill; public CourierType courierType; }
    public class GetSalesDocumentByWaybillResponse { public ADocumentHeader GetSalesDocumentByWaybillResult; }
    public class GetSalesOrderList2Request { public string user; public string password; public DateTime? dateFrom; public bool excludeAtomStore; public int top; public bool withAttribute; }
    public class GetSalesOrderList2Response { public ADocumentHeader[] GetSalesOrderList2Result; }

    /// <summary>
    /// The client of the web service, one method a request.
    /// </summary>
    public class SOAPServiceClient : ClientBase<ISOAPService>
    {
        /// <summary>
        /// Because binding and address are passed in, no client section of the configuration file
        /// is needed.
        /// </summary>
        public SOAPServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Channel is ClientBase's proxy, and the first call opens it. Faults and communication
        /// errors from the service are thrown out of these methods as they are.
        /// </summary>
        public GetServerTimestampResponse GetServerTimestamp(GetServerTimestampRequest request)
        {
            return new GetServerTimestampResponse { GetServerTimestampResult = Channel.GetServerTimestamp(request.user, request.password) };
        }

        public GetArticlePackageCountResponse GetArticlePackageCount(GetArticlePackageCountRequest request)
        {
            return new GetArticlePackageCountResponse { GetArticlePackageCountResult = Channel.GetArticlePackageCount(request.user, request.password) };
        }

        public GetArticlePackageResponse GetArticlePackage(GetArticlePackageRequest request)
        {
            return new GetArticlePackageResponse { GetArticlePackageResult = Channel.GetArticlePackage(request.user, request.password, request.packageNumber) };
        }

        public SendXMLResponse SendXML(SendXMLRequest request)
        {
            return new SendXMLResponse { SendXMLResult = Channel.SendXML(request.user, request.password, request.message) };
        }

        public GetSalesOrderStatusResponse GetSalesOrderStatus(GetSalesOrderStatusRequest request)
        {
            return new GetSalesOrderStatusResponse { GetSalesOrderStatusResult = Channel.GetSalesOrderStatus(request.user, request.password, request.identifier) };
        }

        public GetSalesDocumentByWaybillResponse GetSalesDocumentByWaybill(GetSalesDocumentByWaybillRequest request)
        {
            return new GetSalesDocumentByWaybillResponse { GetSalesDocumentByWaybillResult = Channel.GetSalesDocumentByWaybill(request.user, request.password, request.waybill, request.courierType) };
        }

        public GetSalesOrderList2Response GetSalesOrderList2(GetSalesOrderList2Request request)
        {
            return new GetSalesOrderList2Response { GetSalesOrderList2Result = Channel.GetSalesOrderList2(request.user, request.password, request.dateFrom, request.excludeAtomStore, request.top, request.withAttribute) };
        }
    }
}
