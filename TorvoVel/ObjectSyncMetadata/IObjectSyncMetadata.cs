/*
 * Stores a hash and a modification date for one object, keyed by object id, object type id and
 * optional integration id.
 */
using System;

namespace TorvoVel.ObjectSyncMetadata
{
    public interface IObjectSyncMetadata
    {
        int Id { get; set; }

        int ObjectId { get; set; }

        int ObjectTypeId { get; set; }

        string Hash { get; set; }

        DateTime? ModifiedDate { get; set; }

        int? IntegrationId { get; set; }
    }
}
