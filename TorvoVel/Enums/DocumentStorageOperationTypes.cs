/*
 * Storage operation directions; Unset is 0 and the others run 1 to 3.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageOperationTypes
    {
        Unset = 0,
        Inbound = 1,
        Outbound = 2,
        Relocation = 3
    }
}
