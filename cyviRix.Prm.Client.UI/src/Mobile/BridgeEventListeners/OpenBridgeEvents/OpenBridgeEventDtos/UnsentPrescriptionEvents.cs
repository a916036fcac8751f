using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    /// <summary>
    /// Container class grouping several payload types as nested classes.
    /// </summary>
    public class UnsentPrescriptionEvents
    {
        public class OpenViewEpaAcceleratorEventArgs
        {
            public Guid PatientId { get; set; }
            public Guid ProviderId { get; set; }
        }

        /// <summary>
        /// InitializeList and the instance id travel together in one lock request.
        /// </summary>
        public class OpenRregisterLockArgs
        {
            public bool InitializeList { get; set; }
            public Guid InstanceId { get; set; }
        }

        /// <summary>
        /// Visit medication ids to print; the array may hold several ids.
        /// </summary>
        public class OpenVisitMedicationsPrintArgs
        {
            public Guid[] RelVisitMedicationIds { get; set; }
        }

        /// <summary>
        /// IsDirty reports whether the sender holds unsaved changes.
        /// </summary>
        public class OpenRegisterUnsavedChangesArgs
        {
            public bool IsDirty { get; set; }
        }

        public class OpenCloseDesktopWindowsArgs
        {
            public bool CloseWindow { get; set; }
        }

        
        /// <summary>
        /// Options manager for denote child dialog that options settings have been changed
        /// </summary>
        public class OptionsDto
        {
            /// <summary>
            /// UserPrmUid of the user who changed their options
            /// </summary>
            public Guid UserPrmId { get; set; }

            /// <summary>
            /// If this is for PrmDesktop, default to false
            /// </summary>
            public bool IsPrmDesktop { get; set; }

            /// <summary>
            /// PrescriberUid of the default prescriber User setting
            /// </summary>
            public Guid DefaultPrescriberId { get; set; } = Guid.Empty;
        }
    }

    /// <summary>
    /// Payload naming the document linking folder type.
    /// </summary>
    public class OpenDocumentLinkingArgs
    {
        public Guid DocumentLinkingFolderTypeId { get; set; }
    }

    /// <summary>
    /// TileId is always set; the waiting list ids are nullable and may be omitted.
    /// </summary>
    public class OpenWaitingListDetailArgs
    {
        public Guid TileId { get; set; }
        public Guid? WaitingListId { get; set; }
        public Guid? WaitingListDetailId { get; set; }
    }
}
