/*
 * Link row between a print definition and an app view, with a default flag.
 */
namespace TorvoVel.Print
{
    public interface IPrintDefinitionAppView
    {
        int AppViewId { get; set; }
        int PrintDefinitionId { get; set; }
        bool IsDefault { get; set; }
    }
}
