/*
 * Carries the eRx request data of a visit medication for XML serialization under eRxRequest:
 * transmission and response records, message XML, the submitter, NCPDP reference numbers and
 * status, the ePA polling result and patient pickup-notification settings. SetChanged raises
 * PropertyChanged under the name eRxRequest. SetTransmissionInfoChanged works back from a
 * transmission record to the owning RelVisitMedication. It then calls SetChanged on that
 * medication's eRxRequest, which need not be this instance.
 */
using Neo.Core;
using Neo.Core.Util;
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NCPDP;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("eRxRequest")]
    public class RelVisitMedicationeRxRequestData : IGeneralObjectBase, INotifyPropertyChanged
    {
        [XmlAttribute("version")]
        public string Version = "001";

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
        /// <summary>
        /// Finds the RelVisitMedication in one of three ways. A TransmissionOutbound is looked up
        /// by its ForeignObjectUid in its context. A TransmissionData has its RequestId parsed as a
        /// Guid; that Guid finds the TransmissionOutbound, whose ForeignObjectUid then gives the
        /// medication. A RelVisitMedication is used as it is. Null input, any other type, a blank
        /// or unparsable RequestId, an empty Guid or a failed lookup makes it return without doing
        /// anything.
        /// </summary>
        public void SetTransmissionInfoChanged(IEntityObject outBoundMessage)
        {

            RelVisitMedication rvm = null;
            if (outBoundMessage == null) return;
            if (outBoundMessage is TransmissionOutbound)
            {
                var tOutboundMessage = outBoundMessage as TransmissionOutbound;
                if (tOutboundMessage == null || tOutboundMessage.ForeignObjectUid == Guid.Empty) return;
                rvm = outBoundMessage.Context.GetLocalObject<RelVisitMedication>(tOutboundMessage.ForeignObjectUid);
            } 
            else if(outBoundMessage is TransmissionData)
            {
                var tData = outBoundMessage as TransmissionData;
                if (tData == null || string.IsNullOrEmpty(tData.RequestId)) return;

                Guid requestIdUid;
                if (!Guid.TryParse(tData.RequestId, out requestIdUid)) return;
                if (requestIdUid == Guid.Empty) return;

                var tOutboundMessage = new TransmissionOutboundFactory(tData.Context).FindObject(requestIdUid);
                if (tOutboundMessage == null || tOutboundMessage.ForeignObjectUid == Guid.Empty) return;
                rvm = outBoundMessage.Context.GetLocalObject<RelVisitMedication>(tOutboundMessage.ForeignObjectUid);
            } else if (outBoundMessage is RelVisitMedication)
            {
                rvm = outBoundMessage as RelVisitMedication;
            }

            if (rvm == null) return;

            // Uses the default serialize flag of true.
            rvm.eRxRequest.SetChanged();
        }

        //Send "new" submission transmission info from:  Print Prescription Tool
        public TransmissionInfo TransmissionInfo = new TransmissionInfo();
        //Send "new" submission response info to:  Print Prescription Tool
        public ResponseInfo ResponseInfo = new ResponseInfo();
        //A "new" submission request, that has been completed.
        public TransmissionInfo DrFirstTransmissionInfo = new TransmissionInfo();

        //Send the outbound: Transmission data - that is the result of an ePA transaction - from Administrative Application to PRM
        public TransmissionInfo EPATransportTransmissionInfo = new TransmissionInfo();

        /// <summary>
        /// Plain string fields with no ShouldSerialize method; XmlSerializer leaves them out only
        /// while they are null.
        /// </summary>
        public string MessageXML;
        public string MedicationDataValue;

        //Submission of outbound NCPDP message from PRM
        public Guid SubmitByUid;
        public bool ShouldSerializeSubmitByUid()
        {
            return SubmitByUid != System.Guid.Empty;
        }
        
        //Response of Outbound NCPDP Message to PRM.
        public string RxReferenceNumber;
        public string RelatesToMessageID;
        public string PrescriberOrderNumber;
        /// <summary>
        /// Omitted from XML while it holds Guid.Empty, like SubmitByUid.
        /// </summary>
        public Guid eRxStatusUid;
        public bool ShouldSerializeeRxStatusUid()
        {
            return eRxStatusUid != System.Guid.Empty;
        }
        
        //EPA Polling Status.
        public EpaPollResponse EpaPollResponse;

        //Patient Rx Notification timer/alert to remind patient to contact pharmacy to pick up prescriptions
        public string PatientRxNotificationPhoneNumber;
        /// <summary>
        /// The nullable flags are written only once they are set, so after a round trip an unset
        /// choice can still be told apart from an explicit false.
        /// </summary>
        public bool? SendPatientRxNotification;
        public bool ShouldSerializeSendPatientRxNotification()
        {
            return SendPatientRxNotification != null;
        }
        public bool? PatientRxNotificationSMSChecked;
        public bool ShouldSerializePatientRxNotificationSMSChecked()
        {
            return PatientRxNotificationSMSChecked != null;
        }
        public string PatientRxNotificationPrescriptionKind;
        public Guid PatientRxNotificationGroupingUid;
        public bool ShouldSerializePatientRxNotificationGroupingUid()
        {
            return PatientRxNotificationGroupingUid != System.Guid.Empty;
        }

        /// <summary>
        /// Prior authorization request refrence id from CoverMyMeds.
        /// </summary>
        public string PAReferenceID;

        /// <summary>
        /// Non-nullable with no ShouldSerialize method, so false is written when it is unset.
        /// </summary>
        public bool RxDispostionSend;
    }
}
