/*
 * Reads sync metadata by object, type and optional integration id, and saves it. Get returns the
 * concrete class, while Save takes the interface.
 */
namespace TorvoVel.ObjectSyncMetadata
{
    public interface IObjectSyncMetadataService
    {
        ObjectSyncMetadata GetObjectSyncMetadata(int objectId, int objectTypeId, int? integrationId);
        int? Save(IObjectSyncMetadata objectSyncMetadata);
    }
}
