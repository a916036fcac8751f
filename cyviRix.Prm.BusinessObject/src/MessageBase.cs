using System;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <p>Generated entity object.</p>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageBase : EntityObject<Message>, IHasCustomType
	{
		private readonly MessageRelation _MessageParentMessage;
		private readonly MessageNoteRelation _MessageNoteMessage;
		private readonly MessageRecipientHistoryRelation _MessageRecipientHistoryMessage;
		private readonly MessageUserRelation _MessageUserMessage;
		private readonly PatientCareManagementLogRelation _PatientCareManagementLogLoggedFromMessage;
		private readonly PDMPResponseRelation _PDMPResponseMessage;
		private readonly RelAttachmentGroupRelation _RelAttachmentGroupMessage;
		private readonly RelCacheMachineMessageRelation _RelCacheMachineMessageMessage;
		private readonly RelMessageVoiceAttachmentRelation _RelMessageVoiceAttachmentMessage;
		private readonly UnlinkedDocumentRelation _UnlinkedDocumentMessage;
		private readonly VisitProcedureOrderActionRelation _VisitProcedureOrderActionMessage;

		/// <summary>
		/// <p>Constructor.</p>
		/// <param name="aRow">Data row containing initial values.</param>
		/// <param name="aContext">ObjectContext instance.</param>
		/// </summary>
		public MessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to a row that is being newly created, never to one loaded
			// from the database, so stored values are not overwritten on load.
			if (this.IsCreated)
			{
				// All defaults are written under the table's write lock so that other threads
				// never see a half-initialised new row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Each default fills only a column that is still DBNull, so a value the caller
					// already put in the row is kept.
					if (Row["MessageUid"] == DBNull.Value)
						Row["MessageUid"] = Guid.NewGuid();
					// CreatedDate takes local time, while CreatedDateTime and LastModifiedDate
					// below take UTC. The UTC columns are turned back to local time by their
					// getters; CreatedDate is not.
					if (Row["CreatedDate"] == DBNull.Value)
						Row["CreatedDate"] = DateTime.Now;
					if (Row["CreatedDateTime"] == DBNull.Value)
						Row["CreatedDateTime"] = DateTime.UtcNow;
					// AutoComplete and StrikeOut start as false. Together with MessageUid and the
					// dates, this leaves MessageTypeUid as the only IsComplete column a new
					// message still lacks.
					if (Row["AutoComplete"] == DBNull.Value)
						Row["AutoComplete"] = false;
					if (Row["StrikeOut"] == DBNull.Value)
						Row["StrikeOut"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;});
			}
			// Each relation is built once and kept in a readonly field, so the matching property
			// always returns the same relation instance. The second Rule argument differs by
			// relation: Cascade, SetNull or None.
			_MessageParentMessage = new MessageRelation(this, "MessageParentMessage", Rule.None, Rule.None);
			AddRelation<Message>("MessageParentMessage", EntityMap.GetRelationInfo("MessageParentMessage"), this._MessageParentMessage);
			_MessageNoteMessage = new MessageNoteRelation(this, "MessageNoteMessage", Rule.None, Rule.Cascade);
			AddRelation<MessageNote>("MessageNoteMessage", EntityMap.GetRelationInfo("MessageNoteMessage"), this._MessageNoteMessage);
			_MessageRecipientHistoryMessage = new MessageRecipientHistoryRelation(this, "MessageRecipientHistoryMessage", Rule.None, Rule.Cascade);
			AddRelation<MessageRecipientHistory>("MessageRecipientHistoryMessage", EntityMap.GetRelationInfo("MessageRecipientHistoryMessage"), this._MessageRecipientHistoryMessage);
			_MessageUserMessage = new MessageUserRelation(this, "MessageUserMessage", Rule.None, Rule.Cascade);
			AddRelation<MessageUser>("MessageUserMessage", EntityMap.GetRelationInfo("MessageUserMessage"), this._MessageUserMessage);
			_PatientCareManagementLogLoggedFromMessage = new PatientCareManagementLogRelation(this, "PatientCareManagementLogLoggedFromMessage", Rule.None, Rule.SetNull);
			AddRelation<PatientCareManagementLog>("PatientCareManagementLogLoggedFromMessage", EntityMap.GetRelationInfo("PatientCareManagementLogLoggedFromMessage"), this._PatientCareManagementLogLoggedFromMessage);
			_PDMPResponseMessage = new PDMPResponseRelation(this, "PDMPResponseMessage", Rule.None, Rule.None);
			AddRelation<PDMPResponse>("PDMPResponseMessage", EntityMap.GetRelationInfo("PDMPResponseMessage"), this._PDMPResponseMessage);
			_RelAttachmentGroupMessage = new RelAttachmentGroupRelation(this, "RelAttachmentGroupMessage", Rule.None, Rule.SetNull);
			AddRelation<RelAttachmentGroup>("RelAttachmentGroupMessage", EntityMap.GetRelationInfo("RelAttachmentGroupMessage"), this._RelAttachmentGroupMessage);
			_RelCacheMachineMessageMessage = new RelCacheMachineMessageRelation(this, "RelCacheMachineMessageMessage", Rule.None, Rule.Cascade);
			AddRelation<RelCacheMachineMessage>("RelCacheMachineMessageMessage", EntityMap.GetRelationInfo("RelCacheMachineMessageMessage"), this._RelCacheMachineMessageMessage);
			_RelMessageVoiceAttachmentMessage = new RelMessageVoiceAttachmentRelation(this, "RelMessageVoiceAttachmentMessage", Rule.None, Rule.None);
			AddRelation<RelMessageVoiceAttachment>("RelMessageVoiceAttachmentMessage", EntityMap.GetRelationInfo("RelMessageVoiceAttachmentMessage"), this._RelMessageVoiceAttachmentMessage);
			_UnlinkedDocumentMessage = new UnlinkedDocumentRelation(this, "UnlinkedDocumentMessage", Rule.None, Rule.SetNull);
			AddRelation<UnlinkedDocument>("UnlinkedDocumentMessage", EntityMap.GetRelationInfo("UnlinkedDocumentMessage"), this._UnlinkedDocumentMessage);
			_VisitProcedureOrderActionMessage = new VisitProcedureOrderActionRelation(this, "VisitProcedureOrderActionMessage", Rule.None, Rule.Cascade);
			AddRelation<VisitProcedureOrderAction>("VisitProcedureOrderActionMessage", EntityMap.GetRelationInfo("VisitProcedureOrderActionMessage"), this._VisitProcedureOrderActionMessage);

			// These references are registered by name only, with no relation object. They are read
			// through the single-object properties below.
			AddRelation("EventType", EntityMap.GetRelationInfo("EventType"));
			AddRelation("MessageStatus", EntityMap.GetRelationInfo("MessageStatus"));
			AddRelation("MessageSubType", EntityMap.GetRelationInfo("MessageSubType"));
			AddRelation("MessageType", EntityMap.GetRelationInfo("MessageType"));
			AddRelation("MessageUrgency", EntityMap.GetRelationInfo("MessageUrgency"));
			AddRelation("ParentMessage", EntityMap.GetRelationInfo("ParentMessage"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
			AddRelation("CreatedBy", EntityMap.GetRelationInfo("CreatedBy"));
			AddRelation("CompletedBy", EntityMap.GetRelationInfo("CompletedBy"));
			AddRelation("LastReadBy", EntityMap.GetRelationInfo("LastReadBy"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
			// From here on, related objects are keyed on this message's own MessageUid and are
			// reached through the matching single-object properties.
			AddRelation<ViewMessageFilter>("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<ViewMessageFilter>(this, "Message", Rule.None, Rule.None));
			AddRelation<MessageAA>("MessageAAMessage", EntityMap.GetRelationInfo("MessageAAMessage"), new ObjectRelationBase<MessageAA>(this, "MessageAAMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageAN>("MessageANMessage", EntityMap.GetRelationInfo("MessageANMessage"), new ObjectRelationBase<MessageAN>(this, "MessageANMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageAttachHTML>("MessageAttachHTMLMessage", EntityMap.GetRelationInfo("MessageAttachHTMLMessage"), new ObjectRelationBase<MessageAttachHTML>(this, "MessageAttachHTMLMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageAuthorization>("MessageAuthorizationMessage", EntityMap.GetRelationInfo("MessageAuthorizationMessage"), new ObjectRelationBase<MessageAuthorization>(this, "MessageAuthorizationMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageClaimError>("MessageClaimErrorMessage", EntityMap.GetRelationInfo("MessageClaimErrorMessage"), new ObjectRelationBase<MessageClaimError>(this, "MessageClaimErrorMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageCollection>("MessageCollectionMessage", EntityMap.GetRelationInfo("MessageCollectionMessage"), new ObjectRelationBase<MessageCollection>(this, "MessageCollectionMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageeRxEligibility>("MessageeRxEligibilityMessage", EntityMap.GetRelationInfo("MessageeRxEligibilityMessage"), new ObjectRelationBase<MessageeRxEligibility>(this, "MessageeRxEligibilityMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageeRxMedicationHistory>("MessageeRxMedicationHistoryMessage", EntityMap.GetRelationInfo("MessageeRxMedicationHistoryMessage"), new ObjectRelationBase<MessageeRxMedicationHistory>(this, "MessageeRxMedicationHistoryMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestMessage", EntityMap.GetRelationInfo("MessageERxRefillRequestMessage"), new ObjectRelationBase<MessageERxRefillRequest>(this, "MessageERxRefillRequestMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageHL7>("MessageHL7Message", EntityMap.GetRelationInfo("MessageHL7Message"), new ObjectRelationBase<MessageHL7>(this, "MessageHL7Message", Rule.None, Rule.Cascade));
			AddRelation<MessageInstantMessage>("MessageInstantMessageMessage", EntityMap.GetRelationInfo("MessageInstantMessageMessage"), new ObjectRelationBase<MessageInstantMessage>(this, "MessageInstantMessageMessage", Rule.None, Rule.None));
			AddRelation<MessagePatientLabOrder>("MessagePatientLabOrderMessage", EntityMap.GetRelationInfo("MessagePatientLabOrderMessage"), new ObjectRelationBase<MessagePatientLabOrder>(this, "MessagePatientLabOrderMessage", Rule.None, Rule.Cascade));
			AddRelation<MessagePatientReferral>("MessagePatientReferralMessage", EntityMap.GetRelationInfo("MessagePatientReferralMessage"), new ObjectRelationBase<MessagePatientReferral>(this, "MessagePatientReferralMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageRx>("MessageRxMessage", EntityMap.GetRelationInfo("MessageRxMessage"), new ObjectRelationBase<MessageRx>(this, "MessageRxMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageRxRefill>("MessageRxRefillMessage", EntityMap.GetRelationInfo("MessageRxRefillMessage"), new ObjectRelationBase<MessageRxRefill>(this, "MessageRxRefillMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageSurvey>("MessageSurveyMessage", EntityMap.GetRelationInfo("MessageSurveyMessage"), new ObjectRelationBase<MessageSurvey>(this, "MessageSurveyMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageTask>("MessageTaskMessage", EntityMap.GetRelationInfo("MessageTaskMessage"), new ObjectRelationBase<MessageTask>(this, "MessageTaskMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageTC>("MessageTCMessage", EntityMap.GetRelationInfo("MessageTCMessage"), new ObjectRelationBase<MessageTC>(this, "MessageTCMessage", Rule.None, Rule.Cascade));
			// This is the only relation that passes Cascade for both Rule arguments; every other
			// one passes None first.
			AddRelation<MessageUncomplete>("MessageUncompleteMessage", EntityMap.GetRelationInfo("MessageUncompleteMessage"), new ObjectRelationBase<MessageUncomplete>(this, "MessageUncompleteMessage", Rule.Cascade, Rule.Cascade));
			AddRelation<MessageVaccineAdministration>("MessageVaccineAdministrationMessage", EntityMap.GetRelationInfo("MessageVaccineAdministrationMessage"), new ObjectRelationBase<MessageVaccineAdministration>(this, "MessageVaccineAdministrationMessage", Rule.None, Rule.Cascade));
			AddRelation<MessageVisitBilling>("MessageVisitBillingMessage", EntityMap.GetRelationInfo("MessageVisitBillingMessage"), new ObjectRelationBase<MessageVisitBilling>(this, "MessageVisitBillingMessage", Rule.None, Rule.Cascade));
			// Unlike the others, this relation's setters map MessageUid onto
			// ReplicationConflictMessageUid on the related object.
			AddRelation<ReplicationConflictMessage>("ReplicationConflictMessageReplicationConflictMessage", EntityMap.GetRelationInfo("ReplicationConflictMessageReplicationConflictMessage"), new ObjectRelationBase<ReplicationConflictMessage>(this, "ReplicationConflictMessageReplicationConflictMessage", Rule.None, Rule.Cascade));
		}

		/// <summary>
		/// <p>Gets or sets the MessageUid for this instance.</p>
		/// </summary>
		public virtual System.Guid MessageUid
		{
			get
			{
				return GetRowValue<Guid>("MessageUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageUid", value, true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the ParentMessageUid for this instance.</p>
		/// </summary>
		public virtual System.Guid ParentMessageUid
		{
			get
			{
				return GetRowValue<Guid>("ParentMessageUid", false);
			}
			set
			{
				SetRowValue<Guid>("ParentMessageUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the CreatedByUid for this instance.</p>
		/// </summary>
		public virtual System.Guid CreatedByUid
		{
			get
			{
				return GetRowValue<Guid>("CreatedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("CreatedByUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the PersonUid for this instance.</p>
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<Guid>("PersonUid", false);
			}
			set
			{
				SetRowValue<Guid>("PersonUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageTypeUid for this instance.</p>
		/// </summary>
		public virtual System.Guid MessageTypeUid
		{
			get
			{
				return GetRowValue<Guid>("MessageTypeUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageTypeUid", value, true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageSubTypeUid for this instance.</p>
		/// </summary>
		public virtual System.Guid MessageSubTypeUid
		{
			get
			{
				return GetRowValue<Guid>("MessageSubTypeUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageSubTypeUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the Header for this instance.</p>
		/// </summary>
		public virtual System.String Header
		{
			get
			{
				return GetRowValue<String>("Header", false);
			}
			set
			{
				SetRowValue<String>("Header", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageUrgencyUid for this instance.</p>
		/// </summary>
		public virtual System.Guid MessageUrgencyUid
		{
			get
			{
				return GetRowValue<Guid>("MessageUrgencyUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageUrgencyUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageStatusUid for this instance.</p>
		/// </summary>
		public virtual System.Guid MessageStatusUid
		{
			get
			{
				return GetRowValue<Guid>("MessageStatusUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageStatusUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the CreatedDate for this instance.</p>
		/// </summary>
		public virtual Neo.Core.NeoDate CreatedDate
		{
			get
			{
				return GetRowValue<NeoDate>("CreatedDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("CreatedDate", value.DateTime, true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the CreatedDateTime for this instance.</p>
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				DateTime utcTime = GetRowValue<DateTime>("CreatedDateTime", true);
				// DateTime.MinValue marks "no value" and is returned unconverted, so the sentinel
				// is never shifted by the local offset. For example, stored 14:00 UTC read on a
				// UTC-5 machine gives 09:00.
				return utcTime == DateTime.MinValue ? utcTime : utcTime.ToLocalTime();
			}
			set
			{
				// The stored value is always UTC, except for MinValue, which is stored as it is so
				// the getter still recognises it.
				DateTime utcTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CreatedDateTime", utcTime == DateTime.MinValue ? utcTime : utcTime.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the DateToBeCompleted for this instance.</p>
		/// </summary>
		public virtual Neo.Core.NeoDate DateToBeCompleted
		{
			get
			{
				return GetRowValue<NeoDate>("DateToBeCompleted", false);
			}
			set
			{
				SetRowValue<NeoDate>("DateToBeCompleted", value.DateTime, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the AutoComplete for this instance.</p>
		/// </summary>
		public virtual System.Boolean AutoComplete
		{
			get
			{
				return GetRowValue<Boolean>("AutoComplete", true);
			}
			set
			{
				SetRowValue<Boolean>("AutoComplete", value, true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the DateCompleted for this instance.</p>
		/// </summary>
		public virtual System.DateTime DateCompleted
		{
			get
			{
				DateTime utcTime = GetRowValue<DateTime>("DateCompleted", false);
				// Same MinValue rule as CreatedDateTime. A DBNull column is better read through
				// DateCompletedNull, which tells a database NULL apart from a date.
				return utcTime == DateTime.MinValue ? utcTime : utcTime.ToLocalTime();
			}
			set
			{
				DateTime utcTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Converted to UTC for storage. A Kind of Unspecified is treated as local by
				// ToUniversalTime.
				SetRowValue<DateTime>("DateCompleted", utcTime == DateTime.MinValue ? utcTime : utcTime.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the DateCompleted for this instance. May be set to null to indicate a database NULL value.</p>
		/// </summary>
		public virtual Nullable<System.DateTime> DateCompletedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.DateTime>>(emap.TableName, () => {
					object rawValue = Row["DateCompleted"];
					// Null only for a database NULL. Otherwise the value goes through
					// DateCompleted and so comes back in local time.
					return (rawValue == DBNull.Value) ? (Nullable<System.DateTime>)null : (Nullable<System.DateTime>)DateCompleted;});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Null writes DBNull directly. Any other value goes through DateCompleted, so
					// it is stored as UTC.
					if (value == null)
					{
						Row["DateCompleted"] = DBNull.Value;
					}
					else
					{
						DateCompleted = value.Value;
					}});
			}
		}

		/// <summary>
		/// <p>Gets or sets the LastReadByUid for this instance.</p>
		/// </summary>
		public virtual System.Guid LastReadByUid
		{
			get
			{
				return GetRowValue<Guid>("LastReadByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastReadByUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the CompletedByUid for this instance.</p>
		/// </summary>
		public virtual System.Guid CompletedByUid
		{
			get
			{
				return GetRowValue<Guid>("CompletedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("CompletedByUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the VisitUid for this instance.</p>
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<Guid>("VisitUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the StrikeOut for this instance.</p>
		/// </summary>
		public virtual System.Boolean StrikeOut
		{
			get
			{
				return GetRowValue<Boolean>("StrikeOut", true);
			}
			set
			{
				SetRowValue<Boolean>("StrikeOut", value, true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the LastModifiedDate for this instance.</p>
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime utcTime = GetRowValue<DateTime>("LastModifiedDate", true);
				// Same UTC-storage and MinValue rule as CreatedDateTime.
				return utcTime == DateTime.MinValue ? utcTime : utcTime.ToLocalTime();
			}
			set
			{
				DateTime utcTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", utcTime == DateTime.MinValue ? utcTime : utcTime.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// <p>Gets or sets the LastModifiedByUid for this instance.</p>
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageDataXML for this instance.</p>
		/// </summary>
		public virtual object MessageDataXML
		{
			get
			{
				return GetRowValue<object>("MessageDataXML", false);
			}
			set
			{
				SetRowValue<object>("MessageDataXML", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the FirstReadDate for this instance.</p>
		/// </summary>
		public virtual System.DateTime FirstReadDate
		{
			get
			{
				DateTime utcTime = GetRowValue<DateTime>("FirstReadDate", false);
				// Same UTC-storage and MinValue rule as DateCompleted; use FirstReadDateNull to
				// tell a NULL apart from a date.
				return utcTime == DateTime.MinValue ? utcTime : utcTime.ToLocalTime();
			}
			set
			{
				DateTime utcTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("FirstReadDate", utcTime == DateTime.MinValue ? utcTime : utcTime.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the FirstReadDate for this instance. May be set to null to indicate a database NULL value.</p>
		/// </summary>
		public virtual Nullable<System.DateTime> FirstReadDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.DateTime>>(emap.TableName, () => {
					object rawValue = Row["FirstReadDate"];
					// Null only for a database NULL; otherwise the value comes back in local time
					// through FirstReadDate.
					return (rawValue == DBNull.Value) ? (Nullable<System.DateTime>)null : (Nullable<System.DateTime>)FirstReadDate;});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Null stores DBNull; other values go through FirstReadDate and are stored as
					// UTC.
					if (value == null)
					{
						Row["FirstReadDate"] = DBNull.Value;
					}
					else
					{
						FirstReadDate = value.Value;
					}});
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageXML for this instance.</p>
		/// </summary>
		public virtual System.String MessageXML
		{
			get
			{
				return GetRowValue<String>("MessageXML", false);
			}
			set
			{
				SetRowValue<String>("MessageXML", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the EventTypeUid for this instance.</p>
		/// </summary>
		public virtual System.Guid EventTypeUid
		{
			get
			{
				return GetRowValue<Guid>("EventTypeUid", false);
			}
			set
			{
				SetRowValue<Guid>("EventTypeUid", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the ExternalMessageId for this instance.</p>
		/// </summary>
		public virtual System.String ExternalMessageId
		{
			get
			{
				return GetRowValue<String>("ExternalMessageId", false);
			}
			set
			{
				SetRowValue<String>("ExternalMessageId", value, false);
			}
		}

		/// <summary>
		/// <p>Gets or sets the EventType for this instance.</p>
		/// </summary>
		public virtual ListEventType EventType
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["EventTypeUid"]; });
				// A DBNull key gives null without a lookup. Otherwise the object is resolved
				// through GetRelatedObject in this context.
				return value == DBNull.Value ? null : (ListEventType)(GetRelatedObject("ListEventType", value));
			}
			set
			{
				SetRelatedObject(value, "EventTypeUid", "EventTypeUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred EventType.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ListEventType objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ListEventType EventTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListEventType>(emap.TableName, () => {
					object value = Row["EventTypeUid"];
					// Unlike EventType, this lookup uses LoadRules.Preferred, so it can return
					// an object even when the context holds no ListEventType rows.
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ListEventType>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "EventTypeUid", "EventTypeUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageStatus for this instance.</p>
		/// </summary>
		public virtual ListMessageStatus MessageStatus
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageStatusUid"]; });
				return value == DBNull.Value ? null : (ListMessageStatus)(GetRelatedObject("ListMessageStatus", value));
			}
			set
			{
				SetRelatedObject(value, "MessageStatusUid", "MessageStatusUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageStatus.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ListMessageStatus objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ListMessageStatus MessageStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListMessageStatus>(emap.TableName, () => {
					object value = Row["MessageStatusUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ListMessageStatus>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageStatusUid", "MessageStatusUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageSubType for this instance.</p>
		/// </summary>
		public virtual ListMessageSubType MessageSubType
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageSubTypeUid"]; });
				return value == DBNull.Value ? null : (ListMessageSubType)(GetRelatedObject("ListMessageSubType", value));
			}
			set
			{
				SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageSubType.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ListMessageSubType objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ListMessageSubType MessageSubTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListMessageSubType>(emap.TableName, () => {
					object value = Row["MessageSubTypeUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ListMessageSubType>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageType for this instance.</p>
		/// </summary>
		public virtual ListMessageType MessageType
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageTypeUid"]; });
				return value == DBNull.Value ? null : (ListMessageType)(GetRelatedObject("ListMessageType", value));
			}
			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageType.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ListMessageType objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ListMessageType MessageTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListMessageType>(emap.TableName, () => {
					object value = Row["MessageTypeUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ListMessageType>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageUrgency for this instance.</p>
		/// </summary>
		public virtual ListMessageUrgency MessageUrgency
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUrgencyUid"]; });
				return value == DBNull.Value ? null : (ListMessageUrgency)(GetRelatedObject("ListMessageUrgency", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUrgencyUid", "MessageUrgencyUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageUrgency.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ListMessageUrgency objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ListMessageUrgency MessageUrgencyPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListMessageUrgency>(emap.TableName, () => {
					object value = Row["MessageUrgencyUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ListMessageUrgency>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUrgencyUid", "MessageUrgencyUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the ParentMessage for this instance.</p>
		/// </summary>
		public virtual Message ParentMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["ParentMessageUid"]; });
				return value == DBNull.Value ? null : (Message)(GetRelatedObject("Message", value));
			}
			set
			{
				// The parent is another Message: this row's ParentMessageUid is linked to the
				// parent's MessageUid.
				SetRelatedObject(value, "ParentMessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred ParentMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing Message objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual Message ParentMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Message>(emap.TableName, () => {
					object value = Row["ParentMessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<Message>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "ParentMessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the Person for this instance.</p>
		/// </summary>
		public virtual Person Person
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["PersonUid"]; });
				return value == DBNull.Value ? null : (Person)(GetRelatedObject("Person", value));
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred Person.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing Person objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, () => {
					object value = Row["PersonUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the CreatedBy for this instance.</p>
		/// </summary>
		public virtual Person CreatedBy
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["CreatedByUid"]; });
				return value == DBNull.Value ? null : (Person)(GetRelatedObject("Person", value));
			}
			set
			{
				// CreatedBy, CompletedBy and LastReadBy all point at Person through different
				// columns of this row, mapped to PersonUid on the Person.
				SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred CreatedBy.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing Person objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual Person CreatedByPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, () => {
					object value = Row["CreatedByUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the CompletedBy for this instance.</p>
		/// </summary>
		public virtual Person CompletedBy
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["CompletedByUid"]; });
				return value == DBNull.Value ? null : (Person)(GetRelatedObject("Person", value));
			}
			set
			{
				SetRelatedObject(value, "CompletedByUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred CompletedBy.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing Person objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual Person CompletedByPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, () => {
					object value = Row["CompletedByUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "CompletedByUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the LastReadBy for this instance.</p>
		/// </summary>
		public virtual Person LastReadBy
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["LastReadByUid"]; });
				return value == DBNull.Value ? null : (Person)(GetRelatedObject("Person", value));
			}
			set
			{
				SetRelatedObject(value, "LastReadByUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred LastReadBy.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing Person objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual Person LastReadByPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, () => {
					object value = Row["LastReadByUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "LastReadByUid", "PersonUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the Visit for this instance.</p>
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["VisitUid"]; });
				return value == DBNull.Value ? null : (Visit)(GetRelatedObject("Visit", value));
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred Visit.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing Visit objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () => {
					object value = Row["VisitUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the Message for this instance.</p>
		/// </summary>
		public virtual ViewMessageFilter Message
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (ViewMessageFilter)(GetRelatedObject("ViewMessageFilter", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred Message.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ViewMessageFilter objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ViewMessageFilter MessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ViewMessageFilter>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ViewMessageFilter>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageAAMessage for this instance.</p>
		/// </summary>
		public virtual MessageAA MessageAAMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				// Resolved as an inverse relation: the related row shares this message's
				// MessageUid as its key, so at most one is returned.
				return value == DBNull.Value ? null : (MessageAA)(GetInverseRelatedObject("MessageAA", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageAAMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageAA objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageAA MessageAAMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageAA>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageAA>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageANMessage for this instance.</p>
		/// </summary>
		public virtual MessageAN MessageANMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageAN)(GetInverseRelatedObject("MessageAN", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageANMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageAN objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageAN MessageANMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageAN>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageAN>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageAttachHTMLMessage for this instance.</p>
		/// </summary>
		public virtual MessageAttachHTML MessageAttachHTMLMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageAttachHTML)(GetInverseRelatedObject("MessageAttachHTML", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageAttachHTMLMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageAttachHTML objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageAttachHTML MessageAttachHTMLMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageAttachHTML>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageAttachHTML>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageAuthorizationMessage for this instance.</p>
		/// </summary>
		public virtual MessageAuthorization MessageAuthorizationMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageAuthorization)(GetInverseRelatedObject("MessageAuthorization", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageAuthorizationMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageAuthorization objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageAuthorization MessageAuthorizationMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageAuthorization>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageAuthorization>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageClaimErrorMessage for this instance.</p>
		/// </summary>
		public virtual MessageClaimError MessageClaimErrorMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageClaimError)(GetInverseRelatedObject("MessageClaimError", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageClaimErrorMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageClaimError objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageClaimError MessageClaimErrorMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageClaimError>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageClaimError>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageCollectionMessage for this instance.</p>
		/// </summary>
		public virtual MessageCollection MessageCollectionMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageCollection)(GetInverseRelatedObject("MessageCollection", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageCollectionMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageCollection objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageCollection MessageCollectionMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageCollection>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageCollection>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageeRxEligibilityMessage for this instance.</p>
		/// </summary>
		public virtual MessageeRxEligibility MessageeRxEligibilityMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageeRxEligibility)(GetInverseRelatedObject("MessageeRxEligibility", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageeRxEligibilityMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageeRxEligibility objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageeRxEligibility MessageeRxEligibilityMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageeRxEligibility>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageeRxEligibility>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageeRxMedicationHistoryMessage for this instance.</p>
		/// </summary>
		public virtual MessageeRxMedicationHistory MessageeRxMedicationHistoryMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageeRxMedicationHistory)(GetInverseRelatedObject("MessageeRxMedicationHistory", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageeRxMedicationHistoryMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageeRxMedicationHistory objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageeRxMedicationHistory MessageeRxMedicationHistoryMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageeRxMedicationHistory>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageeRxMedicationHistory>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageERxRefillRequestMessage for this instance.</p>
		/// </summary>
		public virtual MessageERxRefillRequest MessageERxRefillRequestMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageERxRefillRequest)(GetInverseRelatedObject("MessageERxRefillRequest", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageERxRefillRequestMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageERxRefillRequest objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageERxRefillRequest MessageERxRefillRequestMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageERxRefillRequest>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageERxRefillRequest>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageHL7Message for this instance.</p>
		/// </summary>
		public virtual MessageHL7 MessageHL7Message
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageHL7)(GetInverseRelatedObject("MessageHL7", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageHL7Message.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageHL7 objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageHL7 MessageHL7MessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageHL7>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageHL7>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageInstantMessageMessage for this instance.</p>
		/// </summary>
		public virtual MessageInstantMessage MessageInstantMessageMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageInstantMessage)(GetInverseRelatedObject("MessageInstantMessage", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageInstantMessageMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageInstantMessage objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageInstantMessage MessageInstantMessageMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageInstantMessage>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageInstantMessage>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessagePatientLabOrderMessage for this instance.</p>
		/// </summary>
		public virtual MessagePatientLabOrder MessagePatientLabOrderMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessagePatientLabOrder)(GetInverseRelatedObject("MessagePatientLabOrder", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessagePatientLabOrderMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessagePatientLabOrder objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessagePatientLabOrder MessagePatientLabOrderMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessagePatientLabOrder>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessagePatientLabOrder>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessagePatientReferralMessage for this instance.</p>
		/// </summary>
		public virtual MessagePatientReferral MessagePatientReferralMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessagePatientReferral)(GetInverseRelatedObject("MessagePatientReferral", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessagePatientReferralMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessagePatientReferral objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessagePatientReferral MessagePatientReferralMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessagePatientReferral>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessagePatientReferral>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageRxMessage for this instance.</p>
		/// </summary>
		public virtual MessageRx MessageRxMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageRx)(GetInverseRelatedObject("MessageRx", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageRxMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageRx objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageRx MessageRxMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageRx>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageRx>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageRxRefillMessage for this instance.</p>
		/// </summary>
		public virtual MessageRxRefill MessageRxRefillMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageRxRefill)(GetInverseRelatedObject("MessageRxRefill", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageRxRefillMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageRxRefill objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageRxRefill MessageRxRefillMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageRxRefill>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageRxRefill>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageSurveyMessage for this instance.</p>
		/// </summary>
		public virtual MessageSurvey MessageSurveyMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageSurvey)(GetInverseRelatedObject("MessageSurvey", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageSurveyMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageSurvey objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageSurvey MessageSurveyMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageSurvey>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageSurvey>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageTaskMessage for this instance.</p>
		/// </summary>
		public virtual MessageTask MessageTaskMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageTask)(GetInverseRelatedObject("MessageTask", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageTaskMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageTask objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageTask MessageTaskMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageTask>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageTask>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageTCMessage for this instance.</p>
		/// </summary>
		public virtual MessageTC MessageTCMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageTC)(GetInverseRelatedObject("MessageTC", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageTCMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageTC objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageTC MessageTCMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageTC>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageTC>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageUncompleteMessage for this instance.</p>
		/// </summary>
		public virtual MessageUncomplete MessageUncompleteMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageUncomplete)(GetInverseRelatedObject("MessageUncomplete", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageUncompleteMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageUncomplete objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageUncomplete MessageUncompleteMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageUncomplete>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageUncomplete>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageVaccineAdministrationMessage for this instance.</p>
		/// </summary>
		public virtual MessageVaccineAdministration MessageVaccineAdministrationMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageVaccineAdministration)(GetInverseRelatedObject("MessageVaccineAdministration", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageVaccineAdministrationMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageVaccineAdministration objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageVaccineAdministration MessageVaccineAdministrationMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageVaccineAdministration>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageVaccineAdministration>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the MessageVisitBillingMessage for this instance.</p>
		/// </summary>
		public virtual MessageVisitBilling MessageVisitBillingMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (MessageVisitBilling)(GetInverseRelatedObject("MessageVisitBilling", value));
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred MessageVisitBillingMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing MessageVisitBilling objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual MessageVisitBilling MessageVisitBillingMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageVisitBilling>(emap.TableName, () => {
					object value = Row["MessageUid"];
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<MessageVisitBilling>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// <p>Gets or sets the ReplicationConflictMessageReplicationConflictMessage for this instance.</p>
		/// </summary>
		public virtual ReplicationConflictMessage ReplicationConflictMessageReplicationConflictMessage
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				return value == DBNull.Value ? null : (ReplicationConflictMessage)(GetInverseRelatedObject("ReplicationConflictMessage", value));
			}
			set
			{
				// The key on the related object is ReplicationConflictMessageUid, not MessageUid.
				SetRelatedObject(value, "MessageUid", "ReplicationConflictMessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the preferred ReplicationConflictMessageReplicationConflictMessage.</p>
		/// <p>Returns full object for this instance regardless of ObjectContext not containing ReplicationConflictMessage objects.
		///     Not to be used for events but simply for display purposes.</p>
		/// </summary>
		public virtual ReplicationConflictMessage ReplicationConflictMessageReplicationConflictMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ReplicationConflictMessage>(emap.TableName, () => {
					object value = Row["MessageUid"];
					// The lookup still uses this row's MessageUid value, while the setter maps
					// onto ReplicationConflictMessageUid.
					return value == DBNull.Value ? null : ( Context.GetObjectFromTable<ReplicationConflictMessage>(value, ObjectContext.LoadRules.Preferred) );});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "ReplicationConflictMessageUid");
			}
		}

		/// <summary>
		/// <p>Gets the MessageParentMessage relation.</p>
		/// </summary>
		public MessageRelation MessageParentMessage
		{
			get
			{
				return this._MessageParentMessage;
			}
		}

		/// <summary>
		/// <p>Gets the MessageNoteMessage relation.</p>
		/// </summary>
		public MessageNoteRelation MessageNoteMessage
		{
			get
			{
				return this._MessageNoteMessage;
			}
		}

		/// <summary>
		/// <p>Gets the MessageRecipientHistoryMessage relation.</p>
		/// </summary>
		public MessageRecipientHistoryRelation MessageRecipientHistoryMessage
		{
			get
			{
				return this._MessageRecipientHistoryMessage;
			}
		}

		/// <summary>
		/// <p>Gets the MessageUserMessage relation.</p>
		/// </summary>
		public MessageUserRelation MessageUserMessage
		{
			get
			{
				return this._MessageUserMessage;
			}
		}

		/// <summary>
		/// <p>Gets the PatientCareManagementLogLoggedFromMessage relation.</p>
		/// </summary>
		public PatientCareManagementLogRelation PatientCareManagementLogLoggedFromMessage
		{
			get
			{
				return this._PatientCareManagementLogLoggedFromMessage;
			}
		}

		/// <summary>
		/// <p>Gets the PDMPResponseMessage relation.</p>
		/// </summary>
		public PDMPResponseRelation PDMPResponseMessage
		{
			get
			{
				return this._PDMPResponseMessage;
			}
		}

		/// <summary>
		/// <p>Gets the RelAttachmentGroupMessage relation.</p>
		/// </summary>
		public RelAttachmentGroupRelation RelAttachmentGroupMessage
		{
			get
			{
				return this._RelAttachmentGroupMessage;
			}
		}

		/// <summary>
		/// <p>Gets the RelCacheMachineMessageMessage relation.</p>
		/// </summary>
		public RelCacheMachineMessageRelation RelCacheMachineMessageMessage
		{
			get
			{
				return this._RelCacheMachineMessageMessage;
			}
		}

		/// <summary>
		/// <p>Gets the RelMessageVoiceAttachmentMessage relation.</p>
		/// </summary>
		public RelMessageVoiceAttachmentRelation RelMessageVoiceAttachmentMessage
		{
			get
			{
				return this._RelMessageVoiceAttachmentMessage;
			}
		}

		/// <summary>
		/// <p>Gets the UnlinkedDocumentMessage relation.</p>
		/// </summary>
		public UnlinkedDocumentRelation UnlinkedDocumentMessage
		{
			get
			{
				return this._UnlinkedDocumentMessage;
			}
		}

		/// <summary>
		/// <p>Gets the VisitProcedureOrderActionMessage relation.</p>
		/// </summary>
		public VisitProcedureOrderActionRelation VisitProcedureOrderActionMessage
		{
			get
			{
				return this._VisitProcedureOrderActionMessage;
			}
		}

		/// <summary>
		/// <p>Returns true if the field is set to null in the database</p>
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Checked under the table's read lock so that the answer matches a single consistent
			// state of the row.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch(propName)
				{

					case "MessageUid":

						return Row["MessageUid"] == DBNull.Value;

					case "ParentMessageUid":

						return Row["ParentMessageUid"] == DBNull.Value;

					case "CreatedByUid":

						return Row["CreatedByUid"] == DBNull.Value;

					case "PersonUid":

						return Row["PersonUid"] == DBNull.Value;

					case "MessageTypeUid":

						return Row["MessageTypeUid"] == DBNull.Value;

					case "MessageSubTypeUid":

						return Row["MessageSubTypeUid"] == DBNull.Value;

					case "Header":

						return Row["Header"] == DBNull.Value;

					case "MessageUrgencyUid":

						return Row["MessageUrgencyUid"] == DBNull.Value;

					case "MessageStatusUid":

						return Row["MessageStatusUid"] == DBNull.Value;

					case "CreatedDate":

						return Row["CreatedDate"] == DBNull.Value;

					case "CreatedDateTime":

						return Row["CreatedDateTime"] == DBNull.Value;

					case "DateToBeCompleted":

						return Row["DateToBeCompleted"] == DBNull.Value;

					case "AutoComplete":

						return Row["AutoComplete"] == DBNull.Value;

					case "DateCompleted":

						return Row["DateCompleted"] == DBNull.Value;

					case "LastReadByUid":

						return Row["LastReadByUid"] == DBNull.Value;

					case "CompletedByUid":

						return Row["CompletedByUid"] == DBNull.Value;

					case "VisitUid":

						return Row["VisitUid"] == DBNull.Value;

					case "StrikeOut":

						return Row["StrikeOut"] == DBNull.Value;

					case "LastModifiedDate":

						return Row["LastModifiedDate"] == DBNull.Value;

					case "LastModifiedByUid":

						return Row["LastModifiedByUid"] == DBNull.Value;

					case "MessageDataXML":

						// MessageDataXML is always reported as not NULL, whatever the row holds.
						return false;

					case "FirstReadDate":

						return Row["FirstReadDate"] == DBNull.Value;

					case "MessageXML":

						return Row["MessageXML"] == DBNull.Value;

					case "EventTypeUid":

						return Row["EventTypeUid"] == DBNull.Value;

					case "ExternalMessageId":

						return Row["ExternalMessageId"] == DBNull.Value;
					default:
						// An unknown property name is reported as not NULL rather than raising an
						// error.
						return false;
					}});
		}

		/// <summary>
		/// <p>Returns true if all required fields contain non-NULL values</p>
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// These six columns are the required ones. A new message gets all but
				// MessageTypeUid from the constructor, so it stays incomplete until a type is set.
				return (
					Row["MessageUid"] != DBNull.Value &&
					Row["MessageTypeUid"] != DBNull.Value &&
					Row["CreatedDate"] != DBNull.Value &&
					Row["CreatedDateTime"] != DBNull.Value &&
					Row["AutoComplete"] != DBNull.Value &&
					Row["StrikeOut"] != DBNull.Value
				);
			}
		}

		/// <summary>
		/// <p>Gets the value of a property given the property name</p>
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				// MessageUid
				case "MessageUid":
					// Guid columns are returned through their typed property, with no DBNull
					// check, unlike the string, date and bool cases below.
					return MessageUid;

				// ParentMessageUid
				case "ParentMessageUid":
					return ParentMessageUid;

				// CreatedByUid
				case "CreatedByUid":
					return CreatedByUid;

				// PersonUid
				case "PersonUid":
					return PersonUid;

				// MessageTypeUid
				case "MessageTypeUid":
					return MessageTypeUid;

				// MessageSubTypeUid
				case "MessageSubTypeUid":
					return MessageSubTypeUid;

				// Header
				case "Header":
					// Nullable columns return null for DBNull, so callers can tell a NULL apart
					// from a default value.
					if (Row["Header"] == DBNull.Value)
						return null;
					else
						return Header;

				// MessageUrgencyUid
				case "MessageUrgencyUid":
					return MessageUrgencyUid;

				// MessageStatusUid
				case "MessageStatusUid":
					return MessageStatusUid;

				// CreatedDate
				case "CreatedDate":
					if (Row["CreatedDate"] == DBNull.Value)
						return null;
					else
						return CreatedDate;

				// CreatedDateTime
				case "CreatedDateTime":
					// Non-null values come back in local time through CreatedDateTime.
					if (Row["CreatedDateTime"] == DBNull.Value)
						return null;
					else
						return CreatedDateTime;

				// DateToBeCompleted
				case "DateToBeCompleted":
					if (Row["DateToBeCompleted"] == DBNull.Value)
						return null;
					else
						return DateToBeCompleted;

				// AutoComplete
				case "AutoComplete":
					if (Row["AutoComplete"] == DBNull.Value)
						return null;
					else
						return AutoComplete;

				// DateCompleted
				case "DateCompleted":
					if (Row["DateCompleted"] == DBNull.Value)
						return null;
					else
						return DateCompleted;

				// LastReadByUid
				case "LastReadByUid":
					return LastReadByUid;

				// CompletedByUid
				case "CompletedByUid":
					return CompletedByUid;

				// VisitUid
				case "VisitUid":
					return VisitUid;

				// StrikeOut
				case "StrikeOut":
					if (Row["StrikeOut"] == DBNull.Value)
						return null;
					else
						return StrikeOut;

				// LastModifiedDate
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return LastModifiedDate;

				// LastModifiedByUid
				case "LastModifiedByUid":
					return LastModifiedByUid;

				// MessageDataXML
				case "MessageDataXML":
					// Returned as the raw object from the row, with no DBNull check.
					return MessageDataXML;

				// FirstReadDate
				case "FirstReadDate":
					if (Row["FirstReadDate"] == DBNull.Value)
						return null;
					else
						return FirstReadDate;

				// MessageXML
				case "MessageXML":
					if (Row["MessageXML"] == DBNull.Value)
						return null;
					else
						return MessageXML;

				// EventTypeUid
				case "EventTypeUid":
					return EventTypeUid;

				// ExternalMessageId
				case "ExternalMessageId":
					if (Row["ExternalMessageId"] == DBNull.Value)
						return null;
					else
						return ExternalMessageId;

				// EventType
				case "EventType":
					return EventType;

				// MessageStatus
				case "MessageStatus":
					return MessageStatus;

				// MessageSubType
				case "MessageSubType":
					return MessageSubType;

				// MessageType
				case "MessageType":
					return MessageType;

				// MessageUrgency
				case "MessageUrgency":
					return MessageUrgency;

				// ParentMessage
				case "ParentMessage":
					return ParentMessage;

				// Person
				case "Person":
					return this.Person;

				// CreatedBy
				case "CreatedBy":
					return CreatedBy;

				// CompletedBy
				case "CompletedBy":
					return CompletedBy;

				// LastReadBy
				case "LastReadBy":
					return LastReadBy;

				// Visit
				case "Visit":
					return this.Visit;

				// Message
				case "Message":
					return this.Message;

				// MessageAAMessage
				case "MessageAAMessage":
					return MessageAAMessage;

				// MessageANMessage
				case "MessageANMessage":
					return MessageANMessage;

				// MessageAttachHTMLMessage
				case "MessageAttachHTMLMessage":
					return MessageAttachHTMLMessage;

				// MessageAuthorizationMessage
				case "MessageAuthorizationMessage":
					return MessageAuthorizationMessage;

				// MessageClaimErrorMessage
				case "MessageClaimErrorMessage":
					return MessageClaimErrorMessage;

				// MessageCollectionMessage
				case "MessageCollectionMessage":
					return MessageCollectionMessage;

				// MessageeRxEligibilityMessage
				case "MessageeRxEligibilityMessage":
					return MessageeRxEligibilityMessage;

				// MessageeRxMedicationHistoryMessage
				case "MessageeRxMedicationHistoryMessage":
					return MessageeRxMedicationHistoryMessage;

				// MessageERxRefillRequestMessage
				case "MessageERxRefillRequestMessage":
					return MessageERxRefillRequestMessage;

				// MessageHL7Message
				case "MessageHL7Message":
					return MessageHL7Message;

				// MessageInstantMessageMessage
				case "MessageInstantMessageMessage":
					return MessageInstantMessageMessage;

				// MessagePatientLabOrderMessage
				case "MessagePatientLabOrderMessage":
					return MessagePatientLabOrderMessage;

				// MessagePatientReferralMessage
				case "MessagePatientReferralMessage":
					return MessagePatientReferralMessage;

				// MessageRxMessage
				case "MessageRxMessage":
					return MessageRxMessage;

				// MessageRxRefillMessage
				case "MessageRxRefillMessage":
					return MessageRxRefillMessage;

				// MessageSurveyMessage
				case "MessageSurveyMessage":
					return MessageSurveyMessage;

				// MessageTaskMessage
				case "MessageTaskMessage":
					return MessageTaskMessage;

				// MessageTCMessage
				case "MessageTCMessage":
					return MessageTCMessage;

				// MessageUncompleteMessage
				case "MessageUncompleteMessage":
					return MessageUncompleteMessage;

				// MessageVaccineAdministrationMessage
				case "MessageVaccineAdministrationMessage":
					return MessageVaccineAdministrationMessage;

				// MessageVisitBillingMessage
				case "MessageVisitBillingMessage":
					return MessageVisitBillingMessage;

				// ReplicationConflictMessageReplicationConflictMessage
				case "ReplicationConflictMessageReplicationConflictMessage":
					return ReplicationConflictMessageReplicationConflictMessage;


				default:
					// Names not handled here are passed to the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// <p>Sets the value of a property given the property name</p>
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{

				// MessageUid
				case "MessageUid":
					// A null value becomes Guid.Empty rather than DBNull, so a Guid column cannot
					// be cleared to NULL through SetProperty.
					MessageUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// ParentMessageUid
				case "ParentMessageUid":
					ParentMessageUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// CreatedByUid
				case "CreatedByUid":
					CreatedByUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// PersonUid
				case "PersonUid":
					PersonUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// MessageTypeUid
				case "MessageTypeUid":
					MessageTypeUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// MessageSubTypeUid
				case "MessageSubTypeUid":
					MessageSubTypeUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// Header
				case "Header":
					// For string, date and bool columns, null writes DBNull under the write lock
					// instead of a converted value.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["Header"] = DBNull.Value;
															});
					else
						Header = (String)Convert.ChangeType(value, typeof(String));
					break;

				// MessageUrgencyUid
				case "MessageUrgencyUid":
					MessageUrgencyUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// MessageStatusUid
				case "MessageStatusUid":
					MessageStatusUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// CreatedDate
				case "CreatedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["CreatedDate"] = DBNull.Value;
															});
					else
						CreatedDate = new NeoDate(value);
					break;

				// CreatedDateTime
				case "CreatedDateTime":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["CreatedDateTime"] = DBNull.Value;
															});
					else
						CreatedDateTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					break;

				// DateToBeCompleted
				case "DateToBeCompleted":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["DateToBeCompleted"] = DBNull.Value;
															});
					else
						DateToBeCompleted = new NeoDate(value);
					break;

				// AutoComplete
				case "AutoComplete":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["AutoComplete"] = DBNull.Value;
															});
					else
						AutoComplete = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;

				// DateCompleted
				case "DateCompleted":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["DateCompleted"] = DBNull.Value;
															});
					else
						DateCompleted = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				// LastReadByUid
				case "LastReadByUid":
					LastReadByUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// CompletedByUid
				case "CompletedByUid":
					CompletedByUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// VisitUid
				case "VisitUid":
					VisitUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// StrikeOut
				case "StrikeOut":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["StrikeOut"] = DBNull.Value;
															});
					else
						StrikeOut = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;

				// LastModifiedDate
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["LastModifiedDate"] = DBNull.Value;
															});
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				// LastModifiedByUid
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// MessageDataXML
				case "MessageDataXML":
					// Stored as given, with no conversion; null is passed straight to the row
					// setter.
					MessageDataXML = value;
					break;

				// FirstReadDate
				case "FirstReadDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["FirstReadDate"] = DBNull.Value;
															});
					else
						FirstReadDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				// MessageXML
				case "MessageXML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["MessageXML"] = DBNull.Value;
															});
					else
						MessageXML = (String)Convert.ChangeType(value, typeof(String));
					break;

				// EventTypeUid
				case "EventTypeUid":
					EventTypeUid = (Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(Guid));
					break;

				// ExternalMessageId
				case "ExternalMessageId":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["ExternalMessageId"] = DBNull.Value;
															});
					else
						ExternalMessageId = (String)Convert.ChangeType(value, typeof(String));
					break;
				default:
					// Names not handled here are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}

		public virtual void ReloadProperties()
		{
		}
	}
}
