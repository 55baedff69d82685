/*
 * Data filter for print definitions by id, app view or code, each criterion with its own
 * IsSpecified flag.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Print
{
    public interface IPrintDefinitionFilter : IDataFilterSpecification
    {
        int PrintDefinitionId { get; set; }
        bool PrintDefinitionIdIsSpecified { get; set; }

        int AppViewId { get; set; }
        bool AppViewIdIsSpecified { get; set; }

        string Code { get; set; }
        bool CodeIsSpecified { get; set; }
    }
}
