/*
 * Central print API. It saves and deletes print definitions, redirections and their links to app
 * views, lists external printers, renders prints to bytes and issues print requests.
 */
using TorvoVel.Infrastructure.DataFilter;
using System.Collections.Generic;

namespace TorvoVel.Print
{
    public interface IPrintService
    {
        /// <summary>
        /// Two overloads. This one takes a required object id and returns a bool. The next takes a
        /// nullable object id, text arguments, an optional definition id and a required app view
        /// id, and returns nothing.
        /// </summary>
        bool PrintRequest(int objectId, int? objectTypeId, int? userId, int? printCopies = null);
        void PrintRequest(int? objectId, int? objectTypeId, string objectArguments, int? printDefinitionId, int appViewId, int? userId,int? printCopies=null);
        void Save(List<IPrintDefinition> pintDefinitions);
        /// <summary>
        /// List queries return DatasourcePagedResult and take filters with per-criterion
        /// IsSpecified flags.
        /// </summary>
        DatasourcePagedResult<IPrintDefinition> GetPrintDefinitionList(IPrintDefinitionFilter filter);
        void Save(List<IPrintRedirection> printRedirection);
        DatasourcePagedResult<IPrintRedirection> GetPrintRedirectionList(IPrintRedirectionFilter filter);
        byte[] GeneratePrint(int? objectId, int? objectTypeId, string objectArguments, int printDefinitionId);
        void SetDefaultPrintDefinitionForView(int printDefinitionId, int appViewId);
        bool SavePredefinedPrintDefinition(IPrintDefinition printDefinition, bool isDefault);
        void DeletePrintDefinition(int printDefinitionId);
        void DeletePrintRedirection(int printRedirectionId);
        DatasourcePagedResult<IExternalPrinter> GetExternalPrinterList(IExternalPrinterFilter filter);
        void DeletePrintRedirectionByDefinitionId(int printDefinitionId);
        void DeletePrintDefinitionAppViewByDefinitionId(int printDefinitionId);
    }
}
