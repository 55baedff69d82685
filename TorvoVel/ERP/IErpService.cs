/*
 * Gathers the ERP sub-services behind settable properties, next to the connection, credential and
 * session settings, with Login and Logout to manage the session. Because every service and setting
 * is settable, whoever builds an implementation assigns each one. IsLogged has only a getter, so
 * callers can read the session state but not set it.
 */
using TorvoVel.Article;
using TorvoVel.Attribute;
using TorvoVel.BinaryData;
using TorvoVel.CashBankRegister;
using TorvoVel.Customer;
using TorvoVel.Database;
using TorvoVel.Document;
using TorvoVel.Document.Order;
using TorvoVel.Document.DocumentStorage;
using TorvoVel.Document.DocumentTrade;
using TorvoVel.ExchangeRate;
using TorvoVel.Log;
using TorvoVel.ObjectSyncMetadata;
using TorvoVel.Offer.OfferStockPrice;
using TorvoVel.Promotions;
using TorvoVel.SalesReport;
using TorvoVel.Shipment;
using TorvoVel.Settlements;
using TorvoVel.Skin;
using TorvoVel.Stocks;
using TorvoVel.Stocktaking;
using TorvoVel.User;

namespace TorvoVel.ERP
{
    public interface IErpService
    {
        /// <summary>
        /// The contract puts no null guard on the service slots, so an unassigned slot holds
        /// whatever the implementation leaves there.
        /// </summary>
        IPromotionService PromotionService { get; set; }
        IRegisterReportService RegisterReportService { get; set; }

        ISalesReportService SalesReportService { get; set; }
        ICountryService CountryService { get; set; }

        IDatabaseService DatabaseService { get; set; }

        IDocumentService DocumentService { get; set; }

        IDocumentOrderService DocumentOrderService { get; set; }

        IDocumentStorageService DocumentStorageService { get; set; }
        IDocumentTradeService DocumentTradeService { get; set; }

        ICustomerService CustomerService { get; set; }
        IOfferStockPriceService OfferStockPriceService { get; set; }
        IAttributeService AttributeService { get; set; }
        IArticleService ArticleService { get; set; }
        IObjectSyncMetadataService ObjectSyncMetadataService { get; set; }
        IArticlePriceService ArticlePriceService { get; set; }
        IArticleDiscountItemService ArticleDiscountItemService { get; set; }
        /// <summary>
        /// ArticleOfferService has the same IArticleService type as ArticleService, so one object
        /// or two separate ones can fill the two slots.
        /// </summary>
        IArticleService ArticleOfferService { get; set; }
        IArticleAttriubteService ArticleAttriubteService { get; set; }
        IArticleStocksService ArticleStocksService { get; set; }
        IArticleGroupService ArticleGroupService { get; set; }
        IStocksService StockService { get; set; }
        IArticleIdentificationStockService ArticleIdentificationStockService { get; set; }
        IStocktakingService StocktakingService { get; set; }
        IBinaryDataService BinaryDataService { get; set; }
        ICustomerAddressService CustomerAddressService { get; set; }

        ILogService LogService { get; set; }
        ISkinService SkinService { get; set; }

        IAttributeClassService AttributeClassService { get; set; }
        ISettlementService SettlementService { get; set; }
        IUserOfferNotificationService UserOfferNotificationService { get; set; }
        IBinaryDataUrlService BinaryDataUrlService { get; set; }
        IShipmentService ShipmentService { get; set; }
        IExchangeRateService ExchangeRateService { get; set; }

        string ProgramId { get; set; }
        /// <summary>
        /// Connection details come both as a whole ConnectionString and as separate server,
        /// database and security fields, and the contract does not tie them together.
        /// </summary>
        string ConnectionString { get; set; }
        string UserLogin { get; set; }
        string UserPassword { get; set; }

        /// <summary>
        /// ErpDatabaseName and DBDatabaseName are distinct properties, so each must be set on its
        /// own.
        /// </summary>
        string ErpDatabaseName { get; set; }

        string DBDatabaseName { get; set; }

        string DBServerName { get; set; }


        /// <summary>
        /// Nullable, so integrated security can be left unset as well as true or false.
        /// </summary>
        bool? DBIntegratedSecurity { get; set; }


        int DatabaseId { get; set; }

        string HaspServer { get; set; }

        bool BatchMode { get; set; }

        bool CreateOwnSession { get; set; }

        string ErpPath { get; set; }

        void Login();
        void Logout();

        bool IsLogged { get; }
    }
}
