/*
 * Declares the service's SOAP operations. WCF builds each endpoint message from these signatures,
 * so operation names, parameter names and types form the contract clients must match. Every
 * operation takes user and password first. AResponse and ODBPhoto travel as data contracts.
 */
using RalvoNex.Custom_Objects;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace QuataRel.Services
{
    /// <summary>
    /// The web service's SOAP contract: the operations that SOAPService offers.
    /// </summary>
    [ServiceContract(Namespace = "http://RalvoNex.Server.Services")]
    public interface ISOAPService
    {
        [OperationContract]
        string GetProFormaInvoiceList(string user, string password, string dateFrom, string dateTo, int status, int condition);

        [OperationContract]
        string GetAttachIdFromProForma(string user, string password, int documentFpfId);

        /// <summary>
        /// A void operation is still request-reply: the client waits until the call finishes and
        /// gets a fault if it fails.
        /// </summary>
        [OperationContract]
        void AddPhotoToProForma(string user, string password, int documentId, string filename, byte[] photoData);

        [OperationContract]
        void AddPhotoListToProForma(string user, string password, ODBPhoto[] photoList);

        [OperationContract]
        AResponse GetCustomerId(string user, string password, int? customerId, string code, string vatNumber);

        [OperationContract]
        string GetCustomerByCode(string user, string password, string code);

        [OperationContract]
        string AddAttributeToDocument(string user, string password, int documentId, string atrCode, string atrValue);

        [OperationContract]
        AResponse GetCustomerIdentifiersByParametersInOrder(string user, string password, string code, string nip, string email, List<string> parameterNamesOrderedList);

        /// <summary>
        /// This operation takes the same parameters as GetCustomerIdentifiersByParametersInOrder,
        /// plus onlyWithoutNip.
        /// </summary>
        [OperationContract]
        AResponse GetCustomerIdentifiersByParametersInOrderWithOptions(string user, string password, string code, string nip, string email, List<string> parameterNamesOrderedList, bool onlyWithoutNip);

        [OperationContract]
        AResponse SetCustomerAsIndividual(string user, string password, int customerId);

        [OperationContract]
        AResponse SetCustomerAsBusinessEntity(string user, string password, int customerId);

        [OperationContract]
        string GetCustomerList(string user, string password, string group, DateTime? updateDate);

        [OperationContract]
        string GetCustomerList2(string user, string password, string group, DateTime? updateDate, bool? isArchive);

        /// <summary>
        /// lastSyncDate is ref, so the reply carries a value back that replaces the caller's copy.
        /// One call both sends a date and receives one.
        /// </summary>
        [OperationContract]
        int GetCustomerListDiffPackageCount(string user, string password, ref DateTime? lastSyncDate);
    }
}
