/*
 * Holds the XML-serialized payload of a prescription refill request message: message-level phone
 * and notification settings plus a list of RxRefillItem entries, each carrying pharmacy, provider,
 * medication, response and transmission state. The owning Message_Rx_Refill_Request exposes this
 * object as MessageDataXML, and SetChanged raises a PropertyChanged event under that name so the
 * owner can record and serialize the change. CopyToParentContext mirrors message and item state
 * from a child object context into the parent context's copy of the same message. GetContentAsHtml
 * renders each item's provider, pharmacy, requested medication and outcome as HTML table rows.
 * Each RxRefillItem lazily maps its stored NCPDP SCRIPT request into an RxMessage, which its many
 * getter methods read, and ShouldSerialize methods keep empty Guids and unset nullables out of the
 * serialized output.
 */
using cyviRix.Prm.BusinessObject.NCPDP;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using RxRenewalRequest = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxRenewalRequest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Serialized under an RxRefill root element; because the XML serializer reads and writes
	/// public fields, any new field that must persist has to be public, and it needs a matching
	/// ShouldSerialize method if it should be omitted when empty.
	/// </summary>
	[XmlRoot( "RxRefill" )]
	public class MessageRxRefillData : Neo.Core.IGeneralObjectBase, INotifyPropertyChanged, Interfaces.IMessageDataImpl {
		/// <summary>
		/// Raised only through RaisePropertyChanged, which always reports the name MessageDataXML
		/// rather than the field that actually changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Written as the version attribute of the root element; new instances start at "001" and
		/// CopyToParentContext copies whatever value the child holds.
		/// </summary>
		[XmlAttribute( "version" )]
		public string Version = "001";

		/// <summary>
		/// The SMS flag is nullable so that "never chosen" stays distinct from false;
		/// ShouldSerializePatientRxNotificationSMSChecked writes it only when it has a value.
		/// </summary>
		public string PatientRxNotificationPhoneNumber;
		public bool? PatientRxNotificationSMSChecked;
		/// <summary>
		/// Nullable for the same reason as the SMS flag, and likewise omitted from output while
		/// unset.
		/// </summary>
		public bool? IsRequestOriginallyUnmatched;
		/// <summary>
		/// PhoneNumber and PhoneType default to empty strings rather than null, so readers can
		/// concatenate them without null checks; PhoneTypeUid is omitted from output while it is
		/// Guid.Empty.
		/// </summary>
		public string PhoneNumber = string.Empty;
		public string PhoneType = string.Empty;
		public Guid PhoneTypeUid = Guid.Empty;

		public Guid? RxWorkflowProviderUid = null;
		/// <summary>
		/// Starts empty, never null. CopyToParentContext pairs items between contexts by list
		/// position, so reordering or removing items in one context and not the other breaks that
		/// pairing.
		/// </summary>
		public List<RxRefillItem> RxRefillItems = new List<RxRefillItem>();

		/// <summary>
		/// Checks for subscribers first because invoking an event with no handlers would throw; the
		/// event args subclass carries the serialize flag alongside the property name for listeners
		/// that read it.
		/// </summary>
		protected void RaisePropertyChanged( string propertyName, bool serialize ) {
			if ( PropertyChanged != null ) {
				PropertyChanged( this, new Neo.Core.Util.PropertyChangedSerializeEventArgs( propertyName, serialize ) );
			}
		}

		/// <summary>
		/// Signals that the payload as a whole changed; callers invoke it after editing fields or
		/// items in place, since plain field writes raise no event on their own.
		/// </summary>
		public void SetChanged( bool serialize = true ) {
			RaisePropertyChanged( "MessageDataXML", serialize );
		}

		public string Acceptance { get; set; }

		/// <summary>
		/// Every value taken from entities or user text passes through here before being placed in
		/// the HTML, so characters such as &lt; and &amp; cannot alter the markup. A null value is
		/// passed to HtmlEncode as null, and the string concatenations that consume the result
		/// treat null as empty.
		/// </summary>
		private static string HtmlText( object value ) {
			return WebUtility.HtmlEncode( value?.ToString() );
		}

		/// <summary>
		/// Copies the known data from a child context to a parent context.
		/// </summary>
		/// <param name="msgChildContext">A reference to a message in a child context.</param>
		/// <param name="msgParentContext">A reference to a read-only message in a parent context. This method will not save the parent context, so the parent context must be saved externally.</param>
		/// <remarks>
		/// This method is invoked when saving a 'local' ObjectContext to ensure that the parent context is updated as well, to avoid the condition inheriting from
		/// GeneralObjectBase will throw a 'child context is synchronized with the parent context, but has no local operations' exception.
		/// </remarks>
		public void CopyToParentContext( Message_Rx_Refill_Request msgChildContext, Message_Rx_Refill_Request msgParentContext = null ) {
			// Returns without doing anything when there is no child message or the child's context
			// has no parent, so a top-level context is never touched.
			if ( msgChildContext == null ) { return; }
			if ( msgChildContext.Context.ParentContext == null ) { return; }

			// When the caller does not supply the parent copy, it is located in the parent context
			// by the child's MessageUid; if it is not loaded there, the method returns and nothing
			// is copied.
			if ( msgParentContext == null ) {
				var qual = new Neo.Core.Qualifiers.DynamicQualifier();
				qual.AppendCondition( "MessageUid", msgChildContext.MessageUid );
				msgParentContext = msgChildContext.Context.ParentContext.GetLocalObject<Message_Rx_Refill_Request>( new Neo.Core.FetchSpecification<Message>( msgChildContext.Context.ParentContext ) { Qualifier = qual.Qualifer } );
				if ( msgParentContext == null ) { return; }
			}

			// Message-level fields are overwritten with the child's values; RxWorkflowProviderUid
			// and Acceptance are not among the fields assigned here.
			msgParentContext.MessageDataXML.Version = msgChildContext.MessageDataXML.Version;
			msgParentContext.MessageDataXML.PhoneNumber = msgChildContext.MessageDataXML.PhoneNumber;
			msgParentContext.MessageDataXML.PhoneType = msgChildContext.MessageDataXML.PhoneType;
			msgParentContext.MessageDataXML.PhoneTypeUid = msgChildContext.MessageDataXML.PhoneTypeUid;
			msgParentContext.MessageDataXML.PatientRxNotificationPhoneNumber = msgChildContext.MessageDataXML.PatientRxNotificationPhoneNumber;
			msgParentContext.MessageDataXML.PatientRxNotificationSMSChecked = msgChildContext.MessageDataXML.PatientRxNotificationSMSChecked;
			msgParentContext.MessageDataXML.IsRequestOriginallyUnmatched = msgChildContext.MessageDataXML.IsRequestOriginallyUnmatched;

			// Items are paired by index, so the parent's list must hold at least as many items as
			// the child's; the parent's items are updated in place and no items are added or
			// removed.
			for ( int i = 0; i < msgChildContext.MessageDataXML.RxRefillItems.Count; i++ ) {
				msgParentContext.MessageDataXML.RxRefillItems[i].RefillRequestSource = msgChildContext.MessageDataXML.RxRefillItems[i].RefillRequestSource;
				msgParentContext.MessageDataXML.RxRefillItems[i].IsInitialized = msgChildContext.MessageDataXML.RxRefillItems[i].IsInitialized;
				msgParentContext.MessageDataXML.RxRefillItems[i].PharmacyUid = msgChildContext.MessageDataXML.RxRefillItems[i].PharmacyUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].MasterPharmacyUid = msgChildContext.MessageDataXML.RxRefillItems[i].MasterPharmacyUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].PharmacyClearinghouseUid = msgChildContext.MessageDataXML.RxRefillItems[i].PharmacyClearinghouseUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].ProviderUid = msgChildContext.MessageDataXML.RxRefillItems[i].ProviderUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].RequestProviderUid = msgChildContext.MessageDataXML.RxRefillItems[i].RequestProviderUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].RequestSupervisingProviderUid = msgChildContext.MessageDataXML.RxRefillItems[i].RequestSupervisingProviderUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].SupervisingProviderUid = msgChildContext.MessageDataXML.RxRefillItems[i].SupervisingProviderUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].FowardNoteApprovalToSupervisor = msgChildContext.MessageDataXML.RxRefillItems[i].FowardNoteApprovalToSupervisor;
				msgParentContext.MessageDataXML.RxRefillItems[i].medid = msgChildContext.MessageDataXML.RxRefillItems[i].medid;
				msgParentContext.MessageDataXML.RxRefillItems[i].rmid = msgChildContext.MessageDataXML.RxRefillItems[i].rmid;
				msgParentContext.MessageDataXML.RxRefillItems[i].RelPatientMedicationUid = msgChildContext.MessageDataXML.RxRefillItems[i].RelPatientMedicationUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].MedicationSIGUid = msgChildContext.MessageDataXML.RxRefillItems[i].MedicationSIGUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].ServiceSiteUid = msgChildContext.MessageDataXML.RxRefillItems[i].ServiceSiteUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].RefillQuantity = msgChildContext.MessageDataXML.RxRefillItems[i].RefillQuantity;
				msgParentContext.MessageDataXML.RxRefillItems[i].DAW = msgChildContext.MessageDataXML.RxRefillItems[i].DAW;
				msgParentContext.MessageDataXML.RxRefillItems[i].CanAccept = msgChildContext.MessageDataXML.RxRefillItems[i].CanAccept;
				// Warnings and ValidationErrors are reference assignments, so after this the
				// parent and child items share the same list instances and a later edit to one
				// list shows in both.
				msgParentContext.MessageDataXML.RxRefillItems[i].Warnings = msgChildContext.MessageDataXML.RxRefillItems[i].Warnings;
				msgParentContext.MessageDataXML.RxRefillItems[i].ValidationErrors = msgChildContext.MessageDataXML.RxRefillItems[i].ValidationErrors;
				msgParentContext.MessageDataXML.RxRefillItems[i].PharmacyRequestType = msgChildContext.MessageDataXML.RxRefillItems[i].PharmacyRequestType;
				msgParentContext.MessageDataXML.RxRefillItems[i].PharmacyRequestNote = msgChildContext.MessageDataXML.RxRefillItems[i].PharmacyRequestNote;
				msgParentContext.MessageDataXML.RxRefillItems[i].AcceptRefillRequest = msgChildContext.MessageDataXML.RxRefillItems[i].AcceptRefillRequest;
				msgParentContext.MessageDataXML.RxRefillItems[i].AcceptRefillRequestIndex = msgChildContext.MessageDataXML.RxRefillItems[i].AcceptRefillRequestIndex;
				msgParentContext.MessageDataXML.RxRefillItems[i].ManualMedicationRequested = msgChildContext.MessageDataXML.RxRefillItems[i].ManualMedicationRequested;
				msgParentContext.MessageDataXML.RxRefillItems[i].ManualRequestComment = msgChildContext.MessageDataXML.RxRefillItems[i].ManualRequestComment;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseComment = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseComment;
				msgParentContext.MessageDataXML.RxRefillItems[i].SendCompletionToUserGuid = msgChildContext.MessageDataXML.RxRefillItems[i].SendCompletionToUserGuid;
				msgParentContext.MessageDataXML.RxRefillItems[i].eRxMessageDenyReasonUid = msgChildContext.MessageDataXML.RxRefillItems[i].eRxMessageDenyReasonUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].PriorAuthorizationNumber = msgChildContext.MessageDataXML.RxRefillItems[i].PriorAuthorizationNumber;
				msgParentContext.MessageDataXML.RxRefillItems[i].VisitPrescription = msgChildContext.MessageDataXML.RxRefillItems[i].VisitPrescription;
				msgParentContext.MessageDataXML.RxRefillItems[i].SubmitByUid = msgChildContext.MessageDataXML.RxRefillItems[i].SubmitByUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].VisitUid = msgChildContext.MessageDataXML.RxRefillItems[i].VisitUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].RelVisitMedicationUid = msgChildContext.MessageDataXML.RxRefillItems[i].RelVisitMedicationUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].IsNonElectronicAcceptResponse = msgChildContext.MessageDataXML.RxRefillItems[i].IsNonElectronicAcceptResponse;
				msgParentContext.MessageDataXML.RxRefillItems[i].IsDenyWithNewForIllegalEPCSReplace = msgChildContext.MessageDataXML.RxRefillItems[i].IsDenyWithNewForIllegalEPCSReplace;
				msgParentContext.MessageDataXML.RxRefillItems[i].IsDenyWithNewProviderChange = msgChildContext.MessageDataXML.RxRefillItems[i].IsDenyWithNewProviderChange;
				msgParentContext.MessageDataXML.RxRefillItems[i].RxWorkflowProcessed = msgChildContext.MessageDataXML.RxRefillItems[i].RxWorkflowProcessed;
				msgParentContext.MessageDataXML.RxRefillItems[i].RelatesToMessageID = msgChildContext.MessageDataXML.RxRefillItems[i].RelatesToMessageID;
				msgParentContext.MessageDataXML.RxRefillItems[i].PrescriberOrderNumber = msgChildContext.MessageDataXML.RxRefillItems[i].PrescriberOrderNumber;
				msgParentContext.MessageDataXML.RxRefillItems[i].RFSMessageID = msgChildContext.MessageDataXML.RxRefillItems[i].RFSMessageID;
				msgParentContext.MessageDataXML.RxRefillItems[i].PMBCMessageID = msgChildContext.MessageDataXML.RxRefillItems[i].PMBCMessageID;
				msgParentContext.MessageDataXML.RxRefillItems[i].SpecialtySureScriptsDownloadDateTime = msgChildContext.MessageDataXML.RxRefillItems[i].SpecialtySureScriptsDownloadDateTime;
				msgParentContext.MessageDataXML.RxRefillItems[i].ConnectiveRxTransactionID = msgChildContext.MessageDataXML.RxRefillItems[i].ConnectiveRxTransactionID;
				// TransmissionInfo and ResponseInfo are copied member by member into the parent's
				// existing objects instead of assigning the objects, so the parent keeps its own
				// instances.
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.OrderDateTime = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.OrderDateTime;
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.OrderID = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.OrderID;
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.OrderUid = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.OrderUid;
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.Processed = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.Processed;
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.ProcessStatus = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.ProcessStatus;
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.Successful = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.Successful;
				msgParentContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.SendResponse = msgChildContext.MessageDataXML.RxRefillItems[i].TransmissionInfo.SendResponse;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.MessageID = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.MessageID;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.RelatesToMessageID = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.RelatesToMessageID;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.PrescriberOrderNumber = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.PrescriberOrderNumber;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.RxReferenceNumber = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.RxReferenceNumber;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.ReceivedDateTime = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.ReceivedDateTime;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.Code = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.Code;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.Note = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.Note;
				msgParentContext.MessageDataXML.RxRefillItems[i].ResponseInfo.ReasonCodes = msgChildContext.MessageDataXML.RxRefillItems[i].ResponseInfo.ReasonCodes;
			}

			// Marks the parent's payload changed with serialization requested, so the parent
			// context records a modification it can save.
			msgParentContext.MessageDataXML.SetChanged( true );
		}

		/// <summary>
		/// Given a Message, get an HTML document that summarizes the contents of the message in tabular, easily read format.
		/// </summary>
		/// <param name="message">The message to translate.</param>
		/// <returns>An HTML string with embedded style tags. Compatible with the HtmlView and HtmlControl controls.</returns>
		public string GetContentAsHtml( Interfaces.IMessage message ) {
			var sb = new StringBuilder();
			// The as-cast assumes the message is a Message_Rx_Refill_Request; any other IMessage
			// yields null here and the loop below fails on dom.
			var dom = ( message as Message_Rx_Refill_Request ).MessageDataXML;
			// A separate lookup of the same message by MessageUid; it is used only for the
			// StrikeOut check, which is skipped when the lookup returns null.
			var msg = message.Context.GetLocalObject<Message_Rx_Refill_Request>( message.MessageUid );

			// Fixed layout with a 110-pixel label column and a free value column; rows use the std
			// class, which the host control's styles are expected to define.
			sb.Append( "<table style='table-layout: fixed'><col width='110'/><col/>" );
			foreach ( var rxri in dom.RxRefillItems ) {
				// The using block scopes the unload helper to one item, so it is disposed at the
				// end of every iteration, including those that leave early through continue.
				using ( new Neo.Core.Util.ObjectContextUnloadType( message.Context, typeof( RelVisitMedication ), typeof( MedicationSIG ), typeof( SIGDetail ), typeof( Provider ), typeof( ListPharmacy ), typeof( MasterPharmacy ) ) ) {
					// Provider
					var provQual = new Neo.Core.Qualifiers.DynamicQualifier();
					// The provider is found by PersonUid with FetchLimit 1, and the Person span
					// loads the related person in the same fetch for FullNameFormal; no Provider
					// row is written when nothing matches.
					provQual.AppendCondition( "PersonUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, rxri.ProviderUid );
					var provSpec = new Neo.Core.FetchSpecification<Provider>() { Qualifier = provQual.Qualifer, FetchLimit = 1, Spans = new string[] { "Person" } };
					var prov = message.Context.GetObject<Provider>( provSpec );
					if ( prov != null ) {
						sb.Append( "<tr class='std'><td>Provider:</td><td>" + HtmlText( prov.Person.FullNameFormal ) + "</td></tr>" );
					}

					// Pharmacy information
					ListPharmacy pharm = null;
					// Pharmacy lookup prefers the item's own PharmacyUid; only if that is empty or
					// not found does it fall back to the first non-inactive list pharmacy linked
					// to MasterPharmacyUid. With both Uids empty, no Pharmacy row is written.
					if ( rxri.PharmacyUid != Guid.Empty ) { pharm = new ListPharmacyFactory( message.Context ).FindObject( rxri.PharmacyUid ); }
					if ( pharm == null ) {
						if ( rxri.MasterPharmacyUid != Guid.Empty ) { pharm = new ListPharmacyFactory( message.Context ).FindFirst( "MasterPharmacyUid = {0} and Inactive = {1}", rxri.MasterPharmacyUid, false ); }
					}
					if ( pharm != null ) {
						sb.Append( "<tr valign='top' class='std'><td>Pharmacy:</td><td>" );
						sb.Append( HtmlText( pharm.Name ) );
						// Address lines and up to three phones are each written on their own line
						// only when present; Address2 is appended to line one after a comma.
						if ( pharm.Address != null ) {
							sb.Append( "<br/>" + HtmlText( pharm.Address.Address1 ) );
							if ( pharm.Address.Address2 != null && !string.IsNullOrEmpty( pharm.Address.Address2 ) ) {
								sb.Append( ", " + HtmlText( pharm.Address.Address2 ) );
							}
							sb.Append( "<br/>" + HtmlText( pharm.Address.CityStateZipString ) );
						}
						if ( pharm.Phone1 != null ) {
							sb.Append( "<br/>" + HtmlText( pharm.Phone1.PhoneType + ": " + pharm.Phone1.PhoneNumber ) );
						}
						if ( pharm.Phone2 != null ) {
							sb.Append( "<br/>" + HtmlText( pharm.Phone2.PhoneType + ": " + pharm.Phone2.PhoneNumber ) );
						}
						if ( pharm.Phone3 != null ) {
							sb.Append( "<br/>" + HtmlText( pharm.Phone3.PhoneType + ": " + pharm.Phone3.PhoneNumber ) );
						}
						sb.Append( "</td></tr>" );
					}
					// Takes the drug description from the parsed request message, then falls back
					// to the manual text. ManualMedicationRequested defaults to an empty string,
					// so "(Manual Refill)" appears only when that field is null; an item with
					// neither a parsed message nor manual text shows an empty cell.
					string medRequested = rxri.MedicationPrescribed()?.DrugDescription;
					if ( string.IsNullOrEmpty( medRequested ) ) {
						medRequested = ( rxri.ManualMedicationRequested ?? "(Manual Refill)" );
					}
					// A thin bordered row separates each item's header from its requested
					// medication and outcome rows.
					sb.Append( "<tr height='2px'><td colspan='2' style='border-top: 1px solid black'>.</td></tr><tr valign='top' class='std'><td>Refill Requested:</td><td>" + HtmlText( medRequested ) + "</td></tr>" );

					// A struck-out message stops each item that the workflow has not processed
					// after the requested-medication row; processed items continue to their
					// outcome.
					if ( msg != null && msg.StrikeOut && !rxri.RxWorkflowProcessed ) {
						sb.Append( "<tr class='std'><td colspan='2'>Refill Request message striked out!</td></tr>" );
						continue;
					}
					// For a completed message, an unprocessed item with no submitter, no visit
					// medication and a transmission Processed flag that is null or false is
					// reported as never processed. If any of those is set, the item goes on to the
					// checks below.
					if ( message.IsMessageCompleted && !rxri.RxWorkflowProcessed ) {
						if ( rxri.SubmitByUid == Guid.Empty && rxri.RelVisitMedicationUid == Guid.Empty ) {
							if ( !rxri.TransmissionInfo.Processed.HasValue || !rxri.TransmissionInfo.Processed.Value ) {
								sb.Append( "<tr class='std'><td colspan='2'>Refill Request was not processed!</td></tr>" );
								continue;
							}
						}
					}

					// An item with no decision, or one on a still-open message that the workflow
					// has not processed, is reported as pending. Example: AcceptRefillRequest = 1
					// on a completed message with RxWorkflowProcessed false and SubmitByUid set
					// skips the block above, fails both tests here and reaches the APPROVED case.
					if ( !rxri.AcceptRefillRequest.HasValue || ( !message.IsMessageCompleted && !rxri.RxWorkflowProcessed ) ) {
						sb.Append( "<tr class='std'><td colspan='2'>Refill Request has not been processed yet!</td></tr>" );
						continue;
					} else {
						// Decision codes are 0 denied, 1 approved and 2 replaced; any other value
						// writes no outcome row but still reaches the comment and visit-medication
						// rows below.
						switch ( rxri.AcceptRefillRequest ) {
							case 0:
							sb.Append( "<tr class='std'><td colspan='2'>Refill Request <b>DENIED</b>!</td></tr>" );
							break;
							case 1:
							sb.Append( "<tr valign='top' class='std'><td>Refill <b>APPROVED</b>:</td><td>" );
							RelVisitMedication rvm = null;
							// For an approval, the SIG lines come from the linked visit medication
							// when it can be loaded, one per SIG detail prefixed with the SIG
							// name; otherwise they come from the stored VisitPrescription XML.
							if ( rxri.RelVisitMedicationUid != Guid.Empty ) rvm = new RelVisitMedicationFactory( message.Context ).FindObject( rxri.RelVisitMedicationUid );
							if ( rvm != null ) {
								foreach ( SIGDetail extra in rvm.MedicationSIG.SIGDetailMedicationSIG ) {
									sb.Append( HtmlText( rvm.MedicationSIG.Name + ", " + extra.SIGString ) + "<br/>" );
								}
							} else if ( !string.IsNullOrEmpty( rxri.VisitPrescription ) ) {
								sb.Append( SIGDetail.SigFromVisitPrescriptionXML( rxri.VisitPrescription ) + "<br/>" );
							}
							sb.Append( "</td></tr>" );
							break;
							case 2:
							// A replacement shows only the stored VisitPrescription SIG here; the
							// prescribed medication itself is listed further down once its visit
							// medication is found.
							sb.Append( "<tr class='std'><td colspan='2'>Refill Request <b>REPLACED</b>!</td><td>" );
							if ( !string.IsNullOrEmpty( rxri.VisitPrescription ) ) {
								sb.Append( SIGDetail.SigFromVisitPrescriptionXML( rxri.VisitPrescription ) + "<br/>" );
							}
							sb.Append( "</td></tr>" );
							break;
						}
					}
					// The response comment is shown after any decision that reached the switch.
					if ( !string.IsNullOrEmpty( rxri.ResponseComment ) ) {
						sb.Append( "<tr valign='top' class='std'><td>Comments:</td><td>" + HtmlText( rxri.ResponseComment ) + "</td></tr>" );
					}
					// When a new prescription was written, its visit medication is fetched again
					// by Uid with FetchLimit 1, independently of the lookup in the approval case.
					if ( Guid.Empty != rxri.RelVisitMedicationUid ) {
						// If we made a new script, display some details, but only if it completed successfully.
						provQual = new Neo.Core.Qualifiers.DynamicQualifier();
						provQual.AppendCondition( "RelVisitMedicationUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, rxri.RelVisitMedicationUid );
						var rvmSpec = new Neo.Core.FetchSpecification<RelVisitMedication>() { Qualifier = provQual.Qualifer, FetchLimit = 1 };
						var rvm = message.Context.GetObject<RelVisitMedication>( rvmSpec );
						if ( rvm != null ) {
							// The Refill Prescribed block appears only for replacements (code 2);
							// approvals already listed their SIG lines above.
							if ( 2 == rxri.AcceptRefillRequest.Value ) {
								sb.Append( "<tr height='2px'><td colspan='2' style='border-top: 1px solid black'>.</td></tr><tr valign='top' class='std'><td>Refill Prescribed:</td><td>" );
								foreach ( var extra in rvm.MedicationSIG.SIGDetailMedicationSIG ) {
									sb.Append( HtmlText( rvm.MedicationSIG.Name + ", " + extra.SIGString ) + "<br/>" );
								}
								sb.Append( "</td></tr>" );
							}
							// A sent or queued eRx status adds one final row, and continue then
							// ends the item, so at most one of these two rows appears.
							if ( SystemGuid.eRxSentSuccessfulStatusUid == rvm.eRxStatusUid ) {
								sb.Append( "<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>" );
								continue;
							}
							if ( SystemGuid.eRxQueueForTransmissionStatusUid == rvm.eRxStatusUid ) {
								sb.Append( "<tr class='std'><td colspan='2'>Prescription Queued for Electronic Transmission to Pharmacy!</td></tr>" );
								continue;
							}
						}
					}
				}
			}

			sb.Append( "</table>" );
			return sb.ToString();
		}

		/// <summary>
		/// Backed by short, with implicit values 0 for None through 6 for ProviderCommunication, so
		/// inserting a member shifts the number of every member after it.
		/// </summary>
		public enum RequestSource : short {
			None,
			Pharmacy,
			Manual,
			Patient,
			InboundVoiceCall,
			Tablet,
			ProviderCommunication
		}

		/// <summary>
		/// One requested refill and its processing state. Most fields are filled by the workflow
		/// and read back by GetContentAsHtml and CopyToParentContext; the parsed request message is
		/// derived from RequestInfo and cached rather than stored.
		/// </summary>
		public class RxRefillItem {
			/// <summary>
			/// New items default to Pharmacy, not None, so code creating a non-pharmacy request
			/// must set the source explicitly.
			/// </summary>
			public RequestSource RefillRequestSource = RequestSource.Pharmacy; // For determining where the refill request is coming from. 
			public bool IsInitialized;
			public Guid PharmacyUid;
			public Guid MasterPharmacyUid;
			public Guid PharmacyClearinghouseUid;
			public Guid ProviderUid;
			public Guid RequestProviderUid;
			public Guid RequestSupervisingProviderUid;
			public Guid SupervisingProviderUid;
			public bool FowardNoteApprovalToSupervisor;
			public int? medid;
			public int? rmid;
			public Guid RelPatientMedicationUid;
			public Guid MedicationSIGUid;
			public Guid ServiceSiteUid;
			public short? RefillQuantity;
			public bool DAW;
			public bool CanAccept;
			public List<string> Warnings = new List<string>();
			public List<string> ValidationErrors = new List<string>();
			public string PharmacyRequestType;
			public string PharmacyRequestNote;
			/// <summary>
			/// Decision code read by GetContentAsHtml: null pending, 0 denied, 1 approved, 2
			/// replaced.
			/// </summary>
			public int? AcceptRefillRequest;
			/// <summary>
			/// Only 0 is accepted by SelectedMedicationRequested; any other value, or null, makes
			/// it return null.
			/// </summary>
			public int? AcceptRefillRequestIndex;
			/// <summary>
			/// Empty by default; RxMessageForSig writes a placeholder text here when the linked
			/// patient medication no longer exists and the field is still empty.
			/// </summary>
			public string ManualMedicationRequested = string.Empty;
			public string ManualRequestComment = string.Empty;
			public string ResponseComment;
			public Guid SendCompletionToUserGuid;
			public Guid eRxMessageDenyReasonUid;
			public string PriorAuthorizationNumber;
			public string VisitPrescription;
			public Guid SubmitByUid;
			public Guid VisitUid;
			public Guid RelVisitMedicationUid;
			/// <summary>
			/// Holds the raw request in one of two SCRIPT versions, which the cached property below
			/// maps into a normalized RxMessage.
			/// </summary>
			public RequestInfo RequestInfo = new RequestInfo();
			public bool IsNonElectronicAcceptResponse;
			public bool IsDenyWithNewForIllegalEPCSReplace;
			public bool IsDenyWithNewProviderChange;
			public bool RxWorkflowProcessed;
			public TransmissionInfo TransmissionInfo = new TransmissionInfo();
			public ResponseInfo ResponseInfo = new ResponseInfo();
			public string RelatesToMessageID;
			public string PrescriberOrderNumber;
			public string RFSMessageID;
			public string PMBCMessageID;
			public DateTime? SpecialtySureScriptsDownloadDateTime;
			public string ConnectiveRxTransactionID;

			/// <summary>
			/// A map for accessing the NCPDP Normalized message for the RxRenewalRequest message
			/// </summary>
			private RxMessage<RxRenewalRequest> _rxMessageFromRxRefillRequest = null;
			/// <summary>
			/// Mapped on first read and cached. The 2017071 SCRIPT message takes precedence over
			/// the 10.6 one; when neither is present the result stays null and the mapping is
			/// attempted again on the next read.
			/// </summary>
			public RxMessage<RxRenewalRequest> RxMessageFromRxRefillRequest {
				get {
					if ( _rxMessageFromRxRefillRequest == null ) {
						if ( this.RequestInfo.RequestMessage_V2017071SCRIPT != null ) {
							_rxMessageFromRxRefillRequest = NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<RxRenewalRequest>.MapToRxMessage( this.RequestInfo.RequestMessage_V2017071SCRIPT );
						} else if ( this.RequestInfo.RequestMessage_V10_6MUSCRIPT != null ) {
							_rxMessageFromRxRefillRequest = NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromNCPDP<RxRenewalRequest>.MapToRxMessage( this.RequestInfo.RequestMessage_V10_6MUSCRIPT );
						}
					}
					return _rxMessageFromRxRefillRequest;
				}
			}

			/// <summary>
			/// Resets the value stored in the RxMessageFromRxRefillRequest cache.
			/// </summary>
			public void ResetRxMessageCache() {
				// The cache is never refreshed by itself, so this must be called after replacing
				// either request message in RequestInfo or the getters keep returning data mapped
				// from the old one.
				this._rxMessageFromRxRefillRequest = null;
			}

			/// <summary>
			/// Maps the data stored in a RelPatientMedication to an RxRenewalRequest message
			/// </summary>
			/// <param name="rpm"></param>
			/// <returns></returns>
			public RxMessage<RxRenewalRequest> RxMessageFromRelPatientMedication( RelPatientMedication rpm ) {
				// Maps from the given patient medication alone and does not consult or fill the
				// cached request message; a null argument returns null.
				if ( rpm == null ) {
					return null;
				}
				return NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromRelPatientMedication.MapToRxRefillMessage( rpm );
			}

			/// <summary>
			/// Gets the RxMessageFromRxRefillRequest message if it exists. Otherwise, uses the data from the RelPatientMedication item references to get
			/// the Rx Message for the item in the patients medication list.
			/// If a copy of the message cannot be found, creates a new one.
			/// </summary>
			/// <param name="patient"></param>
			/// <returns></returns>
			public RxMessage<RxRenewalRequest> RxMessageForSig( Patient patient ) {
				// Resolution order: the parsed request message when present, then a message built
				// from the linked patient medication's SIG, and finally a message built from
				// ManualMedicationRequested with no SIG. A null patient returns null before any
				// lookup.
				if ( patient == null ) {
					return null;
				}
				if ( this.RxMessageFromRxRefillRequest != null ) {
					return this.RxMessageFromRxRefillRequest;
				}
				// Eligibility falls back to Guid.Empty when the patient's person has no main
				// account.
				var eRxEligibilityUid = ( patient?.Person.MainAccount != null ? patient.Person.MainAccount.PatienteRxEligibilityUid : Guid.Empty );

				if ( this.RelPatientMedicationUid != Guid.Empty ) {
					var rpm = new RelPatientMedicationFactory( patient.Context ).FindObject( this.RelPatientMedicationUid );
					if ( rpm != null ) {
						// This uses the stored information in the RelPatientMedication. If this data does not reflect the latest changes, then this will be stale and incorrect.
						return NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromRelPatientMedication.MapToRxRefillMessage( patient.Context, patient.PersonUid, this.PharmacyUid, this.ProviderUid, this.SupervisingProviderUid, this.ServiceSiteUid, eRxEligibilityUid, rpm.MedicationSIGUid, ( string ) null );
					} else {
						// RelPatientMedication was deleted and no longer valid for processing
						if ( string.IsNullOrEmpty( this.ManualMedicationRequested ) ) {
							// Side effect: the item's manual text is set so that the fallback
							// below and later displays describe the missing medication, but only
							// if the user had not already entered text.
							this.ManualMedicationRequested = "Medication item to be refilled was deleted";
						}
					}
				}
				// Reached when there is no linked patient medication or it was not found; passes
				// Guid.Empty as the SIG and the manual text instead.
				return NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromRelPatientMedication.MapToRxRefillMessage( patient.Context, patient.PersonUid, this.PharmacyUid, this.ProviderUid, this.SupervisingProviderUid, this.ServiceSiteUid, eRxEligibilityUid, Guid.Empty, this.ManualMedicationRequested );
			}

			/// <summary>
			/// Returns the selected medication requested for comparison to other medications and extracting behaviors.
			/// </summary>
			/// <remarks>
			/// The property, `AcceptRefillRequestIndex` must be set for this method to return a valid result.
			/// </remarks>
			/// <returns></returns>
			public RxMedication SelectedMedicationRequested() {
				// Returns the single dispensed medication from the parsed request. Index 0 returns
				// MedicationDispensed, while null, -1 or 1 each return null, as does a missing
				// message or body.
				if ( this.AcceptRefillRequestIndex == null ) {
					// The selected medication index has not been defined.
					return null;
				}
				if ( this.RxMessageFromRxRefillRequest?.Body?.MedicationDispensed == null ) {
					// No message or no medications present in the message.
					return null;
				}
				if ( AcceptRefillRequestIndex.Value < 0 ) {
					// User has invalid index value
					return null;
				}
				if ( AcceptRefillRequestIndex.Value >= 1 ) {
					// Maximum supported list size is 1, so this is invalid.
					return null;
				}
				// The list size of MedicationDispensed is either 1, or 0, which becomes null.
				return this.RxMessageFromRxRefillRequest.Body.MedicationDispensed;
			}

			/// <summary>
			/// Returns the medication prescribed in the refill request message.
			/// </summary>
			/// <returns></returns>
			public RxMedication MedicationPrescribed() {
				// Reads the prescribed medication, not the dispensed one, and needs no index; null
				// when there is no parsed message or it lacks a prescribed medication.
				if ( this.RxMessageFromRxRefillRequest?.Body?.MedicationPrescribed == null ) {
					// No message or no medications present in the message.
					return null;
				}
				return this.RxMessageFromRxRefillRequest.Body.MedicationPrescribed;
			}

			/// <summary>
			/// Sets the internal member field for changed TransmissionInfo and triggers the parent object events for message saving
			/// </summary>
			public void SetTransmissionInfoChanged( Neo.Core.IEntityObject outBoundMessage ) {
				// Finds the refill message that the given outbound object belongs to, marks its
				// payload changed, then copies this item's transmission state onto its visit
				// medication's eRx request. Types other than the three handled leave msg null and
				// the method returns without changes.
				Message msg = null;
				if ( outBoundMessage == null ) return;
				// A TransmissionOutbound points to its message through ForeignObjectUid; an empty
				// Uid ends the method.
				if ( outBoundMessage is TransmissionOutbound ) {
					// Well, we might have a TransmissionOutbound from SigObject.cs, but that type doesn't let us directly save it.
					TransmissionOutbound tmo = outBoundMessage as TransmissionOutbound;
					if ( tmo == null || tmo.ForeignObjectUid == Guid.Empty ) return;
					msg = outBoundMessage.Context.GetLocalObject<Message>( tmo.ForeignObjectUid );
				} else if ( outBoundMessage is TransmissionData ) {
					// Well, we might have a TransmissionData from iQJS ProcessTransmissions, but that type doesn't let us directly save it.
					TransmissionData tmd = outBoundMessage as TransmissionData;
					// A TransmissionData carries the outbound record's Uid as text in RequestId;
					// empty, unparseable or Guid.Empty values end the method, otherwise the
					// outbound record is loaded and followed to its message.
					if ( tmd == null || string.IsNullOrEmpty( tmd.RequestId ) ) return;
					Guid gmdGuid;
					if ( !( Guid.TryParse( tmd.RequestId, out gmdGuid ) ) ) return;
					if ( gmdGuid == Guid.Empty ) return;
					var tmo = new TransmissionOutboundFactory( tmd.Context ).FindObject( gmdGuid );
					if ( tmo == null || tmo.ForeignObjectUid == Guid.Empty ) return;
					msg = outBoundMessage.Context.GetLocalObject<Message>( tmo.ForeignObjectUid );
				} else if ( outBoundMessage is Message ) {
					msg = outBoundMessage as Message;
				}
				if ( msg == null ) return;
				// Only refill request messages have their payload marked changed; other message
				// types still reach the visit-medication update below.
				if ( msg is Message_Rx_Refill_Request ) {
					// Fire off the events
					var msgRefill = msg as Message_Rx_Refill_Request;
					if ( msgRefill == null ) { return; }
					msgRefill.MessageDataXML.SetChanged( true );
				}

				// Runs in the outbound object's context, so the visit medication is loaded and
				// changed there.
				SetTransmissionInfoChanged( outBoundMessage.Context );
			}

			/// <summary>
			/// Copies this item's transmission fields and submitter into the linked visit
			/// medication's eRx request and marks that request changed. It does nothing without a
			/// linked visit medication, when one of the deny-with-new or non-electronic flags is
			/// set, or when the visit medication cannot be found.
			/// </summary>
			private void SetTransmissionInfoChanged( Neo.Core.ObjectContext context ) {
				if ( this.RelVisitMedicationUid == Guid.Empty ) { return; }
				if ( this.IsDenyWithNewForIllegalEPCSReplace || this.IsDenyWithNewProviderChange || this.IsNonElectronicAcceptResponse ) { return; }
				var rvm = new RelVisitMedicationFactory( context ).FindObject( this.RelVisitMedicationUid );
				if ( rvm == null ) { return; }
				rvm.eRxRequest.TransmissionInfo.OrderDateTime = TransmissionInfo.OrderDateTime;
				rvm.eRxRequest.TransmissionInfo.OrderID = TransmissionInfo.OrderID;
				rvm.eRxRequest.TransmissionInfo.OrderUid = TransmissionInfo.OrderUid;
				rvm.eRxRequest.TransmissionInfo.Processed = TransmissionInfo.Processed;
				rvm.eRxRequest.TransmissionInfo.ProcessStatus = TransmissionInfo.ProcessStatus;
				rvm.eRxRequest.TransmissionInfo.SendResponse = TransmissionInfo.SendResponse;
				rvm.eRxRequest.TransmissionInfo.Successful = TransmissionInfo.Successful;
				// SubmitByUid is copied along with the transmission fields, so the eRx request
				// records who submitted it.
				rvm.eRxRequest.SubmitByUid = SubmitByUid;
				rvm.eRxRequest.SetChanged( true );
			}

			// Selected Medication Request Getters
			public string SelectedMedicationRequested_PrescriberDEANumber() {
				// Each of these getters follows a null-conditional chain through the parsed
				// request message, returning null as soon as any link is missing. The prescriber
				// and patient fields come from the message body and do not depend on
				// AcceptRefillRequestIndex.
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.GetIdentification( RxIdentification.RxIdentificationType.DEANumber );
			}
			public string SelectedMedicationRequested_PrescriberSocialSecurityNumber() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.GetIdentification( RxIdentification.RxIdentificationType.SocialSecurity );
			}
			public string SelectedMedicationRequested_PrescriberLastName() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Name?.LastName;
			}
			public string SelectedMedicationRequested_PrescriberFirstName() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Name?.FirstName;
			}
			public string SelectedMedicationRequested_PrescriberMiddleName() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Name?.MiddleName;
			}
			public string SelectedMedicationRequested_PrescriberAddressLine1() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Address?.AddressLine1;
			}
			public string SelectedMedicationRequested_PrescriberAddressLine2() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Address?.AddressLine2;
			}
			public string SelectedMedicationRequested_PrescriberCity() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Address?.City;
			}
			public string SelectedMedicationRequested_PrescriberStateProvince() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Address?.StateProvince;
			}
			public string SelectedMedicationRequested_PrescriberPostalCode() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Address?.PostalCode;
			}
			public string SelectedMedicationRequested_PrescriberCountryCode() {
				return this.RxMessageFromRxRefillRequest?.Body?.Prescriber?.Person?.Address?.CountryCode;
			}
			public string SelectedMedicationRequested_PatientLastName() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Name?.LastName;
			}
			public string SelectedMedicationRequested_PatientFirstName() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Name?.FirstName;
			}
			public string SelectedMedicationRequested_PatientAddressLine1() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Address?.AddressLine1;
			}
			public string SelectedMedicationRequested_PatientAddressLine2() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Address?.AddressLine2;
			}
			public string SelectedMedicationRequested_PatientCity() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Address?.City;
			}
			public string SelectedMedicationRequested_PatientStateProvince() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Address?.StateProvince;
			}
			public string SelectedMedicationRequested_PatientPostalCode() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Address?.PostalCode;
			}
			public string SelectedMedicationRequested_PatientCountryCode() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Address?.CountryCode;
			}
			public string SelectedMedicationRequested_PatientBirthdate() {
				// Formatted as two-digit month, day and four-digit year; null when no birth date
				// is present.
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.DateOfBirth?.ToString( "MM/dd/yyyy" );
			}
			public string SelectedMedicationRequested_PatientSSN() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.GetIdentification( RxIdentification.RxIdentificationType.SocialSecurity );
			}
			public string SelectedMedicationRequested_PatientGenderCode() {
				return this.RxMessageFromRxRefillRequest?.Body?.Patient?.GenderCode;
			}
			public string SelectedMedicationRequested_DrugDescription() {
				// These getters go through SelectedMedicationRequested, so they all return null
				// unless AcceptRefillRequestIndex is 0.
				return this.SelectedMedicationRequested()?.GetDrugDescription();
			}
			public string SelectedMedicationRequested_Strength() {
				return this.SelectedMedicationRequested()?.GetStrength();
			}
			public string SelectedMedicationRequested_Quantity() {
				return this.SelectedMedicationRequested()?.GetQuantity();
			}
			public string SelectedMedicationRequested_Directions() {
				return this.SelectedMedicationRequested()?.GetDirections();
			}
			public string SelectedMedicationRequested_DaysSupply() {
				// The medication is resolved twice, once for the null test and once for the text;
				// a missing days supply returns null rather than an empty string.
				if ( this.SelectedMedicationRequested()?.GetDaysSupply() != null ) {
					return this.SelectedMedicationRequested()?.GetDaysSupply().ToString();
				}
				return null;
			}
			public string SelectedMedicationRequested_UOM() {
				return this.SelectedMedicationRequested()?.GetQuantityPotencyUnitCode();
			}
			public string SelectedMedicationRequested_Note() {
				return this.SelectedMedicationRequested()?.GetComment();
			}
			public string SelectedMedicationRequested_RefillQuantity() {
				// Same pattern as days supply: the number is converted to text only when present.
				if ( this.SelectedMedicationRequested()?.GetRefillQuantity() != null ) {
					return this.SelectedMedicationRequested()?.GetRefillQuantity().ToString();
				}
				return null;
			}

			// Medication Prescribed Getters
			public string MedicationPrescribed_DrugDescription() {
				// These getters read the prescribed medication and work regardless of
				// AcceptRefillRequestIndex.
				return this.MedicationPrescribed()?.GetDrugDescription();
			}
			public string MedicationPrescribed_Strength() {
				return this.MedicationPrescribed()?.GetStrength();
			}
			public string MedicationPrescribed_Quantity() {
				return this.MedicationPrescribed()?.GetQuantity();
			}
			public string MedicationPrescribed_Directions() {
				return this.MedicationPrescribed()?.GetDirections();
			}
			public string MedicationPrescribed_DaysSupply() {
				// Returns null, not an empty string, when the prescribed medication has no days
				// supply.
				if ( this.MedicationPrescribed()?.GetDaysSupply() != null ) {
					return this.MedicationPrescribed()?.GetDaysSupply().ToString();
				}
				return null;
			}
			public string MedicationPrescribed_UOM() {
				return this.MedicationPrescribed()?.GetQuantityPotencyUnitCode();
			}
			public string MedicationPrescribed_Note() {
				return this.MedicationPrescribed()?.GetComment();
			}
			public string MedicationPrescribed_RefillQuantity() {
				if ( this.MedicationPrescribed()?.GetRefillQuantity() != null ) {
					return this.MedicationPrescribed()?.GetRefillQuantity().ToString();
				}
				return null;
			}

			// JSON Serialize-ignore methods
			public bool ShouldSerializePharmacyUid() { return ( PharmacyUid != Guid.Empty ); }
			/// <summary>
			/// The serializer finds these methods by the name ShouldSerialize followed by the exact
			/// field name, including the lower-case medid, rmid and eRxMessageDenyReasonUid;
			/// renaming a field without renaming its method stops the omission without any error.
			/// </summary>
			public bool ShouldSerializeMasterPharmacyUid() { return ( MasterPharmacyUid != Guid.Empty ); }
			public bool ShouldSerializePharmacyClearinghouseUid() { return ( PharmacyClearinghouseUid != Guid.Empty ); }
			public bool ShouldSerializeProviderUid() { return ( ProviderUid != Guid.Empty ); }
			public bool ShouldSerializeRequestProviderUid() { return ( RequestProviderUid != Guid.Empty ); }
			public bool ShouldSerializeSupervisingProviderUid() { return ( SupervisingProviderUid != Guid.Empty ); }
			/// <summary>
			/// The flag is written only when true, so a false value is simply absent from the
			/// output.
			/// </summary>
			public bool ShouldSerializeFowardNoteApprovalToSupervisor() { return FowardNoteApprovalToSupervisor; }
			public bool ShouldSerializeRequestSupervisingProviderUid() { return ( RequestSupervisingProviderUid != Guid.Empty ); }
			public bool ShouldSerializeRelPatientMedicationUid() { return ( RelPatientMedicationUid != Guid.Empty ); }
			public bool ShouldSerializeServiceSiteUid() { return ( ServiceSiteUid != Guid.Empty ); }
			public bool ShouldSerializemedid() { return ( medid != null ); }
			public bool ShouldSerializermid() { return ( rmid != null ); }
			public bool ShouldSerializeRefillQuantity() { return ( this.RefillQuantity != null ); }
			/// <summary>
			/// Warnings is written only when non-empty, while ValidationErrors has no such method
			/// and is always written.
			/// </summary>
			public bool ShouldSerializeWarnings() { return ( this.Warnings.Count > 0 ); }
			public bool ShouldSerializeAcceptRefillRequest() { return ( this.AcceptRefillRequest != null ); }
			public bool ShouldSerializeAcceptRefillRequestIndex() { return ( this.AcceptRefillRequestIndex != null ); }
			public bool ShouldSerializeeRxMessageDenyReasonUid() { return ( eRxMessageDenyReasonUid != Guid.Empty ); }
			public bool ShouldSerializeSubmitByUid() { return ( SubmitByUid != Guid.Empty ); }
			public bool ShouldSerializeVisitUid() { return ( VisitUid != Guid.Empty ); }
			public bool ShouldSerializeRelVisitMedicationUid() { return ( RelVisitMedicationUid != Guid.Empty ); }
			public bool ShouldSerializeMedicationSIGUid() { return ( this.MedicationSIGUid != Guid.Empty ); }
		}

		// Serialize-ignore methods
		public bool ShouldSerializePhoneTypeUid() { return ( PhoneTypeUid != Guid.Empty ); }
		/// <summary>
		/// Message-level omissions: PhoneTypeUid while empty, and the two nullable flags while
		/// unset.
		/// </summary>
		public bool ShouldSerializePatientRxNotificationSMSChecked() { return ( PatientRxNotificationSMSChecked.HasValue ); }
		public bool ShouldSerializeIsRequestOriginallyUnmatched() { return ( IsRequestOriginallyUnmatched.HasValue ); }
		public bool ShouldSerializeRxWorkflowProviderUid() { return ( RxWorkflowProviderUid != Guid.Empty ); }
	}
}
