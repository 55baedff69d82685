/*
 * Ties a print definition and an optional user to a printer, and carries names alongside the ids.
 */
namespace TorvoVel.Print
{
    public interface IPrintRedirection
    {
        int Id { get; set; }
        int? PrintDefinitionId { get; set; }
        string PrintName { get; set; }
        int? UserId { get; set; }
        string UserLogin { get; set; }
        int? PrinterId { get; set; }
        string PrinterName { get; set; }
        string PrinterExternalName { get; set; }
        bool? PrinterExternalDatabse { get; set; }
    }
}
