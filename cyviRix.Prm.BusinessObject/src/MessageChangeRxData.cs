/*
 * Holds the XML-serialized payload of an electronic change-request or
 * prior-authorization-info-request message and renders it as an HTML summary. The outer object
 * keeps a few top-level settings and a list of ChangeRxItem entries. Each item carries pharmacy,
 * provider and medication links, the user's decision, and the transmission and response status.
 * CopyToParentContext writes edits made in a child object context back onto the same message in
 * its parent context, item by item, and then calls SetChanged so listeners see the payload as
 * modified. GetContentAsHtml picks a renderer by message type, and each renderer walks the items
 * and looks up providers, pharmacies and visit medications in the message's context; the items map
 * their stored NCPDP request into an RxMessage on first use, and most item accessors read from
 * that.
 */
namespace cyviRix.Prm.BusinessObject
{
    using cyviRix.Prm.BusinessObject.NCPDP;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using RxChangeRequest = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxChangeRequest;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
    using Neo.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Net;
    using System.Xml.Serialization;
    using System.Text;
    using Neo.Core.Qualifiers;
    using Newtonsoft.Json;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// The payload serializes with ChangeRx as its root element. The public fields further down are
    /// the serialized members, and the ShouldSerialize methods leave out empty optional ones.
    /// </summary>
    [XmlRoot("ChangeRx")]
    public class MessageChangeRxData : IGeneralObjectBase, INotifyPropertyChanged, IMessageDataImpl {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied into a local before the null test, so a handler removed on
        /// another thread between the test and the call cannot cause a null invocation. The
        /// serialize flag reaches subscribers inside PropertyChangedSerializeEventArgs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, bool serialize) {
            var h = PropertyChanged;
            if (h != null) {
                h(this, new PropertyChangedSerializeEventArgs(
                    propertyName, serialize));
            }
        }

        /// <summary>
        /// Always reports the property name MessageDataXML rather than a field of this class, so a
        /// subscriber sees the whole payload as changed. The parameter defaults to true, and every
        /// caller in this file passes true explicitly.
        /// </summary>
        public void SetChanged(bool serialize = true) {
            RaisePropertyChanged("MessageDataXML", serialize);
        }

        /// <summary>
        /// Prepares any value for HTML output. Convert.ToString turns null into an empty string,
        /// and HtmlEncode escapes characters such as &lt;, &gt; and &amp; so that names, addresses
        /// and comments cannot break the table markup.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Copies the child-context payload of a change-request message onto the same message in
        /// the parent context. When no parent message is passed in, it is fetched from the parent
        /// context by MessageUid. The method returns without changes if the child is null, if the
        /// child's context has no parent, or if no matching parent message is found.
        /// </summary>
        public void CopyToParentContext(Message_Electronic_Rx_Change_Request msgChildContext, Message_Electronic_Rx_Change_Request msgParentContext = null) {

            if (msgChildContext == null) return;

            // A context without a parent has nothing to copy into, so the method stops here.
            if (msgChildContext.Context.ParentContext == null) return;

            if (msgParentContext == null) {
                // The parent message is found with a MessageUid qualifier through GetLocalObject
                // on the parent context. The fetch specification is typed on Message, while the
                // result is requested as the change-request subclass.
                var q = new DynamicQualifier();
                q.AppendCondition("MessageUid", msgChildContext.MessageUid);
                msgParentContext = msgChildContext.Context.ParentContext.GetLocalObject<Message_Electronic_Rx_Change_Request>(new FetchSpecification<Message>(msgChildContext.Context.ParentContext) {
                    Qualifier = q.Qualifer
                });
                if (msgParentContext == null) return;
            }

            // Top-level values are assigned directly, so the parent gets the child's values,
            // including null for the nullable flags.
            msgParentContext.MessageDataXML.Version = msgChildContext.MessageDataXML.Version;
            msgParentContext.MessageDataXML.PatientRxNotificationPhoneNumber = msgChildContext.MessageDataXML.PatientRxNotificationPhoneNumber;
            msgParentContext.MessageDataXML.PatientRxNotificationSMSChecked = msgChildContext.MessageDataXML.PatientRxNotificationSMSChecked;
            msgParentContext.MessageDataXML.IsRequestOriginallyUnmatched = msgChildContext.MessageDataXML.IsRequestOriginallyUnmatched;

            // Items are matched by position, not by any key, so the child's item j overwrites the
            // parent's item j. The parent list must hold at least as many items as the child list,
            // or the List indexer throws ArgumentOutOfRangeException. Extra parent items are left
            // untouched, and no items are added or removed here.
            for (int j = 0; j < msgChildContext.MessageDataXML.ChangeRxItems.Count; j++) {
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyUid = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].MasterPharmacyUid = msgChildContext.MessageDataXML.ChangeRxItems[j].MasterPharmacyUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyClearinghouseUid = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyClearinghouseUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].ProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RequestProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RequestProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RequestSupervisingProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RequestSupervisingProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SupervisingProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].SupervisingProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].FowardNoteApprovalToSupervisor = msgChildContext.MessageDataXML.ChangeRxItems[j].FowardNoteApprovalToSupervisor;
                msgParentContext.MessageDataXML.ChangeRxItems[j].medid = msgChildContext.MessageDataXML.ChangeRxItems[j].medid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].rmid = msgChildContext.MessageDataXML.ChangeRxItems[j].rmid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RelPatientMedicationUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RelPatientMedicationUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].MedicationSIGUid = msgChildContext.MessageDataXML.ChangeRxItems[j].MedicationSIGUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ServiceSiteUid = msgChildContext.MessageDataXML.ChangeRxItems[j].ServiceSiteUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RefillQuantity = msgChildContext.MessageDataXML.ChangeRxItems[j].RefillQuantity;
                msgParentContext.MessageDataXML.ChangeRxItems[j].DAW = msgChildContext.MessageDataXML.ChangeRxItems[j].DAW;
                msgParentContext.MessageDataXML.ChangeRxItems[j].CanAccept = msgChildContext.MessageDataXML.ChangeRxItems[j].CanAccept;
                // Warnings and ValidationErrors are List<String> fields. This assignment therefore
                // makes the parent item refer to the same list object as the child item; it does
                // not copy the list.
                msgParentContext.MessageDataXML.ChangeRxItems[j].Warnings = msgChildContext.MessageDataXML.ChangeRxItems[j].Warnings;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ValidationErrors = msgChildContext.MessageDataXML.ChangeRxItems[j].ValidationErrors;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestType = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestType;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestNote = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestNote;
                msgParentContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequest = msgChildContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequest;
                msgParentContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequestIndex = msgChildContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequestIndex;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseComment = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseComment;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SendCompletionToUserGuid = msgChildContext.MessageDataXML.ChangeRxItems[j].SendCompletionToUserGuid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].eRxMessageDenyReasonUid = msgChildContext.MessageDataXML.ChangeRxItems[j].eRxMessageDenyReasonUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PriorAuthorizationNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].PriorAuthorizationNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].VisitPrescription = msgChildContext.MessageDataXML.ChangeRxItems[j].VisitPrescription;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SubmitByUid = msgChildContext.MessageDataXML.ChangeRxItems[j].SubmitByUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].VisitUid = msgChildContext.MessageDataXML.ChangeRxItems[j].VisitUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RelVisitMedicationUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RelVisitMedicationUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].IsDenyGenericAcceptWithChanges = msgChildContext.MessageDataXML.ChangeRxItems[j].IsDenyGenericAcceptWithChanges;
                msgParentContext.MessageDataXML.ChangeRxItems[j].IsDenyWithNewProviderChange = msgChildContext.MessageDataXML.ChangeRxItems[j].IsDenyWithNewProviderChange;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RxWorkflowProcessed = msgChildContext.MessageDataXML.ChangeRxItems[j].RxWorkflowProcessed;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RelatesToMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].RelatesToMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PrescriberOrderNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].PrescriberOrderNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RFSMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].RFSMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PMBCMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].PMBCMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SpecialtySureScriptsDownloadDateTime = msgChildContext.MessageDataXML.ChangeRxItems[j].SpecialtySureScriptsDownloadDateTime;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ConnectiveRxTransactionID = msgChildContext.MessageDataXML.ChangeRxItems[j].ConnectiveRxTransactionID;

                // TransmissionInfo is updated field by field. The parent item keeps its own
                // TransmissionInfo object, and only the values inside it change.
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderDateTime = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderDateTime;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderID = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Processed = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Processed;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.ProcessStatus = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.ProcessStatus;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Successful = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Successful;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.SendResponse = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.SendResponse;

                // ResponseInfo is handled the same way: the parent's object stays in place and
                // receives the child's values one field at a time.
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.MessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.MessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RelatesToMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RelatesToMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.PrescriberOrderNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.PrescriberOrderNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RxReferenceNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RxReferenceNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReceivedDateTime = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReceivedDateTime;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Code = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Code;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Note = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Note;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReasonCodes = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReasonCodes;

                // RxAuthorizations is a List field, so after this line the parent item shares the
                // child's list. RequestInfo is not among the copied members, so the parent item
                // keeps its own request data and its own cached mapping.
                msgParentContext.MessageDataXML.ChangeRxItems[j].RxAuthorizations = msgChildContext.MessageDataXML.ChangeRxItems[j].RxAuthorizations;
            }

            // Called once after all items are copied, with serialize true, so subscribers see one
            // change for the whole payload rather than one change per field.
            msgParentContext.MessageDataXML.SetChanged(true);
        }
        /// <summary>
        /// Performs the same copy as the change-request overload, for
        /// prior-authorization-info-request messages. It uses the same lookup, the same early
        /// returns and the same position-by-position item copy.
        /// </summary>
        public void CopyToParentContext(Message_Electronic_Prior_Authorization_Info_Request msgChildContext, Message_Electronic_Prior_Authorization_Info_Request msgParentContext = null) {

            if (msgChildContext == null) return;

            if (msgChildContext.Context.ParentContext == null) return;

            if (msgParentContext == null) {
                var q = new DynamicQualifier();
                q.AppendCondition("MessageUid", msgChildContext.MessageUid);
                msgParentContext = msgChildContext.Context.ParentContext.GetLocalObject<Message_Electronic_Prior_Authorization_Info_Request>(new FetchSpecification<Message>(msgChildContext.Context.ParentContext) {
                    Qualifier = q.Qualifer
                });
                if (msgParentContext == null) return;
            }
  
            // At the top level, only Version and the notification phone number are copied. The
            // parent's PatientRxNotificationSMSChecked and IsRequestOriginallyUnmatched keep their
            // current values.
            msgParentContext.MessageDataXML.Version = msgChildContext.MessageDataXML.Version;
            msgParentContext.MessageDataXML.PatientRxNotificationPhoneNumber = msgChildContext.MessageDataXML.PatientRxNotificationPhoneNumber;

            // This is the same index-matched copy as in the other overload, so the parent again
            // needs at least as many items as the child.
            for (int j = 0; j < msgChildContext.MessageDataXML.ChangeRxItems.Count; j++) {
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyUid = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].MasterPharmacyUid = msgChildContext.MessageDataXML.ChangeRxItems[j].MasterPharmacyUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyClearinghouseUid = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyClearinghouseUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].ProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RequestProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RequestProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RequestSupervisingProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RequestSupervisingProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SupervisingProviderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].SupervisingProviderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].FowardNoteApprovalToSupervisor = msgChildContext.MessageDataXML.ChangeRxItems[j].FowardNoteApprovalToSupervisor;
                msgParentContext.MessageDataXML.ChangeRxItems[j].medid = msgChildContext.MessageDataXML.ChangeRxItems[j].medid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].rmid = msgChildContext.MessageDataXML.ChangeRxItems[j].rmid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RelPatientMedicationUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RelPatientMedicationUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].MedicationSIGUid = msgChildContext.MessageDataXML.ChangeRxItems[j].MedicationSIGUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ServiceSiteUid = msgChildContext.MessageDataXML.ChangeRxItems[j].ServiceSiteUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RefillQuantity = msgChildContext.MessageDataXML.ChangeRxItems[j].RefillQuantity;
                msgParentContext.MessageDataXML.ChangeRxItems[j].DAW = msgChildContext.MessageDataXML.ChangeRxItems[j].DAW;
                msgParentContext.MessageDataXML.ChangeRxItems[j].CanAccept = msgChildContext.MessageDataXML.ChangeRxItems[j].CanAccept;
                msgParentContext.MessageDataXML.ChangeRxItems[j].Warnings = msgChildContext.MessageDataXML.ChangeRxItems[j].Warnings;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ValidationErrors = msgChildContext.MessageDataXML.ChangeRxItems[j].ValidationErrors;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestType = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestType;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestNote = msgChildContext.MessageDataXML.ChangeRxItems[j].PharmacyRequestNote;
                msgParentContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequest = msgChildContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequest;
                msgParentContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequestIndex = msgChildContext.MessageDataXML.ChangeRxItems[j].AcceptChangeRequestIndex;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseComment = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseComment;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SendCompletionToUserGuid = msgChildContext.MessageDataXML.ChangeRxItems[j].SendCompletionToUserGuid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].eRxMessageDenyReasonUid = msgChildContext.MessageDataXML.ChangeRxItems[j].eRxMessageDenyReasonUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PriorAuthorizationNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].PriorAuthorizationNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].VisitPrescription = msgChildContext.MessageDataXML.ChangeRxItems[j].VisitPrescription;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SubmitByUid = msgChildContext.MessageDataXML.ChangeRxItems[j].SubmitByUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].VisitUid = msgChildContext.MessageDataXML.ChangeRxItems[j].VisitUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RelVisitMedicationUid = msgChildContext.MessageDataXML.ChangeRxItems[j].RelVisitMedicationUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].IsDenyGenericAcceptWithChanges = msgChildContext.MessageDataXML.ChangeRxItems[j].IsDenyGenericAcceptWithChanges;
                msgParentContext.MessageDataXML.ChangeRxItems[j].IsDenyWithNewProviderChange = msgChildContext.MessageDataXML.ChangeRxItems[j].IsDenyWithNewProviderChange;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RxWorkflowProcessed = msgChildContext.MessageDataXML.ChangeRxItems[j].RxWorkflowProcessed;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RelatesToMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].RelatesToMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PrescriberOrderNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].PrescriberOrderNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].RFSMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].RFSMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].PMBCMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].PMBCMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].SpecialtySureScriptsDownloadDateTime = msgChildContext.MessageDataXML.ChangeRxItems[j].SpecialtySureScriptsDownloadDateTime;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ConnectiveRxTransactionID = msgChildContext.MessageDataXML.ChangeRxItems[j].ConnectiveRxTransactionID;

                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderDateTime = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderDateTime;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderID = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderUid = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.OrderUid;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Processed = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Processed;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.ProcessStatus = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.ProcessStatus;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Successful = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.Successful;
                msgParentContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.SendResponse = msgChildContext.MessageDataXML.ChangeRxItems[j].TransmissionInfo.SendResponse;

                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.MessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.MessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RelatesToMessageID = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RelatesToMessageID;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.PrescriberOrderNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.PrescriberOrderNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RxReferenceNumber = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.RxReferenceNumber;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReceivedDateTime = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReceivedDateTime;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Code = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Code;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Note = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.Note;
                msgParentContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReasonCodes = msgChildContext.MessageDataXML.ChangeRxItems[j].ResponseInfo.ReasonCodes;

                msgParentContext.MessageDataXML.ChangeRxItems[j].RxAuthorizations = msgChildContext.MessageDataXML.ChangeRxItems[j].RxAuthorizations;
            }

            // A single change notification is raised for the parent payload after the loop.
            msgParentContext.MessageDataXML.SetChanged(true);
        }

        /// <summary>
        /// Dispatches on the runtime type of the message. Any other message type yields an empty
        /// string rather than an error.
        /// </summary>
        public String GetContentAsHtml(IMessage message)
        {
            if (message is Message_Electronic_Rx_Change_Request)
            {
                return GetContentAsHtml_Message_Electronic_Rx_Change_Request(message);
            }
            else if (message is Message_Electronic_Prior_Authorization_Info_Request)
            {
                return GetContentAsHtml_Message_Electronic_Prior_Authorization_Info_Request(message);
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds a two-column HTML table with one block of rows per item. Each block shows the
        /// provider, the pharmacy, and a separator with the requested drug. It then shows a status
        /// line chosen by the checks below, the decision, any comments and the eRx transmission
        /// state.
        /// </summary>
        protected String GetContentAsHtml_Message_Electronic_Rx_Change_Request(IMessage message)
        {
            StringBuilder sb = new StringBuilder();
            // The as-cast would yield null for the wrong type. GetContentAsHtml calls this method
            // only after an is-test, which guarantees the cast succeeds on that path.
            MessageChangeRxData messageChangeRxData = (message as Message_Electronic_Rx_Change_Request).MessageDataXML;
            // The message is looked up again in its own context by MessageUid. Its StrikeOut flag
            // drives the struck-out branch below, and a null result simply skips that branch.
            Message_Electronic_Rx_Change_Request origMessageChangeRxDataMsg = message.Context.GetLocalObject<Message_Electronic_Rx_Change_Request>(message.MessageUid);

            // The fixed layout with a 110-pixel first column keeps the labels aligned across all
            // item blocks.
            sb.Append("<table style='table-layout: fixed'><col width='110'/><col/>");

            foreach (ChangeRxItem rx in messageChangeRxData.ChangeRxItems) {
                // The using block covers one item. Whatever ObjectContextUnloadType sets up for
                // the listed entity types is therefore disposed at the end of each item, including
                // when a continue leaves the item early.
                using (new ObjectContextUnloadType(message.Context, new Type[] { typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail), typeof(Provider), typeof(ListPharmacy), typeof(MasterPharmacy) })) {
                    // The provider is found by matching Provider.PersonUid against the item's
                    // ProviderUid, fetching at most one row with the Person span loaded so that
                    // FullNameFormal can be read. If no provider row is found, no Provider line is
                    // written.
                    DynamicQualifier q = new DynamicQualifier();
                    q.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, rx.ProviderUid);
                    FetchSpecification<Provider> fs;
                    Provider provider = message.Context.GetObject<Provider>(fs = new FetchSpecification<Provider>() {
                        Qualifier = q.Qualifer,
                        FetchLimit = 1,
                        Spans = new string[] { "Person" }
                    });

                    if (provider != null)
                    {
                        sb.Append("<tr class='std'><td>Provider:</td><td>" + HtmlText(provider.Person.FullNameFormal) + "</td></tr>");
                    }
                    // The pharmacy is resolved in two steps. First comes the ListPharmacy with the
                    // item's PharmacyUid. Only when that Guid is empty or finds nothing does the
                    // code take the first active ListPharmacy whose MasterPharmacyUid matches. For
                    // example, an empty PharmacyUid with a set MasterPharmacyUid gives the active
                    // list entry for that master pharmacy.
                    ListPharmacy pharmacy = null;
                    if(rx.PharmacyUid != Guid.Empty)
                    {
                        pharmacy =  new ListPharmacyFactory(message.Context).FindObject(rx.PharmacyUid);
                    }
                    if(pharmacy == null && rx.MasterPharmacyUid != Guid.Empty)
                    {
                        pharmacy = new ListPharmacyFactory(message.Context).FindFirst("MasterPharmacyUid = {0} and Inactive = {1}", rx.MasterPharmacyUid, false);
                    }
                    if (pharmacy != null)
                    {
                        sb.Append("<tr valign='top' class='std'><td>Pharmacy:</td><td>");
                        sb.Append(HtmlText(pharmacy.Name));
                        

                        // Address lines are written only when an address exists. Address2 is
                        // appended after a comma on the same line when it has text.
                        if(pharmacy.Address != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Address.Address1));
                            if(pharmacy.Address.Address2 != null && !string.IsNullOrEmpty(pharmacy.Address.Address2))
                            {
                                sb.Append(", " + HtmlText(pharmacy.Address.Address2));
                            }                            
                            sb.Append("<br/>" + HtmlText(pharmacy.Address.CityStateZipString));
                        }

                        // The three phone slots are checked separately. Any non-null slot adds a
                        // "type: number" line, so a pharmacy with only Phone3 still shows that
                        // number.
                        if(pharmacy.Phone1 != null)
                        {
                                sb.Append("<br/>" + HtmlText(pharmacy.Phone1.PhoneType) + ": " + HtmlText(pharmacy.Phone1.PhoneNumber));
                        }
                        if (pharmacy.Phone2 != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Phone2.PhoneType) + ": " + HtmlText(pharmacy.Phone2.PhoneNumber));
                        }
                        if (pharmacy.Phone3 != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Phone3.PhoneType) + ": " + HtmlText(pharmacy.Phone3.PhoneNumber));
                        }

                        sb.Append("</td></tr>");
                    }

                    // The separator and the prescribed drug are written for every item before any
                    // status check. MedicationPrescribed() returns null when no request message is
                    // present, and the drug cell is then left empty.
                    sb.Append(
                        "<tr height='2px'><td colspan='2' style='border-top: 1px solid black'>.</td></tr>" +
                        "<tr valign='top' class='std'><td>Change Requested:</td><td>" + HtmlText(rx.MedicationPrescribed()?.DrugDescription) + "</td></tr>"
                    );

                    // The status checks run in this order, and the first match ends the item with
                    // continue, which skips the decision, comment and transmission rows. A
                    // struck-out message hides only items whose workflow has not been processed;
                    // processed items still show their outcome.
                    if (origMessageChangeRxDataMsg != null && origMessageChangeRxDataMsg.StrikeOut && !rx.RxWorkflowProcessed)
                    {
                        sb.Append("<tr class='std'><td colspan='2'>Change Request message striked out!</td></tr>");
                        continue;
                    }
                    // On a completed message, an item is reported as not processed when the
                    // workflow has not processed it, nobody submitted it, and
                    // TransmissionInfo.Processed is not true. For example, completed,
                    // RxWorkflowProcessed false, SubmitByUid empty and Processed null gives "was
                    // not processed". With Processed true, the item falls through to the next
                    // check.
                    if (message.IsMessageCompleted && !rx.RxWorkflowProcessed && rx.SubmitByUid == Guid.Empty)
                    {
                        if (rx.TransmissionInfo.Processed == null || !rx.TransmissionInfo.Processed.Value)
                        {
                            sb.Append("<tr class='std'><td colspan='2'>Change Request was not processed!</td></tr>");
                            continue;
                        }
                    }
                    // An item with no decision always stops here. An open message also stops here
                    // unless the workflow has processed the item, so an open message with
                    // RxWorkflowProcessed false shows "not processed yet" even when
                    // AcceptChangeRequest is set.
                    if (rx.AcceptChangeRequest == null || (!message.IsMessageCompleted && !rx.RxWorkflowProcessed))
                    {
                        sb.Append("<tr class='std'><td colspan='2'>Change Request has not been processed yet!</td></tr>");
                        continue;
                    }

                    RelVisitMedication rvm;
                    if (rx.AcceptChangeRequest != null)
                    {
                        // AcceptChangeRequest selects the outcome row. 0 shows DENIED. 1 shows
                        // APPROVED with the resulting directions. 2 shows REPLACED with directions
                        // taken only from VisitPrescription. Any other value writes no decision
                        // row.
                        switch (rx.AcceptChangeRequest.Value)
                        {
                            case 0:
                                sb.Append("<tr class='std'><td colspan='2'>Change Request <b>DENIED</b>!</td></tr>");

                                break;
                            case 1:
                                // Inside case 1 the comparison with 1 is true, so the label reads
                                // APPROVED.
                                sb.Append("<tr valign='top' class='std'><td>Change Request <b>" + ((rx.AcceptChangeRequest == 1) ? "APPROVED" : "REPLACED") + "</b>:</td><td>");
                                // Directions come from the linked visit medication's SIG details,
                                // written as one "SIG name, SIG string" line per detail. Without a
                                // visit medication they are parsed from the VisitPrescription XML.
                                // With neither, the cell stays empty.
                                rvm = rx.RelVisitMedicationUid != Guid.Empty ? new RelVisitMedicationFactory(message.Context).FindObject(rx.RelVisitMedicationUid) : null;
                                if (rvm != null)
                                {
                                    foreach (SIGDetail sg in rvm.MedicationSIG.SIGDetailMedicationSIG)
                                    {

                                        sb.Append(HtmlText(rvm.MedicationSIG.Name) + ", " + HtmlText(sg.SIGString) + "<br/>");
                                    }
                                }
                                else if (!string.IsNullOrEmpty(rx.VisitPrescription))
                                {
                                    string sg = SIGDetail.SigFromVisitPrescriptionXML(rx.VisitPrescription);
                                    sb.Append(HtmlText(sg) + "<br/>");
                                }
                                sb.Append("</td></tr>");

                                break;
                            case 2:
                                // Inside case 2 the comparison with 1 is false, so the label reads
                                // REPLACED.
                                sb.Append("<tr valign='top' class='std'><td>Change Request <b>" + ((rx.AcceptChangeRequest == 1) ? "APPROVED" : "REPLACED") + "</b>:</td><td>");
                                if (!string.IsNullOrEmpty(rx.VisitPrescription))
                                {
                                    sb.Append(HtmlText(SIGDetail.SigFromVisitPrescriptionXML(rx.VisitPrescription)) + "<br/>");
                                }
                                sb.Append("</td></tr>");

                                break;
                            default:
                                break;
                        }
                    }

                    // A comment row is added for every item that reached this point, whatever the
                    // decision.
                    if (!string.IsNullOrEmpty(rx.ResponseComment))
                    {
                        sb.Append("<tr valign='top' class='std'><td>Comments:</td><td>" + HtmlText(rx.ResponseComment) + "</td></tr>");
                    }

                    // When the item is linked to a visit medication, that medication's eRx status
                    // adds one closing row: either sent successfully or queued for transmission.
                    // Any other status, or a missing visit medication row, adds nothing.
                    if (Guid.Empty != rx.RelVisitMedicationUid)
                    {
                        q = new DynamicQualifier();
                        q.AppendCondition("RelVisitMedicationUid", DynamicQualifier.ComparisonType.Equal, rx.RelVisitMedicationUid);
                        RelVisitMedication rvm2;
                        if ((rvm2 = message.Context.GetObject<RelVisitMedication>(new FetchSpecification<RelVisitMedication>()
                        {
                            Qualifier = q.Qualifer,
                            FetchLimit = 1
                        })) != null)
                        {
                            if (SystemGuid.eRxSentSuccessfulStatusUid == rvm2.eRxStatusUid)
                            {
                                sb.Append("<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>");
                            }
                            else if (SystemGuid.eRxQueueForTransmissionStatusUid == rvm2.eRxStatusUid)
                            {
                                sb.Append("<tr class='std'><td colspan='2'>Prescription Queued for Electronic Transmission to Pharmacy!</td></tr>");
                            }
                        }
                    }
                }
            }
            // The table is closed after the loop, so an empty item list still yields a complete,
            // empty table.
            sb.Append("</table>");
            return sb.ToString();
        }

        /// <summary>
        /// Renders prior-authorization-info-request messages in the same row layout as the
        /// change-request renderer. It differs in the pharmacy lookup, the not-processed test and
        /// the two-way decision.
        /// </summary>
        protected String GetContentAsHtml_Message_Electronic_Prior_Authorization_Info_Request(IMessage message)
        {
            StringBuilder sb = new StringBuilder();
            MessageChangeRxData messageChangeRxData = (message as Message_Electronic_Prior_Authorization_Info_Request).MessageDataXML;
            Message_Electronic_Prior_Authorization_Info_Request origMessageChangeRxDataMsg = message.Context.GetLocalObject<Message_Electronic_Prior_Authorization_Info_Request>(message.MessageUid);

            sb.Append("<table style='table-layout: fixed'><col width='110'/><col/>");

            foreach (ChangeRxItem rx in messageChangeRxData.ChangeRxItems) {                
                using (new ObjectContextUnloadType(message.Context, new Type[] { typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail), typeof(Provider), typeof(ListPharmacy), typeof(MasterPharmacy) })) {
                    DynamicQualifier q = new DynamicQualifier();
                    q.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, rx.ProviderUid);
                    FetchSpecification<Provider> fs;
                    Provider provider = message.Context.GetObject<Provider>(fs = new FetchSpecification<Provider>() {
                        Qualifier = q.Qualifer,
                        FetchLimit = 1,
                        Spans = new string[] { "Person" }
                    });

                    if (provider != null)
                    {
                        sb.Append("<tr class='std'><td>Provider:</td><td>" + HtmlText(provider.Person.FullNameFormal) + "</td></tr>");
                    }

                    // The pharmacy comes from a single query on ListPharmacy.MasterPharmacyUid,
                    // using the item's MasterPharmacyUid when it is set and otherwise its
                    // PharmacyUid. The query loads the MasterPharmacy span and returns at most one
                    // row, and there is no Inactive condition in it.
                    q = new DynamicQualifier();
                    q.AppendCondition("MasterPharmacyUid", DynamicQualifier.ComparisonType.Equal, rx.MasterPharmacyUid != Guid.Empty ? rx.MasterPharmacyUid : rx.PharmacyUid);
                    FetchSpecification<ListPharmacy> fspharm = new FetchSpecification<ListPharmacy>() {
                        Qualifier = q.Qualifer,
                        FetchLimit = 1,
                        Spans = new string[] { "MasterPharmacy" }
                    };
                    ListPharmacy pharmacy = message.Context.GetObject<ListPharmacy>(fspharm);

                    if (pharmacy != null)
                    {
                        sb.Append("<tr valign='top' class='std'><td>Pharmacy:</td><td>");
                        sb.Append(HtmlText(pharmacy.Name));


                        if (pharmacy.Address != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Address.Address1));
                            if (pharmacy.Address.Address2 != null && !string.IsNullOrEmpty(pharmacy.Address.Address2))
                            {
                                sb.Append(", " + HtmlText(pharmacy.Address.Address2));
                            }
                            sb.Append("<br/>" + HtmlText(pharmacy.Address.CityStateZipString));
                        }

                        if (pharmacy.Phone1 != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Phone1.PhoneType) + ": " + HtmlText(pharmacy.Phone1.PhoneNumber));
                        }
                        if (pharmacy.Phone2 != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Phone2.PhoneType) + ": " + HtmlText(pharmacy.Phone2.PhoneNumber));
                        }
                        if (pharmacy.Phone3 != null)
                        {
                            sb.Append("<br/>" + HtmlText(pharmacy.Phone3.PhoneType) + ": " + HtmlText(pharmacy.Phone3.PhoneNumber));
                        }

                        sb.Append("</td></tr>");
                    }

                    sb.Append(
                        "<tr height='2px'><td colspan='2' style='border-top: 1px solid black'>.</td></tr>" +
                        "<tr valign='top' class='std'><td>Change Requested:</td><td>" + HtmlText(rx.MedicationPrescribed()?.DrugDescription) + "</td></tr>"
                    );

                    // A struck-out message hides only items the workflow has not processed, as in
                    // the change-request renderer.
                    if (origMessageChangeRxDataMsg != null && origMessageChangeRxDataMsg.StrikeOut && !rx.RxWorkflowProcessed)
                    {
                        sb.Append("<tr class='std'><td colspan='2'>Prior Authorization Info Request message striked out!</td></tr>");
                        continue;
                    }
                    // Unlike the change-request renderer, this check also requires that the item
                    // has no linked visit medication. A completed item with RelVisitMedicationUid
                    // set therefore never gets the "was not processed" row and moves on to the
                    // next check.
                    if (message.IsMessageCompleted && !rx.RxWorkflowProcessed && rx.SubmitByUid == Guid.Empty && rx.RelVisitMedicationUid == Guid.Empty)
                    {
                        if (rx.TransmissionInfo.Processed == null || !rx.TransmissionInfo.Processed.Value)
                        {
                            sb.Append("<tr class='std'><td colspan='2'>Prior Authorization Info Request was not processed!</td></tr>");
                            continue;
                        }
                    }
                    // An undecided item, or an item on an open message that the workflow has not
                    // processed, stops here.
                    if (rx.AcceptChangeRequest == null || (!message.IsMessageCompleted && !rx.RxWorkflowProcessed))
                    {
                        sb.Append("<tr class='std'><td colspan='2'>Prior Authorization Info Request has not been processed yet!</td></tr>");
                        continue;
                    }

                    // Only the value 1 counts as approval; 0, 2 or any other non-null value is
                    // shown as DENIED. Approved directions come only from the linked visit
                    // medication's SIG details, never from VisitPrescription.
                    if (rx.AcceptChangeRequest.Value == 1)
                    {
                        sb.Append("<tr valign='top' class='std'><td>Prior Authorization Info Request <b>APPROVED</b>:</td><td>");
                        if (Guid.Empty != rx.RelVisitMedicationUid)
                        {
                            q = new DynamicQualifier();
                            q.AppendCondition("RelVisitMedicationUid", DynamicQualifier.ComparisonType.Equal, rx.RelVisitMedicationUid);
                            RelVisitMedication rvm;
                            if ((rvm = message.Context.GetObject<RelVisitMedication>(new FetchSpecification<RelVisitMedication>() {
                                Qualifier = q.Qualifer,
                                FetchLimit = 1
                            })) != null)
                            {
                                foreach (SIGDetail sg in rvm.MedicationSIG.SIGDetailMedicationSIG)
                                {
                                    sb.Append(HtmlText(rvm.MedicationSIG.Name) + ", " + HtmlText(sg.SIGString) + "<br/>");
                                }
                            }
                        }
                        sb.Append("</td></tr>");
                    }
                    else
                    {
                        sb.Append("<tr class='std'><td colspan='2'>Prior Authorization Info Request <b>DENIED</b>!</td></tr>");
                    }

                    // Comments are written for both approved and denied items.
                    if (!string.IsNullOrEmpty(rx.ResponseComment))
                    {
                        sb.Append("<tr valign='top' class='std'><td>Comments:</td><td>" + HtmlText(rx.ResponseComment) + "</td></tr>");
                    }

                    // This adds the same closing eRx status row as in the change-request renderer.
                    if (Guid.Empty != rx.RelVisitMedicationUid)
                    {
                        q = new DynamicQualifier();
                        q.AppendCondition("RelVisitMedicationUid", DynamicQualifier.ComparisonType.Equal, rx.RelVisitMedicationUid);
                        RelVisitMedication rvm2;
                        if ((rvm2 = message.Context.GetObject<RelVisitMedication>(new FetchSpecification<RelVisitMedication>()
                        {
                            Qualifier = q.Qualifer,
                            FetchLimit = 1
                        })) != null)
                        {
                            if (SystemGuid.eRxSentSuccessfulStatusUid == rvm2.eRxStatusUid)
                            {
                                sb.Append("<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>");
                            }
                            else if (SystemGuid.eRxQueueForTransmissionStatusUid == rvm2.eRxStatusUid)
                            {
                                sb.Append("<tr class='std'><td colspan='2'>Prescription Queued for Electronic Transmission to Pharmacy!</td></tr>");
                            }
                        }
                    }
                }
            }
            // The closing tag follows the loop, as in the other renderer.
            sb.Append("</table>");
            return sb.ToString();
        }

        /// <summary>
        /// Serializers that honour the ShouldSerialize naming pattern call these two methods to
        /// leave out the nullable flags while they hold null.
        /// </summary>
        public bool ShouldSerializePatientRxNotificationSMSChecked()
        {
            return PatientRxNotificationSMSChecked != null;
        }
        public bool ShouldSerializeIsRequestOriginallyUnmatched()
        {
            return IsRequestOriginallyUnmatched != null;
        }

        /// <summary>
        /// Serialized as the version attribute of the ChangeRx root element. New payloads start at
        /// 001, and CopyToParentContext carries the child's value over.
        /// </summary>
        [XmlAttribute(AttributeName = "version")]
        public string Version = "001";
        /// <summary>
        /// Item order matters, because CopyToParentContext pairs child and parent items by index.
        /// </summary>
        public List<ChangeRxItem> ChangeRxItems = new List<ChangeRxItem>();
        public string PatientRxNotificationPhoneNumber;
        /// <summary>
        /// Nullable so that an unset value can be told apart from false and left out of the
        /// serialized output.
        /// </summary>
        public bool? PatientRxNotificationSMSChecked;
        public bool? IsRequestOriginallyUnmatched;

        /// <summary>
        /// Represents one requested change, with its links to pharmacy, provider, medication and
        /// visit records, the user's decision, and its transmission and response status.
        /// </summary>
        public class ChangeRxItem {

            public Guid PharmacyUid;
            public Guid MasterPharmacyUid;
            public Guid PharmacyClearinghouseUid;
            public Guid ProviderUid;
            public Guid RequestProviderUid;
            public Guid RequestSupervisingProviderUid;
            public Guid SupervisingProviderUid;
            /// <summary>
            /// Serialized only when true, through ShouldSerializeFowardNoteApprovalToSupervisor.
            /// </summary>
            public bool FowardNoteApprovalToSupervisor;
            public int? medid;
            public int? rmid;
            public Guid RelPatientMedicationUid;
            public Guid MedicationSIGUid;
            public Guid ServiceSiteUid;
            public short? RefillQuantity;
            public bool DAW;
            public bool CanAccept;
            public List<String> Warnings = new List<String>();
            public List<String> ValidationErrors = new List<String>();
            public String PharmacyRequestType;
            public String PharmacyRequestNote;
            /// <summary>
            /// The decision code read by the renderers, where null means undecided. The
            /// change-request renderer treats 0 as denied, 1 as approved and 2 as replaced. The
            /// prior-authorization renderer treats only 1 as approved.
            /// </summary>
            public int? AcceptChangeRequest; 
            /// <summary>
            /// A zero-based index into the requested medications of the mapped request message.
            /// SelectedMedicationRequested returns null when this index is null or out of range.
            /// </summary>
            public int? AcceptChangeRequestIndex;
            public String ResponseComment;
            public Guid SendCompletionToUserGuid;
            public Guid eRxMessageDenyReasonUid;
            public string PriorAuthorizationNumber;
            /// <summary>
            /// Prescription XML from which SIGDetail.SigFromVisitPrescriptionXML extracts the
            /// directions shown for approved or replaced change requests.
            /// </summary>
            public string VisitPrescription;
            public Guid SubmitByUid;
            public Guid VisitUid;
            public Guid RelVisitMedicationUid;
            public bool IsDenyGenericAcceptWithChanges;
            public bool IsDenyWithNewProviderChange;
            /// <summary>
            /// The renderers use this to decide whether an item on a struck-out or open message
            /// still shows its outcome.
            /// </summary>
            public bool RxWorkflowProcessed;
            public string RelatesToMessageID;
            public string PrescriberOrderNumber;
            public string RFSMessageID;
            public string PMBCMessageID;
            public DateTime? SpecialtySureScriptsDownloadDateTime;
            public string ConnectiveRxTransactionID;

            public List<RxAuthorization> RxAuthorizations = new List<RxAuthorization>();
            /// <summary>
            /// The source for the lazily mapped RxMessageFromChangeRxRequest. After its request
            /// messages are replaced, ResetRxMessageCache must be called for the change to take
            /// effect.
            /// </summary>
            public RequestInfo RequestInfo = new cyviRix.Prm.BusinessObject.NCPDP.RequestInfo();

            /// <summary>
            /// SetTransmissionInfoChanged copies these values onto the linked visit medication's
            /// eRx request.
            /// </summary>
            public TransmissionInfo TransmissionInfo = new cyviRix.Prm.BusinessObject.NCPDP.TransmissionInfo();
            public ResponseInfo ResponseInfo = new NCPDP.ResponseInfo();

            /// <summary>
            /// Holds the mapped request between calls. Null means it has not been mapped yet or no
            /// request message is present.
            /// </summary>
            RxMessage<RxChangeRequest> _rxMessageFromChangeRxRequest;
            public RxMessage<RxChangeRequest> RxMessageFromChangeRxRequest
            {
                get
                {
                    // Maps on first access and caches the result. The sources are tried in a fixed
                    // order: the 2017071 SCRIPT request message, then the 10.6 MU request message,
                    // then the 10.6 MU change-request message, and the first non-null one is used.
                    // When all three are null, nothing is cached and the check runs again on the
                    // next access.
                    if (_rxMessageFromChangeRxRequest == null)
                    {
                        if(RequestInfo.RequestMessage_V2017071SCRIPT != null)
                        {
                            _rxMessageFromChangeRxRequest = NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<RxChangeRequest>.MapToRxMessage(RequestInfo.RequestMessage_V2017071SCRIPT);
                        }
                        else if (RequestInfo.RequestMessage_V10_6MUSCRIPT != null)
                        {
                            _rxMessageFromChangeRxRequest = NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromNCPDP<RxChangeRequest>.MapToRxMessage(RequestInfo.RequestMessage_V10_6MUSCRIPT);
                        }
                        else if (RequestInfo.ChangeRequestMessage_V10_6MUSCRIPT != null)
                        {
                            _rxMessageFromChangeRxRequest = NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromNCPDP<RxChangeRequest>.MapToRxMessage(RequestInfo.ChangeRequestMessage_V10_6MUSCRIPT);
                        }
                    }
                    return _rxMessageFromChangeRxRequest;
                }
            }
            /// <summary>
            /// Clears the cache so that the next read of RxMessageFromChangeRxRequest maps
            /// RequestInfo again.
            /// </summary>
            public void ResetRxMessageCache()
            {
                _rxMessageFromChangeRxRequest = null;
            }

            /// <summary>
            /// Builds a change-request RxMessage from a stored patient medication through the 10.6
            /// MU mapper. The result is not cached, and a null argument gives null.
            /// </summary>
            public RxMessage<RxChangeRequest> RxMessageFromRelPatientMedication(RelPatientMedication rpm)
            {
                if (rpm == null) return null;

                return NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromRelPatientMedication.MapToChangeRxMessage(rpm);
            }

            /// <summary>
            /// Returns the requested medication the user picked through AcceptChangeRequestIndex.
            /// It returns null when there is no index, no mapped request or medication list, or
            /// when the index falls outside the list. For example, with two requested medications,
            /// index 1 returns the second one and index 2 returns null.
            /// </summary>
            public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication SelectedMedicationRequested()
            {
                if (AcceptChangeRequestIndex == null) return null;
                if (RxMessageFromChangeRxRequest?.Body?.MedicationRequested == null) return null;
                if (AcceptChangeRequestIndex.Value < 0) return null;
                if (AcceptChangeRequestIndex.Value >= RxMessageFromChangeRxRequest.Body.MedicationRequested.Length) return null;
                return RxMessageFromChangeRxRequest.Body.MedicationRequested[AcceptChangeRequestIndex.Value];
            }
            /// <summary>
            /// Returns the originally prescribed medication from the mapped request, or null when
            /// any step of the chain is missing.
            /// </summary>
            public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication MedicationPrescribed()
            {
                if (RxMessageFromChangeRxRequest?.Body?.MedicationPrescribed == null) return null;
                return RxMessageFromChangeRxRequest.Body.MedicationPrescribed;
            }
            /// <summary>
            /// Resolves an outbound transmission object to its message, marks that message's
            /// payload as changed, and then copies this item's transmission status onto the linked
            /// visit medication. It accepts a Message directly, a TransmissionOutbound through its
            /// ForeignObjectUid, or a TransmissionData through its RequestId. The RequestId must
            /// parse as a non-empty Guid that names a TransmissionOutbound. Any missing link
            /// returns without changes.
            /// </summary>
            public void SetTransmissionInfoChanged(IEntityObject outBoundMessage) {
                Message msg = null;

                if (outBoundMessage == null) return;


                if (outBoundMessage is TransmissionOutbound) {
                    TransmissionOutbound to = outBoundMessage as TransmissionOutbound;

                    if (to == null || to.ForeignObjectUid == Guid.Empty)
                        return;
                    // The message is taken with GetLocalObject from the outbound object's context,
                    // so the change is raised in that context.
                    msg = outBoundMessage.Context.GetLocalObject<Message>(to.ForeignObjectUid);
                }
                else if (outBoundMessage is TransmissionData) {
                    TransmissionData td = outBoundMessage as TransmissionData;

                    if (td == null || string.IsNullOrEmpty(td.RequestId))
                        return;
                    Guid reqUid;
                    // A RequestId that is not a Guid ends the call quietly instead of throwing.
                    if (!Guid.TryParse(td.RequestId, out reqUid))
                        return;
                    if (reqUid == Guid.Empty)
                        return;
                    TransmissionOutbound to = new TransmissionOutboundFactory(td.Context).FindObject(reqUid);

                    if (to == null || to.ForeignObjectUid == Guid.Empty)
                        return;
                    msg = outBoundMessage.Context.GetLocalObject<Message>(to.ForeignObjectUid);
                } else if (outBoundMessage is Message) {
                    msg = outBoundMessage as Message;
                }

                if (msg == null) return;

                // Only the two message types that carry this payload get SetChanged; other message
                // types skip this step.
                if (msg is Message_Electronic_Prior_Authorization_Info_Request) {
                    Message_Electronic_Prior_Authorization_Info_Request rt = msg as Message_Electronic_Prior_Authorization_Info_Request;

                    if (rt == null) return;

                    rt.MessageDataXML.SetChanged(true);
                } else if (msg is Message_Electronic_Rx_Change_Request) {
                    Message_Electronic_Rx_Change_Request rt = msg as Message_Electronic_Rx_Change_Request;

                    if (rt == null) return;

                    rt.MessageDataXML.SetChanged(true);
                }

                // This step runs for any resolved message, including types that skipped SetChanged
                // above. The copy source is this item's own TransmissionInfo, not anything read
                // from the message.
                SetTransmissionInfoChanged(outBoundMessage.Context);
            }

            /// <summary>
            /// Copies this item's transmission fields and SubmitByUid onto the eRx request of the
            /// linked visit medication, then marks that request as changed. It does nothing when
            /// there is no linked visit medication, when the medication cannot be found, or when
            /// either of the two deny flags is set.
            /// </summary>
            private void SetTransmissionInfoChanged(ObjectContext context) {

                if (RelVisitMedicationUid == Guid.Empty) return;

                if (IsDenyGenericAcceptWithChanges) return;
                if (IsDenyWithNewProviderChange) return;

                RelVisitMedication rvm = new RelVisitMedicationFactory(context).FindObject(RelVisitMedicationUid);

                if (rvm == null) return;

                rvm.eRxRequest.TransmissionInfo.OrderDateTime = TransmissionInfo.OrderDateTime;
                rvm.eRxRequest.TransmissionInfo.OrderID = TransmissionInfo.OrderID;
                rvm.eRxRequest.TransmissionInfo.OrderUid = TransmissionInfo.OrderUid;
                rvm.eRxRequest.TransmissionInfo.Processed = TransmissionInfo.Processed;
                rvm.eRxRequest.TransmissionInfo.ProcessStatus = TransmissionInfo.ProcessStatus;
                rvm.eRxRequest.TransmissionInfo.SendResponse = TransmissionInfo.SendResponse;
                rvm.eRxRequest.TransmissionInfo.Successful = TransmissionInfo.Successful;
                rvm.eRxRequest.SubmitByUid = SubmitByUid;
                rvm.eRxRequest.SetChanged(true);

            }

            /// <summary>
            /// These accessors read the prescriber directly from the mapped request body, whichever
            /// medication is selected. They return null as soon as any link in the chain is
            /// missing.
            /// </summary>
            public string SelectedMedicationRequested_PrescriberDEANumber()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.GetIdentification(RxIdentification.RxIdentificationType.DEANumber);
            }
            public string SelectedMedicationRequested_PrescriberSocialSecurityNumber()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.GetIdentification(RxIdentification.RxIdentificationType.SocialSecurity);
            }
            public string SelectedMedicationRequested_PrescriberLastName()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Name?.LastName;
            }
            public string SelectedMedicationRequested_PrescriberFirstName()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Name?.FirstName;
            }
            public string SelectedMedicationRequested_PrescriberMiddleName()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Name?.MiddleName;
            }
            public string SelectedMedicationRequested_PrescriberAddressLine1()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Address?.AddressLine1;
            }
            public string SelectedMedicationRequested_PrescriberAddressLine2()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Address?.AddressLine2;
            }
            public string SelectedMedicationRequested_PrescriberCity()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Address?.City;
            }
            public string SelectedMedicationRequested_PrescriberStateProvince()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Address?.StateProvince;
            }
            public string SelectedMedicationRequested_PrescriberPostalCode()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Address?.PostalCode;
            }
            public string SelectedMedicationRequested_PrescriberCountryCode()
            {
                return RxMessageFromChangeRxRequest?.Body?.Prescriber?.Person?.Address?.CountryCode;
            }

            /// <summary>
            /// The patient accessors follow the same null-propagating pattern over the request
            /// body's Patient.
            /// </summary>
            public string SelectedMedicationRequested_PatientLastName()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Name?.LastName;
            }
            public string SelectedMedicationRequested_PatientFirstName()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Name?.FirstName;
            }
            public string SelectedMedicationRequested_PatientAddressLine1()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Address?.AddressLine1;
            }
            public string SelectedMedicationRequested_PatientAddressLine2()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Address?.AddressLine2;
            }
            public string SelectedMedicationRequested_PatientCity()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Address?.City;
            }
            public string SelectedMedicationRequested_PatientStateProvince()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Address?.StateProvince;
            }
            public string SelectedMedicationRequested_PatientPostalCode()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Address?.PostalCode;
            }
            public string SelectedMedicationRequested_PatientCountryCode()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Address?.CountryCode;
            }
            public string SelectedMedicationRequested_PatientBirthdate()
            {
                // Formats with the custom pattern MM/dd/yyyy. In .NET the slash stands for the
                // current culture's date separator, so the output can differ by culture.
                return RxMessageFromChangeRxRequest?.Body?.Patient?.DateOfBirth?.ToString("MM/dd/yyyy");
            }
            public string SelectedMedicationRequested_PatientSSN()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.GetIdentification(RxIdentification.RxIdentificationType.SocialSecurity);
            }
            public string SelectedMedicationRequested_PatientGenderCode()
            {
                return RxMessageFromChangeRxRequest?.Body?.Patient?.GenderCode;
            }
            /// <summary>
            /// These accessors delegate to the medication chosen by AcceptChangeRequestIndex and
            /// yield null when no medication is selected.
            /// </summary>
            public string SelectedMedicationRequested_DrugDescription()
            {
                return SelectedMedicationRequested()?.GetDrugDescription();
            }
            public string SelectedMedicationRequested_Strength()
            {
                return SelectedMedicationRequested()?.GetStrength();
            }
            public string SelectedMedicationRequested_Quantity()
            {
                return SelectedMedicationRequested()?.GetQuantity();
            }
            public string SelectedMedicationRequested_Directions()
            {
                return SelectedMedicationRequested()?.GetDirections();
            }
            public string SelectedMedicationRequested_DaysSupply()
            {
                // GetDaysSupply returns a nullable value, and ToString is applied only after the
                // null test. SelectedMedicationRequested is called again for the conversion, and
                // it reuses the cached mapping. For example, 30 gives "30", and no selection gives
                // null.
                if(SelectedMedicationRequested()?.GetDaysSupply() == null)
                {
                    return null;
                }
                return SelectedMedicationRequested().GetDaysSupply().Value.ToString();
            }
            public string SelectedMedicationRequested_UOM()
            {
                return SelectedMedicationRequested()?.GetQuantityPotencyUnitCode();
            }
            public string SelectedMedicationRequested_Note()
            {
                return SelectedMedicationRequested()?.GetComment();
            }
            public string SelectedMedicationRequested_RefillQuantity()
            {
                // Uses the same null test followed by ToString as the days-supply accessor.
                if (SelectedMedicationRequested()?.GetRefillQuantity() == null)
                {
                    return null;
                }
                return SelectedMedicationRequested().GetRefillQuantity().Value.ToString();
            }

            /// <summary>
            /// These are the same accessors, but for the originally prescribed medication instead
            /// of the selected requested one.
            /// </summary>
            public string MedicationPrescribed_DrugDescription()
            {
                return MedicationPrescribed()?.GetDrugDescription();
            }
            public string MedicationPrescribed_Strength()
            {
                return MedicationPrescribed()?.GetStrength();
            }
            public string MedicationPrescribed_Quantity()
            {
                return MedicationPrescribed()?.GetQuantity();
            }
            public string MedicationPrescribed_Directions()
            {
                return MedicationPrescribed()?.GetDirections();
            }
            public string MedicationPrescribed_DaysSupply()
            {
                // GetDaysSupply is tested for null before its value is converted, as in the
                // selected-medication version.
                if (MedicationPrescribed()?.GetDaysSupply() == null)
                {
                    return null;
                }
                return MedicationPrescribed().GetDaysSupply().Value.ToString();
            }
            public string MedicationPrescribed_UOM()
            {
                return MedicationPrescribed()?.GetQuantityPotencyUnitCode();
            }
            public string MedicationPrescribed_Note()
            {
                return MedicationPrescribed()?.GetComment();
            }
            public string MedicationPrescribed_RefillQuantity()
            {
                if (MedicationPrescribed()?.GetRefillQuantity() == null)
                {
                    return null;
                }
                return MedicationPrescribed().GetRefillQuantity().Value.ToString();
            }

            /// <summary>
            /// These methods tell serializers that honour the ShouldSerialize pattern to leave out
            /// unset members: empty Guids, null nullables, a false FowardNoteApprovalToSupervisor
            /// and empty lists. A member that is left out stays at its declared default when read
            /// back, which is the same value.
            /// </summary>
            public Boolean ShouldSerializePharmacyUid() { return PharmacyUid != Guid.Empty;}
            public Boolean ShouldSerializeMasterPharmacyUid() { return MasterPharmacyUid != Guid.Empty;}
            public Boolean ShouldSerializePharmacyClearinghouseUid() { return PharmacyClearinghouseUid != Guid.Empty;}
            public Boolean ShouldSerializeProviderUid() { return ProviderUid != Guid.Empty;}
            public Boolean ShouldSerializeRequestProviderUid() { return RequestProviderUid != Guid.Empty;}
            public Boolean ShouldSerializeSupervisingProviderUid() { return SupervisingProviderUid != Guid.Empty;}
            public Boolean ShouldSerializeFowardNoteApprovalToSupervisor() { return FowardNoteApprovalToSupervisor;}
            public Boolean ShouldSerializeRequestSupervisingProviderUid() { return RequestSupervisingProviderUid != Guid.Empty;}
            public Boolean ShouldSerializeRelPatientMedicationUid() { return RelPatientMedicationUid != Guid.Empty;}
            public Boolean ShouldSerializeServiceSiteUid() { return ServiceSiteUid != Guid.Empty;}
            public Boolean ShouldSerializemedid() { return medid != null;}
            public Boolean ShouldSerializermid() { return rmid != null; }
            public Boolean ShouldSerializeRefillQuantity() { return RefillQuantity != null; }
            /// <summary>
            /// Warnings is left out when empty. ValidationErrors has no such method in this class,
            /// so it is written even when empty.
            /// </summary>
            public Boolean ShouldSerializeWarnings() { return Warnings.Count > 0;}
            public Boolean ShouldSerializeAcceptChangeRequest() { return AcceptChangeRequest != null; } 
            public Boolean ShouldSerializeAcceptChangeRequestIndex() { return AcceptChangeRequestIndex != null; }
            public Boolean ShouldSerializeeRxMessageDenyReasonUid() { return eRxMessageDenyReasonUid != Guid.Empty;}
            public Boolean ShouldSerializeSubmitByUid() { return SubmitByUid != Guid.Empty; }
            public Boolean ShouldSerializeVisitUid() { return VisitUid != Guid.Empty; }
            public Boolean ShouldSerializeRelVisitMedicationUid() { return RelVisitMedicationUid != Guid.Empty;}
            /// <summary>
            /// The null test covers the case where the list field was assigned null, for example
            /// through the list assignment in CopyToParentContext.
            /// </summary>
            public Boolean ShouldSerializeRxAuthorizations() { return RxAuthorizations != null && RxAuthorizations.Count > 0; } 
        }
    }
}
