// STAND-IN for the Optima ERP API (FuturitiOptimaConnect). The ERP is a host program and is not
// rebuilt here: this plain stand-in lets the loader's code run. It makes no documents; each call
// is recorded (Calls, and a console line) and new document ids come from a counter.
using System;
using System.Collections.Generic;

namespace FuturitiOptimaConnect
{
    public class FuturitiOptimaConnectService
    {
        public enum DocumentStates
        {
            DocumentStateConfirmed = 1
        }

        private int lastDocumentId;

        /// <summary>
        /// What the loader asked of the ERP, one line a call.
        /// </summary>
        public List<string> Calls { get; } = new List<string>();

        public FuturitiOptimaConnectService(string optimaPath, string database, string login, string password)
        {
            record("Connect", optimaPath, database, login);
        }

        private void record(string method, params object[] arguments)
        {
            var call = method + "(" + string.Join(", ", arguments) + ")";
            Calls.Add(call);
            Console.WriteLine("Optima stand-in: " + call);
        }

        private int newDocument(string method, params object[] arguments)
        {
            record(method, arguments);
            return ++lastDocumentId;
        }

        /// <summary>
        /// 0 is success.
        /// </summary>
        public int ChangeDocumentState(int documentId, DocumentStates state)
        {
            record("ChangeDocumentState", documentId, state);
            return 0;
        }

        public int generateFaPa_From_RO(int orderId, int type, out int number)
        {
            var id = newDocument("generateFaPa_From_RO", orderId, type);
            number = id;
            return id;
        }

        public int generateWZ_From_RO(int orderId)
        {
            return newDocument("generateWZ_From_RO", orderId);
        }

        public int generatePA_From_WZ(int releaseId)
        {
            return newDocument("generatePA_From_WZ", releaseId);
        }

        public int generateFA_From_WZ(int releaseId)
        {
            return newDocument("generateFA_From_WZ", releaseId);
        }

        public int sqlExecuteNonQuery(string sql)
        {
            record("sqlExecuteNonQuery", string.Join(" ", sql.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
            return 0;
        }

        public void Rozlicz(int paymentEstimateId, int cashBankRecordId)
        {
            record("Rozlicz", paymentEstimateId, cashBankRecordId);
        }
    }
}
