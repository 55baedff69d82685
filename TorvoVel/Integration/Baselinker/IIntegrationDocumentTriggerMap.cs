/*
 * Maps trigger conditions to a trigger with a priority; the conditions include source, delivery
 * name, dimension, user, document type and workstation.
 */
namespace TorvoVel.Integration.Baselinker
{
    public interface IIntegrationDocumentTriggerMap
    {
        int Id { get; set; }
        string TriggerName { get; set; }
        int TriggerId { get; set; }
        int? SourceId { get; set; }
        string DeliveryName { get; set; }
        string Dimension { get; set; }
        int? UserId { get; set; }
        int? DocumentTypeId { get; set; }
        int TriggerPriority { get; set; }
        string Workstation { get; set; }
        /// <summary>
        /// WorkstationUnset and DimensionUnset are separate bool flags, kept beside the string
        /// fields Workstation and Dimension.
        /// </summary>
        bool WorkstationUnset { get; set; }
        bool DimensionUnset { get; set; }
    }
}
