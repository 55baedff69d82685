/*
 * Printer record with a local name, description and external name, carrying the business-object
 * state flags.
 */
using TorvoVel.Main;

namespace TorvoVel.Print
{
    public interface IExternalPrinter : IWelbelioBusinessObject
    {
        int Id { get; set; }

        string Name { get; set; }

        string Description { get; set; }

       string ExternalName { get; set; }

        bool ExternalDatabse { get; set; }
    }
}
