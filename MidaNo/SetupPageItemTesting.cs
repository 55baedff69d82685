/*
 * Describes the tests the setup's Testing page can run and holds the state of each one: its kind,
 * whether it is enabled, its result, and the service's answer or error. ToString puts the result
 * first, so a new test shows as "[Unset] title".
 */
namespace MidaNo
{
    public enum ItemTestingTypes
    {
        DbVersion,
        WsLogin,
        WsGetArticlePackageCount,
        WsSendXML,
        WsGetSalesDocumentByWaybill,
        WsSendXMLLoaded,
        WsGetArticlePackage,
        WsExportOrders,
        Autoupdater
    }

    public enum ItemTestingResultTypes
    {
        /// <summary>
        /// Unset is the zero value, so every new item starts with this result.
        /// </summary>
        Unset,
        OK,
        Warn,
        Error
    }

    /// <summary>
    /// One test of the Testing page: what it tests, its result, the service's answer and the error.
    /// </summary>
    public class SetupPageItemTesting
    {
        public int TestNo { get; set; }
        public ItemTestingTypes ItemTestingType { get; set; }
        public bool IsEnabled { get; set; }
        public string Title { get; set; }
        public ItemTestingResultTypes ItemTestingResultType { get; set; }
        public string ErrorMessage { get; set; }
        public string ResponseText { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}] {1}", ItemTestingResultType, Title);
        }
    }
}
