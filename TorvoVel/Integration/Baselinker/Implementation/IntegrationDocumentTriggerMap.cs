/*
 * Change-tracked record of a trigger mapping: each property keeps its value in a private field
 * and, only when the new value differs, reports itself to the inherited SetEntityState as Modified
 * under its own name. Assigning the value a property already holds does nothing, so rewriting
 * unchanged data does not mark the record. The fields hold identifiers, texts, a priority, and two
 * unset flags kept beside Workstation and Dimension; nothing in this class ties a flag to its
 * text.
 */
using TorvoVel.Main.Implementation;

namespace TorvoVel.Integration.Baselinker.Implementation
{
    public class IntegrationDocumentTriggerMap : WelbelioBusinessObject, IIntegrationDocumentTriggerMap
    {
        /// <summary>
        /// Backing fields are written only through the property setters, which is what lets every
        /// change reach SetEntityState.
        /// </summary>
        private int _id;
        private string _triggerName;
        private int _triggerId;
        private int? _sourceId;
        private string _deliveryName;
        private string _dimension;
        private int? _userId;
        private int? _documentTypeId;
        private int _triggerPriority;
        private bool _workstationUnset;
        private string _workstation;
        private bool _dimensionUnset;

        public int Id
        {
            get => _id;
            set
            {
                // Id is tracked like any other field, so setting it after creation also marks the
                // record Modified.
                if (_id == value) return;
                _id = value;
                // The name passed is a string literal, so renaming the property does not update
                // it.
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }

        public string TriggerName
        {
            get => _triggerName;
            set
            {
                // Strings compare by value with ==, so assigning an equal string from another
                // source is not a change, while null to empty is.
                if (_triggerName == value) return;
                _triggerName = value;
                SetEntityState(EntityStateType.Modified, "TriggerName");
            }
        }

        public int TriggerId
        {
            get => _triggerId;
            set
            {
                if (_triggerId == value) return;
                _triggerId = value;
                SetEntityState(EntityStateType.Modified, "TriggerId");
            }
        }

        public int? SourceId
        {
            get => _sourceId;
            set
            {
                // For nullable ints null equals null and 0 differs from null, so clearing an
                // already empty SourceId records nothing.
                if (_sourceId == value) return;
                _sourceId = value;
                SetEntityState(EntityStateType.Modified, "SourceId");
            }
        }

        public string DeliveryName
        {
            get => _deliveryName;
            set
            {
                if (_deliveryName == value) return;
                _deliveryName = value;
                SetEntityState(EntityStateType.Modified, "DeliveryName");
            }
        }

        public string Dimension
        {
            get => _dimension;
            set
            {
                if (_dimension == value) return;
                _dimension = value;
                SetEntityState(EntityStateType.Modified, "Dimension");
            }
        }

        public int? UserId
        {
            get => _userId;
            set
            {
                if (_userId == value) return;
                _userId = value;
                SetEntityState(EntityStateType.Modified, "UserId");
            }
        }

        public int? DocumentTypeId
        {
            get => _documentTypeId;
            set
            {
                if (_documentTypeId == value) return;
                _documentTypeId = value;
                SetEntityState(EntityStateType.Modified, "DocumentTypeId");
            }
        }

        public int TriggerPriority
        {
            get => _triggerPriority;
            set
            {
                // TriggerPriority starts at 0, so setting 0 on a new object does not call
                // SetEntityState.
                if (_triggerPriority == value) return;
                _triggerPriority = value;
                SetEntityState(EntityStateType.Modified, "TriggerPriority");
            }
        }

        public string Workstation
        {
            get => _workstation;
            set
            {
                if (_workstation == value) return;
                _workstation = value;
                SetEntityState(EntityStateType.Modified, "Workstation");
            }
        }

        public bool WorkstationUnset
        {
            get => _workstationUnset;
            set
            {
                if (_workstationUnset == value) return;
                _workstationUnset = value;
                SetEntityState(EntityStateType.Modified, "WorkstationUnset");
            }
        }

        public bool DimensionUnset
        {
            get => _dimensionUnset;
            set
            {
                if (_dimensionUnset == value) return;
                _dimensionUnset = value;
                SetEntityState(EntityStateType.Modified, "DimensionUnset");
            }
        }
    }
}
