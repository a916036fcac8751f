/*
 * Holds the payload of an electronic transmission error message and renders a summary of it as
 * HTML. XmlSerializer writes it under the root element TransmissionErrorData with a version
 * attribute. The public fields carry order and request details, EPCS flags, GUIDs of related
 * records, and nested Outbound and Inbound records, and the ShouldSerialize methods keep unset
 * members out of the XML. GetContentAsHtml reads the payload stored on the passed message, loads
 * the provider, pharmacy and medication it points to through the message's context, and returns
 * table rows for five eRx message types.
 */
using System;
using Neo.Core;
using System.ComponentModel;
using System.Xml.Serialization;
using Neo.Core.Util;
using System.Linq;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Text;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Uses the root TransmissionErrorData, unlike MessageAmendmentData and
    /// MessageAttachmentApprovalData, which use MessageData.
    /// </summary>
    [XmlRoot("TransmissionErrorData")]
    public class MessageElectronicTransmissionErrorData : IGeneralObjectBase, INotifyPropertyChanged, IMessageDataImpl
    {
        /// <summary>
        /// Written as the version attribute of the root element. It has no ShouldSerialize method,
        /// so it is written even when left at "001".
        /// </summary>
        [XmlAttribute("version")]
        public string Version = "001";
        public DateTime? OrderDate;
        public string OrderNumber;
        public string RelatesToMessageID;

        //ERxMessagingRequest Variables
        public string RxReferenceNumber;
        public DateTime? RequestDate;
        public DateTime? RequestDateTo;
        /// <summary>
        /// The Guid fields below use Guid.Empty to mean unset. The matching ShouldSerialize methods
        /// leave that value out, and GetContentAsHtml skips each lookup whose GUID is Guid.Empty.
        /// </summary>
        public Guid AuthorizingPrescriberAgentUid;
        public Guid VisitUid;
        public bool? isEPCS;
        public bool? isEPCSGold;

        public Guid PharmacyUid;
        public Guid MasterPharmacyUid;
        public Guid ProviderUid;
        public Guid PatientUid;
        public Guid MessageUid;
        public Guid RelVisitMedicationUid;
        public Guid RelPatientMedicationUid;
        public Guid eRxMessageTypeUid;

        
        public TransmissionErrorDataOutbound Outbound;
        public TransmissionErrorDataInbound Inbound;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local before the null check, so a subscriber leaving between the
        /// check and the call cannot cause a null dereference.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedSerializeEventArgs(propertyName, serialize));
        }

        /// <summary>
        /// Reports every change under the single name MessageDataXML. The members are plain fields
        /// that raise nothing, so code that edits them calls this afterwards; serialize defaults to
        /// true.
        /// </summary>
        public void SetChanged(bool serialize = true)
        {
            this.RaisePropertyChanged("MessageDataXML", serialize);
        }

        #region XML Serialization - XSD Compatibility

        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the exact member
        /// name, and writes the member only when it returns true. Each method here returns true
        /// only for a non-empty string, a nullable with a value, or a Guid other than Guid.Empty.
        /// </summary>
        public bool ShouldSerializeOrderNumber()
        {
            return !string.IsNullOrEmpty(this.OrderNumber);
        }

        public bool ShouldSerializeOrderDate()
        {
            return this.OrderDate.HasValue;
        }

        public bool ShouldSerializeRelatesToMessageID()
        {
            return !string.IsNullOrEmpty(this.RelatesToMessageID);
        }

        public bool ShouldSerializeRxReferenceNumber()
        {
            return !string.IsNullOrEmpty(this.RxReferenceNumber);
        }

        public bool ShouldSerializeRequestDate()
        {
            return this.RequestDate.HasValue;
        }

        public bool ShouldSerializeRequestDateTo()
        {
            return this.RequestDateTo.HasValue;
        }
        public bool ShouldSerializeAuthorizingPrescriberAgentUid()
        {
            return this.AuthorizingPrescriberAgentUid != Guid.Empty;
        }

        public bool ShouldSerializeVisitUid()
        {
            return this.VisitUid != Guid.Empty;
        }

        /// <summary>
        /// The lower-case i matches the field name isEPCS exactly, which the serializer needs in
        /// order to pair the method with the field.
        /// </summary>
        public bool ShouldSerializeisEPCS()
        {
            return this.isEPCS.HasValue;
        }

        public bool ShouldSerializeisEPCSGold()
        {
            return this.isEPCSGold.HasValue;
        }

        public bool ShouldPharmacyUid()
        {
            return this.PharmacyUid != Guid.Empty;
        }

        public bool ShouldSerializeMasterPharmacyUid()
        {
            return this.MasterPharmacyUid != Guid.Empty;
        }

        public bool ShouldSerializeProviderUid()
        {
            return this.ProviderUid != Guid.Empty;
        }

        public bool ShouldSerializePatientUid()
        {
            return this.PatientUid != Guid.Empty;
        }

        public bool ShouldSerializeMessageUid()
        {
            return this.MessageUid != Guid.Empty;
        }

        public bool ShouldSerializeRelVisitMedicationUid()
        {
            return this.RelVisitMedicationUid != Guid.Empty;
        }

        public bool ShouldSerializeRelPatientMedicationUid()
        {
            return this.RelPatientMedicationUid != Guid.Empty;
        }

        public bool ShouldSerializeeRxMessageTypeUid()
        {
            return this.eRxMessageTypeUid != Guid.Empty;
        }

        
        #endregion

        /// <summary>
        /// Builds the HTML from the payload of message, not from the fields of this instance.
        /// message must be a Message_Electronic_Transmission_Error; for any other type the as cast
        /// yields null and reading MessageDataXML throws NullReferenceException.
        /// </summary>
        public string GetContentAsHtml(IMessage message)
        {
            MessageElectronicTransmissionErrorData data = (message as Message_Electronic_Transmission_Error).MessageDataXML;

            StringBuilder html = new StringBuilder();
            // Only the five listed eRx message types get a table. For any other eRxMessageTypeUid,
            // including Guid.Empty, nothing is appended and the method returns an empty string.
            if ((SystemGuid.eRxMessageType_new_rx == data.eRxMessageTypeUid) ||
                (SystemGuid.eRxMessageType_refill_response == data.eRxMessageTypeUid) ||
                 (SystemGuid.eRxMessageType_rx_cancel_request == data.eRxMessageTypeUid) ||
                 (SystemGuid.eRxMessageType_rx_change_response == data.eRxMessageTypeUid) ||
                 (SystemGuid.eRxMessageType_rx_history_request == data.eRxMessageTypeUid))
            {
                // The fixed layout and 110-pixel first column keep the label cells aligned
                // whatever the width of the values.
                html.Append("<table style='table-layout: fixed'><col width='110'/><col/>");
                // Every lookup below runs inside this scope for the six listed entity types, which
                // is disposed after the last row is appended and before the table is closed.
                using (new ObjectContextUnloadType(message.Context, typeof(Provider), typeof(Person), typeof(RelPatientMedication), typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail)))
                {
                    // The provider is matched on its PersonUid, so ProviderUid is compared with a
                    // person GUID. With FetchLimit 1, at most one provider comes back. Spans names
                    // Person, the relation the row then reads for FullName, and no Provider row is
                    // written when nothing matches.
                    if (Guid.Empty != data.ProviderUid)
                    {
                        DynamicQualifier qualifier = new DynamicQualifier();
                        qualifier.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, data.ProviderUid);

                        FetchSpecification<Provider> providerSpec = new FetchSpecification<Provider>()
                        {
                            Qualifier = qualifier.Qualifer,
                            FetchLimit = 1,
                            Spans = new[] { "Person" }
                        };

                        Provider provider = (Provider)message.Context.GetObject(providerSpec);
                        if (provider != null)
                        {
                            html.Append("<tr class='std'><td>Provider:</td><td>" + provider.Person.FullName + "</td></tr>");
                        }
                    }

                    // Unlike the provider, the Pharmacy row is always written once PharmacyUid is
                    // set, and its cell stays empty if no ListPharmacy matches.
                    if (Guid.Empty != data.PharmacyUid)
                    {
                        DynamicQualifier qualifier = new DynamicQualifier();
                        qualifier.AppendCondition("PharmacyUid", DynamicQualifier.ComparisonType.Equal, data.PharmacyUid);


                        FetchSpecification<ListPharmacy> pharmacySpec = new FetchSpecification<ListPharmacy>()
                        {
                            Qualifier = qualifier.Qualifer,
                            FetchLimit = 1
                        };

                        ListPharmacy pharmacy = message.Context.GetObject<ListPharmacy>(pharmacySpec);

                        html.Append("<tr valign='top' class='std'><td>Pharmacy:</td><td>");
                        if (pharmacy != null)
                        {
                            html.Append(pharmacy.Name);
                            // Address lines appear only for a non-null, non-empty address.
                            // Address2 joins Address1 after a comma only when it has text, and the
                            // city-state-zip line follows.
                            if ((pharmacy.Address != null) && !pharmacy.Address.IsEmpty)
                            {
                                html.Append("<br/>" + pharmacy.Address.Address1);
                                if ((pharmacy.Address.Address2 != null) && (pharmacy.Address.Address2.Length > 0))
                                {
                                    html.Append(", " + pharmacy.Address.Address2);
                                }
                                html.Append("<br/>" + pharmacy.Address.CityStateZipString);
                            }
                            // Each of the three phone slots is checked on its own, so an empty
                            // Phone2 just drops that line. A shown phone reads as its type, a
                            // colon and the number.
                            if ((pharmacy.Phone1 != null) && (!pharmacy.Phone1.IsEmpty))
                            {
                                html.Append("<br/>" + pharmacy.Phone1.PhoneType + ": " + pharmacy.Phone1.PhoneNumber);
                            }
                            if ((pharmacy.Phone2 != null) && (!pharmacy.Phone2.IsEmpty))
                            {
                                html.Append("<br/>" + pharmacy.Phone2.PhoneType + ": " + pharmacy.Phone2.PhoneNumber);
                            }
                            if ((pharmacy.Phone3 != null) && (!pharmacy.Phone3.IsEmpty))
                            {
                                html.Append("<br/>" + pharmacy.Phone3.PhoneType + ": " + pharmacy.Phone3.PhoneNumber);
                            }
                        }
                        html.Append("</td></tr>");
                    }

                    // RelVisitMedicationUid takes precedence. The patient medication branch runs
                    // only when this GUID is Guid.Empty, even if the visit medication lookup finds
                    // nothing.
                    if (Guid.Empty != data.RelVisitMedicationUid)
                    {
                        DynamicQualifier qualifier = new DynamicQualifier();
                        qualifier.AppendCondition("RelVisitMedicationUid", DynamicQualifier.ComparisonType.Equal, data.RelVisitMedicationUid);

                        FetchSpecification<RelVisitMedication> rvmSpec = new FetchSpecification<RelVisitMedication>()
                        {
                            Qualifier = qualifier.Qualifer,
                            FetchLimit = 1,
                            Spans = new[] { "RelVisitMedication.MedicationSIG", "MedicationSIG.SIGDetailMedicationSIG", "RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG" }
                        };

                        RelVisitMedication rvm = (RelVisitMedication)message.Context.GetObject(rvmSpec);
                        // The Medication row needs a non-empty MedicationSIGUid, a loaded SIG with
                        // a name and at least one SIG detail. Only the first detail's SIGString is
                        // shown, so a SIG with three details still shows one.
                        if ((rvm != null) && (Guid.Empty != rvm.MedicationSIGUid) && (rvm.MedicationSIG != null) && (rvm.MedicationSIG.Name != null) && (rvm.MedicationSIG.SIGDetailMedicationSIG != null) && (rvm.MedicationSIG.SIGDetailMedicationSIG.Count > 0))
                        {
                            html.Append("<tr valign='top' class='std'><td>Medication:</td><td>" + rvm.MedicationSIG.Name + "<br/>" + rvm.MedicationSIG.SIGDetailMedicationSIG[0].SIGString + "</td></tr>");
                        }

                        // The transmitted note needs the eRxRequest and its TransmissionInfo with
                        // Processed and Successful both true. A null flag counts as false, and the
                        // note is left out.
                        if ((rvm != null) && (rvm.eRxRequest != null) && (rvm.eRxRequest.TransmissionInfo != null) && (rvm.eRxRequest.TransmissionInfo.Processed.HasValue && rvm.eRxRequest.TransmissionInfo.Processed.Value) && (rvm.eRxRequest.TransmissionInfo.Successful.HasValue && rvm.eRxRequest.TransmissionInfo.Successful.Value))
                        {
                            html.Append("<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>");
                        }

                    }

                    else if (Guid.Empty != data.RelPatientMedicationUid)
                    {
                        DynamicQualifier qualifier = new DynamicQualifier();
                        qualifier.AppendCondition("RelPatientMedicationUid", DynamicQualifier.ComparisonType.Equal, data.RelPatientMedicationUid);

                        // This fetch takes the context in its constructor and sets no FetchLimit.
                        // Its spans reach the SIG both directly and through RelVisitMedication.
                        FetchSpecification<RelPatientMedication> rpmSpec = new FetchSpecification<RelPatientMedication>(message.Context)                        
                        {
                            Qualifier = qualifier.Qualifer,                            
                            Spans = new[] { "RelVisitMedication", "MedicationSIG", "RelVisitMedication.MedicationSIG", "MedicationSIG.SIGDetailMedicationSIG", "RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG" }
                        };

                        RelPatientMedication rpm = (RelPatientMedication)message.Context.GetObject(rpmSpec);
                        if (rpm != null)
                        {
                            if ((rpm != null) && (Guid.Empty != rpm.MedicationSIGUid) && (rpm.MedicationSIG != null) && (rpm.MedicationSIG.Name != null) && (rpm.MedicationSIG.SIGDetailMedicationSIG != null) && (rpm.MedicationSIG.SIGDetailMedicationSIG.Count > 0))
                            {
                                html.Append("<tr valign='top' class='std'><td>Medication:</td><td>" + rpm.MedicationSIG.Name + "<br/>" + rpm.MedicationSIG.SIGDetailMedicationSIG[0].SIGString + "</td></tr>");
                            }

                            // For a patient medication, the transmitted status comes from
                            // rpm.DataXML.TransmissionInfo, under the same rule that Processed and
                            // Successful must both be true.
                            if ((rpm.DataXML != null) && (rpm.DataXML.TransmissionInfo != null) && (rpm.DataXML.TransmissionInfo.Processed.HasValue && rpm.DataXML.TransmissionInfo.Processed.Value) && (rpm.DataXML.TransmissionInfo.Successful.HasValue && rpm.DataXML.TransmissionInfo.Successful.Value))
                            {
                                html.Append("<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>");
                            }
                        }
                    }
                }

                // The table is closed inside the type check. A listed type with every GUID empty
                // yields only the opening tag, the column definitions and </table>.
                html.Append("</table>");
            }
            return html.ToString();
        }        
    }

    /// <summary>
    /// The outbound side of the transmission. It leaves out empty strings, unset dates and
    /// Guid.Empty through its own ShouldSerialize methods, and it has no change notification.
    /// </summary>
    public class TransmissionErrorDataOutbound
    {        
        public string OrderNumber;
        public string RelatesToMessageID;
        public DateTime? OrderDate;

        public Guid TransmissionOutboundUid;
        public string TransmissionType;
        public string Description;
        public Guid ForeignObjectUid;
        public string TransmissionControlXML;
        public string RawMessage;        

        public bool ShouldSerializeRawMessage()
        {
            return !string.IsNullOrEmpty(this.RawMessage);
        }

        public bool ShouldSerializeOrderNumber()
        {
            return !string.IsNullOrEmpty(this.OrderNumber);
        }

        public bool ShouldSerializeRelatesToMessageID()
        {
            return !string.IsNullOrEmpty(this.RelatesToMessageID);
        }

        public bool ShouldSerializeOrderDate()
        {
            return this.OrderDate.HasValue;
        }

        public bool ShouldSerializeTransmissionOutboundUid()
        {
            return this.TransmissionOutboundUid != Guid.Empty;
        }

        public bool ShouldSerializeTransmissionType()
        {
            return !string.IsNullOrEmpty(this.TransmissionType);
        }

        public bool ShouldSerializeDescription()
        {
            return !string.IsNullOrEmpty(this.Description);
        }

        public bool ShouldSerializeForeignObjectUid()
        {
            return this.ForeignObjectUid != Guid.Empty;
        }

        public bool ShouldSerializeTransmissionControlXML()
        {
            return !string.IsNullOrEmpty(this.TransmissionControlXML);
        }
    }

    /// <summary>
    /// The inbound side follows the same rules. It carries MessageID and SentTime where the
    /// outbound record has OrderNumber and OrderDate.
    /// </summary>
    public class TransmissionErrorDataInbound
    {
        public string MessageID;
        public string RelatesToMessageID;
        public DateTime? SentTime;

        public Guid TransmissionDataUid;
        public string TransmissionType;
        public string RequestId;
        public string RawMessage;

        public bool ShouldSerializeRawMessage()
        {
            return !string.IsNullOrEmpty(this.RawMessage);
        }

        public bool ShouldSerializeMessageID()
        {
            return !string.IsNullOrEmpty(this.MessageID);
        }

        public bool ShouldSerializeRelatesToMessageID()
        {
            return !string.IsNullOrEmpty(this.RelatesToMessageID);
        }

        public bool ShouldSerializeSentTime()
        {
            return this.SentTime.HasValue;
        }

        public bool ShouldSerializeTransmissionDataUid()
        {
            return this.TransmissionDataUid != Guid.Empty;
        }

        public bool ShouldSerializeTransmissionType()
        {
            return !string.IsNullOrEmpty(this.TransmissionType);
        }

        public bool ShouldSerializeRequestId()
        {
            return !string.IsNullOrEmpty(this.RequestId);
        }
    }
}
