/*
 * Extends the generated outbound prescription entity with computed vendor, application and version
 * values, reachable both as static properties and by name through GetProperty, and builds an Rx
 * message that reports a failed send. CreateSendErrorMessage picks the routing user group from the
 * first practice settings row, resolves the patient from the visit or else the first linked refill
 * request, then creates a Message, its MessageRx detail and a MessageUser, in that order. The
 * overload taking an inbound Uid and the fax variant both reuse that path. eRxOutboundSort orders
 * records by clearinghouse Uid, then by LastModifiedDate.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Outbound prescription. It adds vendor and version properties and builds send error messages.
    /// </summary>
    public partial class eRxOutbound : eRxOutboundBase
    {
        protected internal eRxOutbound(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Lets property lookups by name reach the computed vendor and version properties, which
        /// have no columns.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "eRxVendorName")
            {
                return eRxVendorName;
            }
            else if (propName == "eRxApplicationName")
            {
                return eRxApplicationName;
            }
            else if (propName == "eRxAppVersion")
            {
                return eRxAppVersion;
            }
            else
                return base.GetProperty(propName);
        }

        public MessageRx CreateSendErrorMessage(Guid eRxInboundUid)
        {
            MessageRx m = this.CreateSendErrorMessage();
            // The inbound Uid is set on the already built MessageRx, after the shared path has
            // run.
            m.eRxInboundUid = eRxInboundUid;
            return m;
        }

        /// <summary>
        /// Like the medication history version, but the patient comes from the visit or from the
        /// first linked refill request message.
        /// </summary>
        public MessageRx CreateSendErrorMessage()
        {
            // Everyone is the fallback when no PracticeSettings rows exist; when rows exist, only
            // the first is consulted.
            Guid routeRxMessageSendErrorToUserGroupUid = SystemGuid.Everyone;
            PracticeSettingsFactory practiceSettingFactory = new PracticeSettingsFactory(this.context);
            IEntityObjectList<PracticeSettings> practiceSettings = practiceSettingFactory.FindAllObjects();
            if (practiceSettings.Count > 0)
            {
                routeRxMessageSendErrorToUserGroupUid = practiceSettings[0].RouteRxMessageSendErrorToUserGroupUid;
            }

            // Stays Guid.Empty when neither the visit nor a refill request supplies a patient.
            Guid personUid = Guid.Empty;
            // A visit takes precedence; the refill request path is used only when VisitUid is
            // DBNull.
            if (!this.IsDBNullValue("VisitUid"))
            {
                personUid = this.Visit.PatientUid;
            }
            else if (this.MessageERxRefillRequesteRxOutbound.Count > 0)
            {
                if (this.MessageERxRefillRequesteRxOutbound[0].Message.PersonUid != Guid.Empty)
                {
                    personUid = this.MessageERxRefillRequesteRxOutbound[0].Message.PersonUid;
                }
                // When the first link has an inbound message, its mapped patient replaces any
                // patient taken from the linked message above.
                eRxInbound inboundMsg = this.MessageERxRefillRequesteRxOutbound[0].eRxInbound;
                if (inboundMsg != null)
                {
                    personUid = inboundMsg.eRxMessageType.MapPatient();
                }
            }

            MessageFactory factory = new MessageFactory(this.context);
            Message message = factory.CreateObject();
            message.PersonUid = personUid;
            message.MessageTypeUid = ListMessageType.RxMessageType;
            message.Header = "ePrescription Error";
            MessageRxFactory triageFactory = new MessageRxFactory(message.Context);
            // The new MessageRx is keyed by the message's Uid and reached afterwards through
            // message.MessageRxMessage, so this call must come before the next line.
            triageFactory.CreateObject(message.MessageUid);
            message.MessageRxMessage.eRxOutboundUid = this.eRxOutboundUid;
            // For example, a SendResponse of "Timeout" gives the body "ePrescribe Send Error:
            // Timeout".
            message.MessageRxMessage.Body = "ePrescribe Send Error: " + this.SendResponse;
            message.MessageSubTypeUid = ListMessageSubType.ElectronicTransmissionErrorSubTypeUid;

            MessageUserFactory messageUserFactory = new MessageUserFactory(message.Context);
            MessageUser messageUser = messageUserFactory.CreateObject();

            // The MessageUser ties the new message to the chosen user group, which is what routes
            // the error.
            messageUser.MessageUid = message.MessageUid;
            messageUser.UserGroupUid = routeRxMessageSendErrorToUserGroupUid;

            return message.MessageRxMessage;
        }

        /// <summary>
        /// Fax errors use the same message as electronic send errors.
        /// </summary>
        public MessageRx CreateSendFaxErrorMessage()
        {
            return CreateSendErrorMessage();
        }

        public bool IsRefillResponse
        {
            get
            {
                // Checks for null first, so a record without a message type reads as false instead
                // of throwing.
                return this.eRxMessageType != null && this.eRxMessageType.Tag == "refill_response";
            }
        }

        public Guid RelPatientMedicationUid
        {
            // Goes through RelPatientMedication, so it throws in the same cases.
            get { return this.RelPatientMedication.RelPatientMedicationUid; }
        }

        public RelPatientMedication RelPatientMedication
        {
            get
            {
                // Throws if the SIG has no linked patient medication.
                return (RelPatientMedication)this.SIGDetail.MedicationSIG.RelPatientMedicationMedicationSIG[0];
            }
        }

        public static string eRxVendorName
        {
            // Trim strips surrounding whitespace from the resource string before it is used.
            get { return ResourceLoader.GetProductString("CompanyNameShort").Trim(); }
        }

        public static string eRxApplicationName
        {
            get { return ResourceLoader.GetProductString("ProductNameShort").Trim(); }
        }

        public static string eRxAppVersion
        {
            // The version is read from the FrameworkBO.dll assembly, not the calling assembly.
            get { return EnvironmentLib.GetAssemblyVersion("FrameworkBO.dll").Trim(); }
        }

    }

    /// <summary>
    /// Orders prescriptions by clearinghouse, then by LastModifiedDate.
    /// </summary>
    public class eRxOutboundSort : System.Collections.IComparer
    {
        public eRxOutboundSort() { }

        int System.Collections.IComparer.Compare(object x, object y)
        {
            // A non-eRxOutbound argument throws InvalidCastException here.
            eRxOutbound outboundX = (eRxOutbound)x;
            eRxOutbound outboundY = (eRxOutbound)y;
            // First sort by clearinghouse.
            int compared = outboundX.PharmacyClearinghouseUid.CompareTo(outboundY.PharmacyClearinghouseUid);
            // If the clearinghouses are the same we sort by LastModifiedDate.
            if (compared == 0)
                compared = outboundX.LastModifiedDate.CompareTo(outboundY.LastModifiedDate);

            return compared;
        }
    }
}
