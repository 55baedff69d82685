/*
 * Worker job kinds with consecutive explicit values 0–23, one per job; ImportOrders at 0 is the
 * default.
 */
namespace TorvoVel.Enums
{
    public enum WorkerMode
    {
        ImportOrders = 0,
        ImportCategories = 1,
        ImportAttributes = 2,
        ImportArticlesDiscount = 3,
        ImportPayments = 4,
        ImportArticles = 5,
        ImportArticlesPrice = 6,
        ImportArticlesWithStock = 7,
        ImportSettlements = 8,
        ImportArticlesStock = 9,
        ImportCustomers = 10,
        ImportArticlePromotions = 11,
        SendArticlesAvailabilityNotification = 12,
        ImportServiceConditions = 13,
        ExportSalesReport = 14,
        InstallErp = 15,
        /// <summary>
        /// This member shares the enum's name, so outside the type it is written
        /// WorkerMode.WorkerMode; its value is 16.
        /// </summary>
        WorkerMode = 16,
        ImportSpecyficAttributes = 17,
        ImportShipmentDefinitions = 18,
        AcceptOrdersInShop = 19,
        ImportOrderInvoicingData = 20,
        ExportOffersToShop = 21,
        ImportInvoiceCorrections = 22,
        ImportPriceRulesDefinitions = 23

    }
}
