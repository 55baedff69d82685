/*
 * Renders a print definition for an optional object and text arguments into a byte array.
 */
namespace TorvoVel.Print
{
    public interface ICrystalReportsPrintService
    {
        byte[] GeneratePrint(IPrintDefinition printDefinition, int? objectId, int? objectTypeId, string objectArguments);
    }
}
