/*
 * Carries prescription workflow state for XML serialization under RxWorkflow, with a version
 * attribute: the status, prescription and sig text, and the pharmacy, provider, urgency and
 * changed-to medication identifiers. Most nullable Guid fields are omitted when unset. SetChanged
 * raises PropertyChanged under the name eRxRequest.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("RxWorkflow")]
    public class RelVisitMedicationRxWorkflowData : IGeneralObjectBase, INotifyPropertyChanged
    {
        [XmlAttribute("version")]
        public String Version = "001";

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedSerializeEventArgs(propertyName, serialize));
            }
        }

        public void SetChanged(bool serialize = true)
        {
            RaisePropertyChanged("eRxRequest", serialize);
        }

        public Guid? RxWorkflowStatusUid;
        public bool ShouldSerializeRxWorkflowStatusUid()
        {
            // Unlike the other Guid? fields, this one is written even when null and is omitted
            // only when it holds Guid.Empty.
            return (!RxWorkflowStatusUid.HasValue || (RxWorkflowStatusUid.HasValue && RxWorkflowStatusUid != Guid.Empty));
        }

        /// <summary>
        /// VisitPrescription and SigText are null by default, and XmlSerializer writes no element
        /// for a null string.
        /// </summary>
        public String VisitPrescription = null;

        public String SigText = null;
        public Guid? PharmacyUid = null;
        public bool ShouldSerializePharmacyUid()
        {
            return PharmacyUid.HasValue;
        }

        public Guid? ProviderUid;
        public bool ShouldSerializeProviderUid()
        {
            return ProviderUid.HasValue;
        }

        public Guid? SupervisingProviderUid;
        public bool ShouldSerializeSupervisingProviderUid()
        {
            return SupervisingProviderUid.HasValue;
        }

        public Guid? UrgencyUid = null;
        public bool ShouldSerializeUrgencyUid()
        {
            return UrgencyUid.HasValue;
        }

        public Guid? ChangedToRelVisitMedicationUid;
        public bool ShouldSerializeChangedToRelVisitMedicationUid()
        {
            // Omitted both when null and when set to Guid.Empty, whereas PharmacyUid, ProviderUid,
            // SupervisingProviderUid and UrgencyUid are written for any value they hold,
            // Guid.Empty included.
            return (ChangedToRelVisitMedicationUid.HasValue) && (ChangedToRelVisitMedicationUid.Value != Guid.Empty);
        }
    }
}
