using Neo.Core;
using Neo.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using CancelRx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.CancelRx;
using cyviRix.Prm.BusinessObject.NCPDP;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// XML CancelRx data for a patient medication, with the same change flow as the eRx request.
    /// </summary>
    [XmlRoot("CancelRx")]
    public class RelPatientMedicationCancelRxData : IGeneralObjectBase, INotifyPropertyChanged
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

        /// <summary>
        /// Raises the change under "DataXML", the name the owner listens for.
        /// </summary>
        public void SetChanged(bool serialize = true)
        {
            RaisePropertyChanged("DataXML", serialize);
        }
        /// <summary>
        /// Resolves the owning RelPatientMedication from an outbound transmission, transmission
        /// data or the medication itself; any unmatched case returns silently.
        /// </summary>
        public void SetTransmissionInfoChanged(IEntityObject outBoundMessage)
        {

            RelPatientMedication rpm = null;
            if (outBoundMessage == null) return;
            if (outBoundMessage is TransmissionOutbound)
            {
                var tOutboundMessage = outBoundMessage as TransmissionOutbound;
                if (tOutboundMessage == null || tOutboundMessage.ForeignObjectUid == Guid.Empty) return;
                rpm = outBoundMessage.Context.GetLocalObject<RelPatientMedication>(tOutboundMessage.ForeignObjectUid);
            }
            else if (outBoundMessage is TransmissionData)
            {
                var tData = outBoundMessage as TransmissionData;
                // RequestId must parse to a non-empty Guid of an existing outbound transmission.
                if (tData == null || string.IsNullOrEmpty(tData.RequestId)) return;

                Guid requestIdUid;
                if (!Guid.TryParse(tData.RequestId, out requestIdUid)) return;
                if (requestIdUid == Guid.Empty) return;

                var tOutboundMessage = new TransmissionOutboundFactory(tData.Context).FindObject(requestIdUid);
                if (tOutboundMessage == null || tOutboundMessage.ForeignObjectUid == Guid.Empty) return;
                rpm = outBoundMessage.Context.GetLocalObject<RelPatientMedication>(tOutboundMessage.ForeignObjectUid);
            }
            else if (outBoundMessage is RelPatientMedication)
            {
                rpm = outBoundMessage as RelPatientMedication;
            }

            if (rpm == null) return;

            // Marks the owner's DataXML rather than this instance, which may differ.
            rpm.DataXML.SetChanged();
        }

        //Receiving txn from Pharmacy to PRM
        //Receiving Rx details (patient info, prescribed drug information, 
        //prescriber details) for the updates about prescriptions sent to pharmacy from the clinic
        public TransmissionInfo TransmissionInfo = new TransmissionInfo();
        //EPCS-Not in V1 - for regular Cancel Rx this is not needed - in the workflow for Ack from Provider
        public ResponseInfo ResponseInfo = new ResponseInfo();

        //PharmacyUid identifies which pharmacy to send an NCPDP message to.
        public Guid PharmacyUid;
        public bool ShouldSerializePharmacyUid()
        {
            return PharmacyUid != System.Guid.Empty;
        }

        // MasterPharmacyUid is not used. (It is always empty guid.)
        public Guid MasterPharmacyUid;
        public bool ShouldSerializeMasterPharmacyUid()
        {
            return MasterPharmacyUid != System.Guid.Empty;
        }

        // Keep for Backwards compatibility reasons. Not used on "new" messages.
        public Guid PharmacyClearinghouseUid;
        public bool ShouldSerializePharmacyClearinghouseUid()
        {
            return PharmacyClearinghouseUid != System.Guid.Empty;
        }
        
        /// <summary>
        /// Guid fields here use Guid.Empty for unset, and their ShouldSerialize methods leave that
        /// value out of the XML.
        /// </summary>
        public Guid ProviderUid;
        public bool ShouldSerializeProviderUid()
        {
            return ProviderUid != System.Guid.Empty;
        }
        
        public Guid SupervisingProviderUid;
        public bool ShouldSerializeSupervisingProviderUid()
        {
            return SupervisingProviderUid != System.Guid.Empty;
        }

        //SubmitByUid is the Provider and/or Clinical Admin who is submitting the request.
        public Guid SubmitByUid;
        public bool ShouldSerializeSubmitByUid()
        {
            return SubmitByUid != System.Guid.Empty;
        }

        public Guid ServiceSiteUid;
        public bool ShouldSerializeServiceSiteUid()
        {
            return ServiceSiteUid != System.Guid.Empty;
        }

        public string RxReferenceNumber;
        public string RelatesToMessageID;
        public string PrescriberOrderNumber;
        public Guid eRxStatusUid;
        public bool ShouldSerializeeRxStatusUid()
        {
            return eRxStatusUid != System.Guid.Empty;
        }

        /// <summary>
        /// Maps the medication to a CancelRx message and builds its comparison rows.
        /// </summary>
        /// <param name="rpm">the patient medication to map</param>
        /// <returns></returns>
        public List<RxMessageCompare<CancelRx>.RxMessageCompareDto> RxMessageCompareFromRelPatientMedication(RelPatientMedication rpm) {
            // Returns null for a null medication; otherwise one mapped CancelRx message yields the
            // comparison rows.
            if (rpm != null)               
                return RxMessageCompare<CancelRx>.MapToRxMessageCompare(new List<RxMessage<CancelRx>> { RxMessageFromRelPatientMedication(rpm) });
            return null;
        }

        /// <summary>
        /// Returns null for a null medication; mapping uses the V10_6 MU map.
        /// </summary>
        public RxMessage<CancelRx> RxMessageFromRelPatientMedication(RelPatientMedication rpm)
        {
            if (rpm != null)
                return NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromRelPatientMedication.MapToCancelRxMessage(rpm);
            return null;
        }
    }
}
