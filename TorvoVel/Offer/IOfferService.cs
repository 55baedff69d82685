/*
 * Async offer operations: saving a batch of offers with their sales parameter definitions,
 * checking a batch import's status, and finding a shop offer id by shop code.
 */
using TorvoVel.SalesParameter;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace TorvoVel.Offer
{
    public interface IOfferService
    {
        /// <summary>
        /// Takes the import id as a string, while the returned result holds it as a long.
        /// </summary>
        Task<IImportStatusResult> GetBatchImportStatus(string importIdString);
        Task<IImportStatusResult> SaveAsync(List<ISynchronizationOffer> offers, List<ISalesParameterDefinition> salesParameterDefinitions);
        Task<long?> GetShopOfferId(string shopCode);
    }
}
