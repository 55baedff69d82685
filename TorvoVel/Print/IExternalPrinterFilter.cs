/*
 * Data filter for external printers; the id and the external name are each paired with a matching
 * IsSpecified flag.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Print
{
    public interface IExternalPrinterFilter : IDataFilterSpecification
    {
        int Id { get; set; }

        bool IdIsSpecified { get; set; }

         string ExternalName { get; set; }

        bool ExternalNameIsSpecified { get; set; }
    }
}
