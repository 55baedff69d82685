/*
 * Stored sales parameter definition for one integration, with archive and required flags, a string
 * type, and options that can be looked up by foreign id.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.SalesParameter
{
    public interface ISalesParameterDefinition
    {
        int Id { get; set; }
        string ForeignId { get; set; }
        int IntegrationId { get; set; }
        bool IsArchived { get; set; }
        bool IsRequired { get; set; }
        string Type { get; set; }
        string Name { get; set; }
        List<ISaleParameterDefinitionOption> Options { get; set; }
        ISaleParameterDefinitionOption FindOption(string foreignId);
        /// <summary>
        /// Batch form of FindOption, matching several foreign ids in one call.
        /// </summary>
        IEnumerable<ISaleParameterDefinitionOption> FindOptions(IEnumerable<string> foreignIds);
    }
}
