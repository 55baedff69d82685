/*
 * Reads trade documents for a sales report, filtered by date range, document types, warehouse
 * codes, article group paths, purchase price type and center name. It also saves document lists
 * with their configuration for a date range.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Document.DocumentTrade;
using TorvoVel.Configuration;

namespace TorvoVel.SalesReport
{
    public interface ISalesReportService
    {
        void Save(IEnumerable<IDocumentTrade> documentStorageList, IEnumerable<IConfiguration> configurationList, DateTime? dateBegin, DateTime? dateEnd, bool? isCopy);
        List<IDocumentTrade> GetSalesReport(DateTime? dateBegin, DateTime? dateEnd, List<int> documentTypeIdList, List<string> warehouseCodeList, List<string> articleGroupPathList, string purchasePriceType, string centerName);
    }
}
