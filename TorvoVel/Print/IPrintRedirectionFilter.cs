/*
 * Filter for print redirections with an IsSpecified flag for each criterion. Unlike the other
 * print filters, it does not derive from IDataFilterSpecification, yet IPrintService still returns
 * its results as a paged list.
 */
namespace TorvoVel.Print
{
    public interface IPrintRedirectionFilter
    {
        int PrintRedirectionId { get; set; }
        bool PrintRedirectionIdIsSpecified { get; set; }

        int? PrinterDefinitionId { get; set; }
        bool PrinterDefinitionIdIsSpecified { get; set; }

        int? UserId { get; set; }
        bool UserIdIsSpecified { get; set; }

        int? PrinterId { get; set; }
        bool PrinterIdIsSpecified { get; set; }

        bool ExternalDatabase { get; set; }
        bool ExternalDatabaseIsSpecified { get; set; }
    }
}
