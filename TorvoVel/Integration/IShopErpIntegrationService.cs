using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorvoVel.Article;
using TorvoVel.Customer;
using TorvoVel.Document.Order;
using TorvoVel.Document.Payment;
using TorvoVel.ERP;
using TorvoVel.Integration.ShopErp;
using TorvoVel.Shop;

namespace TorvoVel.Integration
{
    /// <summary>
    /// Links the shop service and the ERP service; the import methods read data from the shop and
    /// write it to the ERP.
    /// </summary>
    public interface IShopErpIntegrationService
    {
        /// <summary>
        /// Usługa obsługującą komunkację z siecią
        /// </summary>
        IShopService ShopService { get; set; }
        /// <summary>
        /// Usluga obsługująca komunikację z nasza bazą danych
        /// </summary>
        IErpService ErpService { get; set; }
        /// <summary>
        /// Connection string, ktory służy do łączenia serwera i bazy.
        /// </summary>
        string ConnectionString { get; set; }
        /// <summary>
        /// Nazwa użytkownika, od którego następuje komunikacja z serwerem
        /// </summary>
        string ExternalUsername { get; set; }

        /// <summary>
        /// Short name of the shop connection this service works with.
        /// </summary>
        string ShopConnectShortName { get; set; }

        /// <summary>
        /// Metoda odświeżająca znacznik czasu do tokena
        /// </summary>
        void RefreshAuthorization();
        /// <summary>
        /// Pobierz pojedyńcze zlecenie z SKLEPU
        /// </summary>
        IDocumentOrder ImportDocumentOrder(int shopDocumentOrderId);
        /// <summary>
        /// Zlecenie daty ostatniej synchronizacji z ERPa
        /// </summary>
        DateTime? GetDocumentOrderLastSynchronizationDateTime();
        /// <summary>
        /// Ustaw datę ostatniej synchronizacji w ERPie
        /// </summary>
        void SaveDocumentOrderLastSynchronizationDateTime(DateTime lastSynchronizationDateTime);
        /// <summary>
        /// Zlecenie daty ostatniej synchronizacji wpłaty w ERPie
        /// </summary>
        DateTime? GetPaymentsLastSynchronizationDateTime();
        /// <summary>
        /// Ustaw datę ostatniej synchronizacji wpłat w ERPie
        /// </summary>
        void SavePaymentsLastSynchronizationDateTime(DateTime lastSynchronizationDateTime);
        /// <summary>
        /// Import pojedyńczego zlecenia ze SKLEPU z nadpisaniem w ERPie
        /// </summary>
        int? ImportDocumentOrder(IDocumentOrder shopDocumentOrder, 
            List<IShopErpIntegrationSiteJournalOrders>  siteJournalOrderList,
            IShopErpIntegrationSiteJournalOrders siteJournalOrders);
        /// <summary>
        /// Import zleceń ze SKLEPU
        /// </summary>
        void ImportDocumentOrders();
        /// <summary>
        /// Import korekt ze SKLEPU
        /// </summary>
        void ImportInvoiceCorrections();
        /// <summary>
        /// Import artykułów ze SKLEPU
        /// </summary>
        /// <param name="syncArticleStock">Informacja o imporcie stanu artykułu</param>
        void ImportArticleFromShop(bool syncArticleStock);
        /// <summary>
        /// Import cen artykułów ze SKLEPU
        /// </summary>
        void ImportArticlePriceFromShop();
        /// <summary>
        /// Import stanów artykułów ze SKLEPU
        /// </summary>
        void ImportArticleStockFromShop();
        /// <summary>
        /// The following import methods read from the shop and save the data in the ERP.
        /// </summary>
        void ImportSettlementsFromShop();
        void ImportCustomerFromShop();
        void ImportArticlesPromotionsFromShop();
        void InstallErp();

        void ImportPayments();
        /// <summary>
        /// setShopStatus defaults to true, so the shop status is updated unless false is passed.
        /// </summary>
        void MarkDocumentOrderAsLoaded(int? shopSalesOrderId, string shopSalesOrderSourceFile, List<IShopErpIntegrationSiteJournalOrders> siteJournalOrderList, IShopErpIntegrationSiteJournalOrders siteJournalOrder, IDocumentOrder erpDocumentOrder, bool setShopStatus = true);
        void CheckConfiguration();
        void ImportGroupTree();
        void ImportAttributeTree();
        void ImportArticlesDiscount();
        void ImportMapArticleFile();
        void SendNotificationArticlesAvability();
        void ImportServiceConditionsFromShop();
        void ImportSpecyficAttributesFromShopToxSaleApi();
        /// <summary>
        /// forceSend sends the report even when it would otherwise be skipped; a null exportDate
        /// leaves the date open.
        /// </summary>
        void ExportSalesReportToShop(DateTime? exportDate, bool forceSend);
        void ImportShipmentDefinitionsFromShop();

        void AcceptOrdersInShop();
        /// <summary>
        /// Asynchronous methods return a Task that callers should await so errors are not lost.
        /// </summary>
        Task ImportWholesalerArticles();

        Task ImportWholesalerStocks();

        void ImportOrderInvoicingData();
        /// <summary>
        /// Returns whether the offer parameters were fixed.
        /// </summary>
        bool FixOfferParameters(int offerId);

        Task ExportOffersToShop();
        Task CheckOffersStatusFromShop();

        void ImportPriceRulesDefinitionsFromShopToxSaleApi();
    }
}
