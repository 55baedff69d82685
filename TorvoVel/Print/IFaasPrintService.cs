/*
 * Produces print bytes either from a raw template plus a data object, or from a print definition
 * for an object.
 */
namespace TorvoVel.Print
{
    public interface IFaasPrintService
    {
        byte[] GetPrint(byte[] template, object data);
        byte[] GeneratePrint(IPrintDefinition printDefinition, int? objectId, int? objectTypeId);
    }
}
