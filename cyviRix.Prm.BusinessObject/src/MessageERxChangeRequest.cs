/*
 * Handles an inbound e-prescription change request: the Body setter mirrors plain text into the
 * parent message header, GetContentAsHtml renders the request and its outcome as an HTML table,
 * and GenerateResponseMessage creates the outbound response record and then fills its XML.
 * AcceptChangeRequest selects the branch in both rendering and response: 1 approves, 2 changes,
 * and in the XML 0 rejects. RefillQuantity reads negative stored values as zero.
 */
using System;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using Neo.Framework;
using System.Text;
using System.Net;


namespace cyviRix.Prm.BusinessObject
{
    public class MessageERxChangeRequest : MessageERxChangeRequestBase, IMessageImpl
    {
        protected internal MessageERxChangeRequest(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
        public override string Body
        {
            get { return base.Body; }
            // Setting Body also keeps Message.Header in step with it, except for RTF content,
            // which leaves the header as it was.
            set
            {
                base.Body = value;
                // Only a value longer than five characters that starts with {\rtf, in any letter
                // case, is treated as RTF.
                if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower().Equals(@"{\rtf"))
                    return;
                // The header limit comes from the entity map of the message type; for example,
                // with a limit of 100, a 250-character body leaves its first 100 characters in the
                // header. Null is copied as null.
                EntityMap em = (EntityMap)(ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true));
                int maxLength = em.GetPropertyMaxSize("Header");
                if (value != null && value.Length > maxLength)
                {
                    this.Message.Header = value.Substring(0, maxLength);
                }
                else
                {
                    this.Message.Header = value;
                }
            }
        }
        /// <summary>
        /// Builds a fixed-layout two-column table; every value from the data passes through
        /// HtmlText, and optional pharmacy details add lines only when present and non-empty.
        /// </summary>
        public string GetContentAsHtml()
        {
            // The using block disposes the ObjectContextUnloadType scope, given the three entity
            // types this method reads, on every exit path.
            using (new ObjectContextUnloadType(base.Context, new Type[] { typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail) }))
            {
                StringBuilder contentBuffer = new StringBuilder();
                contentBuffer.Append("<table style='table-layout: fixed'><col width='110'/><col/>");
                contentBuffer.Append("<tr class='std'><td>Provider:</td><td>" + HtmlText(this.eRxInbound.Provider.Person.FullNameFormal) + "</td></tr>");
                contentBuffer.Append("<tr valign='top' class='std'><td>Pharmacy:</td><td>");
                contentBuffer.Append(HtmlText(this.eRxInbound.MasterPharmacy.Name));
                if (this.eRxInbound.MasterPharmacy.Address != null && !this.eRxInbound.MasterPharmacy.Address.IsEmpty)
                {
                    contentBuffer.Append("<br/>" + HtmlText(this.eRxInbound.MasterPharmacy.Address.Address1));
                    // Address2 joins the first address line after a comma instead of taking its
                    // own line.
                    if (this.eRxInbound.MasterPharmacy.Address.Address2 != null
                        && this.eRxInbound.MasterPharmacy.Address.Address2.Length > 0)
                    {
                        contentBuffer.Append(", " + HtmlText(this.eRxInbound.MasterPharmacy.Address.Address2));
                    }

                    contentBuffer.Append("<br/>" + HtmlText(this.eRxInbound.MasterPharmacy.Address.CityStateZipString));
                }

                if (this.eRxInbound.MasterPharmacy.Phone1 != null && !this.eRxInbound.MasterPharmacy.Phone1.IsEmpty)
                {
                    contentBuffer.Append("<br/>" + HtmlText(this.eRxInbound.MasterPharmacy.Phone1.PhoneType) + ": " + HtmlText(this.eRxInbound.MasterPharmacy.Phone1.PhoneNumber));
                }

                if (this.eRxInbound.MasterPharmacy.Phone2 != null && !this.eRxInbound.MasterPharmacy.Phone2.IsEmpty)
                {
                    contentBuffer.Append("<br/>" + HtmlText(this.eRxInbound.MasterPharmacy.Phone2.PhoneType) + ": " + HtmlText(this.eRxInbound.MasterPharmacy.Phone2.PhoneNumber));
                }

                if (this.eRxInbound.MasterPharmacy.Phone3 != null && !this.eRxInbound.MasterPharmacy.Phone3.IsEmpty)
                {
                    contentBuffer.Append("<br/>" + HtmlText(this.eRxInbound.MasterPharmacy.Phone3.PhoneType) + ": " + HtmlText(this.eRxInbound.MasterPharmacy.Phone3.PhoneNumber));
                }

                contentBuffer.Append("</td></tr>");
                contentBuffer.Append("<tr valign='top' class='std'><td>Change Requested:</td><td>" + HtmlText(this.eRxInbound.MedicationName)
                    + "<br/>" + HtmlText(this.eRxInbound.MedicationSIG) + "</td></tr>");

                // Checked first so AcceptChangeRequest is read only when the column holds a value;
                // an unprocessed request shows only this row and none of the outcome, comment or
                // transmission rows.
                if (IsDBNullValue("AcceptChangeRequest"))
                {
                    contentBuffer.Append("<tr class='std'><td colspan='2'>Change Request has not been processed yet!</td></tr>");
                }
                else
                {
                    // A value of 1 shows the approved medication's SIG; Dispense as Written
                    // appears only when DAW is non-null and true.
                    if (this.AcceptChangeRequest == 1)
                    {
                        // Only the first SIG detail is shown, when the medication's SIG has one.
                        contentBuffer.Append("<tr valign='top' class='std'><td>Change <b>APPROVED</b>:</td><td>" + HtmlText(this.RelVisitMedication.MedicationSIG.Name)
                            + "<br/>" + HtmlText(this.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG.Count > 0 ? this.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG[0].SIGString : ""));

                        if (!IsDBNullValue("DAW") && this.DAW)
                        {
                            contentBuffer.Append("<br/>Dispense as Written");
                        }

                        contentBuffer.Append("</td></tr>");
                    }
                    else if (this.AcceptChangeRequest == 2)
                    {
                        contentBuffer.Append("<tr valign='top' class='std'><td>Change <b>CHANGED</b>:</td><td>");
                        // For a change, every medication on the visit that passes
                        // ePrescribeStatus(false) and is routed to the same master pharmacy as the
                        // inbound request is listed; without a visit the cell stays empty.
                        if (this.Visit != null)
                        {
                            foreach (RelVisitMedication visitMedication in this.Visit.RelVisitMedicationVisit)
                            {
                                if (visitMedication.ePrescribeStatus(false)
                                    && visitMedication.MedicationSIG.Pharmacy.MasterPharmacyUid == this.eRxInbound.MasterPharmacyUid)
                                {
                                    contentBuffer.Append(HtmlText(visitMedication.MedicationSIG.Name)
                                        + "<br/>" + HtmlText(visitMedication.MedicationSIG.SIGDetailMedicationSIG.Count > 0 ? visitMedication.MedicationSIG.SIGDetailMedicationSIG[0].SIGString : "")
                                        + "<br/>");
                                }
                            }
                        }

                        contentBuffer.Append("</td></tr>");
                    }
                    else
                    {
                        // Any other value, not only 0, is shown as denied with the deny reason's
                        // name.
                        contentBuffer.Append("<tr valign='top' class='std'><td>Change <b>DENIED</b>:</td><td>" + HtmlText(this.eRxMessageDenyReason.Name)
                            + "</td></tr>");
                    }

                    if (ResponseComment != null
                        && ResponseComment.Length > 0)
                    {
                        contentBuffer.Append("<tr valign='top' class='std'><td>Comments:</td><td>" + HtmlText(ResponseComment) + "</td></tr>");
                    }

                    // The transmission note needs an outbound record that reports Processed.
                    if (this.eRxOutbound != null && this.eRxOutbound.Processed)
                    {
                        contentBuffer.Append("<tr class='std'><td colspan='2'>Change Response was Transmitted Electronically to Pharmacy!</td></tr>");
                    }
                }
                contentBuffer.Append("</table>");
                return contentBuffer.ToString();
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and HtmlEncode escapes characters such
        /// as &lt; and &amp;, so data values appear as text.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Shared static field holding the change message-type GUID from SystemGuid.
        /// </summary>
        public static System.Guid MessageType = SystemGuid.ERxChangeMessageType;


        /// <summary>
        /// Creates the outbound response once: a request that already has an outbound returns at
        /// once, so repeated calls add nothing. The new outbound is linked, filled from the inbound
        /// request and the decision, and only then given its XML.
        /// </summary>
        public void GenerateResponseMessage(Person AuthorizingPrescriberAgent)
        {
            if (this.eRxOutbound != null)
            {
                return; // Outbound has already been created!
            }

            eRxOutboundFactory eOFactory = new eRxOutboundFactory(this.context);
            eRxOutbound currentOutbound = eOFactory.CreateObject();
            // Linking the uid first matters because the XML step reads and writes through
            // this.eRxOutbound.
            this.eRxOutboundUid = currentOutbound.eRxOutboundUid;

            // Approval attaches the visit medication and marks it ready and prescribed; a change
            // attaches only the visit; other values attach neither.
            if (this.AcceptChangeRequest == 1)
            {
                currentOutbound.VisitUid = this.VisitUid;
                currentOutbound.RelVisitMedication = this.RelVisitMedication;
                currentOutbound.RelVisitMedication.ReadyToPrescribe = true;
                currentOutbound.RelVisitMedication.Prescribed = true;
            }
            else if (this.AcceptChangeRequest == 2)
            {
                currentOutbound.VisitUid = this.VisitUid;
            }

            currentOutbound.PharmacyClearinghouseUid = this.eRxInbound.PharmacyClearinghouseUid;
            // A master pharmacy with no list pharmacy gets one created first, since the outbound
            // takes the first list pharmacy's uid.
            if (this.eRxInbound.MasterPharmacy.ListPharmacyMasterPharmacy.Count == 0)
            {
                this.eRxInbound.MasterPharmacy.CreateListPharmacy(this.context);
            }

            currentOutbound.PharmacyUid = this.eRxInbound.MasterPharmacy.ListPharmacyMasterPharmacy[0].PharmacyUid;
            currentOutbound.ProviderUid = this.eRxInbound.ProviderUid;
            ListeRxMessageTypeFactory eRxMTypeFactory = new ListeRxMessageTypeFactory(this.context);
            ListeRxMessageType responseType = eRxMTypeFactory.FindFirst("Tag = {0}", "rx_change_response");
            currentOutbound.eRxMessageTypeUid = responseType.eRxMessageTypeUid;

            this.GenerateChangeResponseMessageXML(AuthorizingPrescriberAgent);
        }

        /// <summary>
        /// Builds the response XML under an eRx root and stores it in the outbound's MessageXML;
        /// the patient element, optional agent element, provider node and pharmacy node are
        /// appended in that order.
        /// </summary>
        private void GenerateChangeResponseMessageXML(Person AuthorizingPrescriberAgent)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml("<eRx/>");
            string response = "accept";
            switch (this.AcceptChangeRequest)
            {
                // A rejection copies the inbound patient element; ImportNode with deep set is
                // needed because that element belongs to another XmlDocument and must be imported
                // before it can be appended.
                case 0:
                    response = "reject";
                    xmlDoc.DocumentElement.SetAttribute("denyType", this.eRxMessageDenyReason.VendorID.Trim());
                    xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(this.eRxInbound.PatientElement, true));
                    break;
                case 1:
                    response = "accept";
                    xmlDoc.DocumentElement.AppendChild(this.Message.Person.PatientPerson.CreatePatientERxNode(xmlDoc));
                    if (!IsDBNullValue("DAW") && this.DAW)
                    {
                        xmlDoc.DocumentElement.SetAttribute("DAW", "1"); // non-substitutable
                    }

                    // The answer becomes acceptWithChange only when the inbound refill count is
                    // non-zero and differs: inbound 3 with 5 here gives acceptWithChange, inbound
                    // 0 with 5 stays accept. newRefillQuantity is written in either case.
                    if (this.eRxInbound.RefillQuantity != this.RefillQuantity
                        && this.eRxInbound.RefillQuantity != 0)
                    {
                        response = "acceptWithChange"; // refill change
                    }

                    xmlDoc.DocumentElement.SetAttribute("newRefillQuantity", this.RefillQuantity.ToString());
                    break;
                case 2:
                    response = "change";
                    xmlDoc.DocumentElement.AppendChild(this.Message.Person.PatientPerson.CreatePatientERxNode(xmlDoc));
                    break;
                // Any other value keeps the initial accept response and adds no patient element.
                default:
                    break;
            }

            xmlDoc.DocumentElement.SetAttribute("response", response);

            xmlDoc.DocumentElement.SetAttribute("comment", this.ResponseComment);
            xmlDoc.DocumentElement.SetAttribute("uid", this.eRxOutboundUid.ToString());
            string dialogRef = this.eRxInbound.DialogReference;
            // Without an inbound dialog reference the outbound starts its own dialog: OrderNumber
            // is its uid as 32 hex digits without hyphens, OrderDateTime is its last modified
            // time, and dlgRef reuses the uid attribute in its hyphenated form.
            if (string.IsNullOrEmpty(dialogRef) == true)
            {
                this.eRxOutbound.OrderNumber = this.eRxOutbound.eRxOutboundUid.ToString("N");
                this.eRxOutbound.OrderDateTime = this.eRxOutbound.LastModifiedDate;
                dialogRef = xmlDoc.DocumentElement.GetAttribute("uid");
            }

            xmlDoc.DocumentElement.SetAttribute("dlgRef", dialogRef);
            // An agent element is added only for a given person who is not the outbound's
            // provider.
            if (AuthorizingPrescriberAgent != null)
            {
                if (!AuthorizingPrescriberAgent.PersonUid.Equals(this.eRxOutbound.ProviderUid))
                {
                    XmlElement agentElement = xmlDoc.CreateElement("agent");
                    agentElement.SetAttribute("uid", AuthorizingPrescriberAgent.PersonUid.ToString());
                    agentElement.SetAttribute("lastName", AuthorizingPrescriberAgent.LastName);
                    agentElement.SetAttribute("firstName", AuthorizingPrescriberAgent.FirstName);
                    agentElement.SetAttribute("middleName", AuthorizingPrescriberAgent.MiddleName);
                    xmlDoc.DocumentElement.AppendChild(agentElement);
                }
            }

            // The provider node gets the visit's service site, or null when there is no visit.
            ListServiceSite ss = null;
            if (this.Visit != null)
            {
                ss = this.Visit.ServiceSite;
            }

            xmlDoc.DocumentElement.AppendChild(this.eRxOutbound.Provider.CreateProviderERxNode(xmlDoc, ss));
            xmlDoc.DocumentElement.AppendChild(this.eRxOutbound.Pharmacy.MasterPharmacy.CreatePharmacyERxNode(xmlDoc));
            this.eRxOutbound.MessageXML = xmlDoc.OuterXml;
        }

        /// <summary>
        /// Negative stored values read as 0, so -1 gives 0; the setter stores values unchanged, so
        /// the raw column can still hold a negative.
        /// </summary>
        public override short RefillQuantity
        {
            get
            {
                if (base.RefillQuantity < 0)
                {
                    return 0;
                }

                return base.RefillQuantity;
            }
            set
            {
                base.RefillQuantity = value;
            }
        }
    }
}
