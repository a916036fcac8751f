/*
 * Wraps one DataRow of a message-filter view as a typed entity object, exposing each column
 * through a get-only property that reads the row via GetRowValue. Columns that can hold DBNull get
 * a Nullable companion property that reports DBNull as null. Key columns also resolve to related
 * lookup and message objects, and those relation properties are the only writable members: their
 * setters hand the key column to SetRelatedObject. The constructor registers seven relations with
 * the base class by name. Many members read the row inside PerformUsingReadLock on the context's
 * EntityObjectLock, keyed by the entity map's table name, while GetProperty and IsDBNullValue give
 * access to the same columns by name.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for ViewMessageFilter. Scalar columns are read-only here; only the relation
	/// properties accept assignment, and each assignment writes a key column through
	/// SetRelatedObject.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessageFilterBase : EntityObject<ViewMessageFilter>
	{
		/// <summary>
		/// Collection relation built once in the constructor and exposed unchanged through the
		/// MessageUserMessage property, so callers always see the instance that was registered with
		/// the base class.
		/// </summary>
		readonly MessageUserRelation _MessageUserMessage;
		/// <summary>
		/// Same pattern as _MessageUserMessage, for the ACL relation registered under
		/// "ViewMessageFilterACL".
		/// </summary>
		readonly ViewMessageFilterACLRelation _ViewMessageFilterACL;
			
		/// <summary>
		/// Hands the row and context to the base class first, because EntityMap, Context and Row
		/// are used by everything below, then registers the relations. Both rule arguments are
		/// Rule.None for every relation object created here.
		/// </summary>
		public ViewMessageFilterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			
			bool created = IsCreated;

			// The relation object is created before AddRelation so that the same instance is both
			// stored in the readonly field and registered under the name; creating a second
			// instance for AddRelation would split the two.
			_MessageUserMessage = new MessageUserRelation(this,"MessageUserMessage", Rule.None, Rule.None);
			this.AddRelation( "MessageUserMessage", EntityMap.GetRelationInfo("MessageUserMessage"), _MessageUserMessage );
			_ViewMessageFilterACL = new ViewMessageFilterACLRelation(this,"ViewMessageFilterACL", Rule.None, Rule.None);
			this.AddRelation( "ViewMessageFilterACL", EntityMap.GetRelationInfo("ViewMessageFilterACL"), _ViewMessageFilterACL );

			// The three lookup relations are registered with their relation info only and no
			// relation object, unlike the five other relations registered in this constructor.
			AddRelation("MessageTypeBO", EntityMap.GetRelationInfo("MessageTypeBO"));
			AddRelation("AppointmentStatus", EntityMap.GetRelationInfo("AppointmentStatus"));
			AddRelation("AttachmentType", EntityMap.GetRelationInfo("AttachmentType"));
			// Message and MessageUncomplete both hang off this row's MessageUid column. Their
			// ObjectRelationBase instances are not kept in fields, so the base class holds the
			// only reference to them.
			this.AddRelation( "Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this,"Message", Rule.None, Rule.None) );
			this.AddRelation( "MessageUncomplete", EntityMap.GetRelationInfo("MessageUncomplete"), new ObjectRelationBase<MessageUncomplete>(this,"MessageUncomplete", Rule.None, Rule.None) );
		}


		#region Property Accessors

		/// <summary>
		/// Provides a strong-typed unique identifier.
		/// </summary>
		public virtual Guid MessageUid { 
			// Reads through GetRowValue with the flag set to false; the flag is true only for
			// CreatedDateTime, LastModifiedDate, AutoComplete and StrikeOut in this class. What a
			// DBNull column yields here is decided by GetRowValue, not by this getter.
			get {
				return GetRowValue<Guid>( "MessageUid", false );
			}
		}


		public virtual Guid CreatedByUid { 
			get {
				return GetRowValue<Guid>( "CreatedByUid", false );
			}
		}


		public virtual string CreatedBy { 
			get {
				return GetRowValue<String>( "CreatedBy", false );
			}
		}


		public virtual Guid PatientUid { 
			get {
				return GetRowValue<Guid>( "PatientUid", false );
			}
		}


		public virtual string Patient { 
			get {
				return GetRowValue<String>( "Patient", false );
			}
		}


		public virtual Guid MessageTypeUid { 
			get {
				return GetRowValue<Guid>( "MessageTypeUid", false );
			}
		}


        /// <summary>
        /// Lookup object for the MessageTypeUid key, or null when that column is DBNull.
        /// </summary>
        public virtual ListMessageType MessageTypeBO
		{
			get
			{
				// Only the raw key is read under the read lock. The lock is released before
				// GetRelatedObject runs, unlike MessageTypeBOPreferred, which resolves the object
				// while still holding the lock.
				object objA = EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => base.Row["MessageTypeUid"] );
				if (objA != DBNull.Value)
				{
					// The object is fetched under the name "ListMessageType", while the
					// constructor registered this relation as "MessageTypeBO".
					return (ListMessageType) GetRelatedObject("ListMessageType", objA);
				}
				return null;
			}
			set
			{
				// Assigning the lookup object writes its key into MessageTypeUid via
				// SetRelatedObject; the same column name is passed as both the local and the
				// foreign column.
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid");
			}
		}


		/// <summary>
	    /// Related ListMessageType.
		/// </summary>
		public virtual ListMessageType MessageTypeBOPreferred
		{
			get
			{
				// Unlike MessageTypeBO, this resolves the object inside the read lock and uses
				// LoadRules.Preferred for the load.
				return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => { object objA = base.Row["MessageTypeUid"];
             		// A DBNull key short-circuits to null before any table lookup, so
             		// GetObjectFromTable is only ever given a non-null key value.
             		if( objA != DBNull.Value )
             		{
             			// LoadRules.Preferred is passed to the context lookup here; the plain
             			// MessageTypeBO getter goes through GetRelatedObject instead.
             			return (ListMessageType) this.Context.GetObjectFromTable<ListMessageType>( objA, ObjectContext.LoadRules.Preferred );
             		}
             		return null;} );
			}
			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid");
			}
		}


		public virtual string MessageType { 
			get {
				return GetRowValue<String>( "MessageType", false );
			}
		}


		public virtual Guid MessageSubTypeUid { 
			get {
				return GetRowValue<Guid>( "MessageSubTypeUid", false );
			}
		}


		public virtual string MessageSubType { 
			get {
				return GetRowValue<String>( "MessageSubType", false );
			}
		}


		public virtual string Header { 
			get {
				return GetRowValue<String>( "Header", false );
			}
		}


		public virtual Guid MessageUrgencyUid { 
			get {
				return GetRowValue<Guid>( "MessageUrgencyUid", false );
			}
		}


		public virtual string MessageUrgency { 
			get {
				return GetRowValue<String>( "MessageUrgency", false );
			}
		}


		public virtual int MessageUrgencyColor { 
			get {
				return GetRowValue<int>( "MessageUrgencyColor", false );
			}
		}

		/// <summary>
		/// Nullable view of MessageUrgencyColor: null for DBNull, otherwise the int from the typed
		/// getter.
		/// </summary>
		public virtual int? MessageUrgencyColorNull
		{
			get
			{
				 // The DBNull test and the typed read both run inside one read-lock call, so the
				 // value returned is the one that was tested. The typed getter is called while the
				 // lock is still held.
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["MessageUrgencyColor"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<int>(this.MessageUrgencyColor);} );
			}
		}


		public virtual short MessageUrgencyDisplayOrder { 
			get {
				return GetRowValue<short>( "MessageUrgencyDisplayOrder", false );
			}
		}

		/// <summary>
		/// Same pattern as MessageUrgencyColorNull for the short display-order column.
		/// </summary>
		public virtual short? MessageUrgencyDisplayOrderNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["MessageUrgencyDisplayOrder"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<short>(this.MessageUrgencyDisplayOrder);} );
			}
		}


		public virtual Guid MessageStatusUid { 
			get {
				return GetRowValue<Guid>( "MessageStatusUid", false );
			}
		}


		public virtual string MessageStatus { 
			get {
				return GetRowValue<String>( "MessageStatus", false );
			}
		}


		public virtual NeoDate CreatedDate { 
			get {
				return GetRowValue<NeoDate>( "CreatedDate", false );
			}
		}


		/// <summary>
		/// DateTime.MinValue is passed through untouched and every other value is converted with
		/// ToLocalTime. For example, a stored 12:00 with Kind Utc becomes 14:00 on a machine at
		/// UTC+2. A value with Kind Unspecified is treated as UTC by ToLocalTime, and a value with
		/// Kind Local comes back unchanged.
		/// </summary>
		public virtual DateTime CreatedDateTime { 
			get {
				// This is one of the four columns read with the GetRowValue flag set to true.
				DateTime value = GetRowValue<DateTime>( "CreatedDateTime", true );
				if( value != DateTime.MinValue )
				{
					return value.ToLocalTime();
				}
				else { return value; }
			}
		}


		/// <summary>
		/// Same MinValue guard and local-time conversion as CreatedDateTime.
		/// </summary>
		public virtual DateTime LastModifiedDate { 
			get {
				DateTime value = GetRowValue<DateTime>( "LastModifiedDate", true );
				if( value != DateTime.MinValue )
				{
					return value.ToLocalTime();
				}
				else { return value; }
			}
		}


		public virtual NeoDate DateToBeCompleted { 
			get {
				return GetRowValue<NeoDate>( "DateToBeCompleted", false );
			}
		}


		/// <summary>
		/// Same local-time conversion, but read with the flag set to false like most other columns.
		/// </summary>
		public virtual DateTime DateCompleted { 
			get {
				DateTime value = GetRowValue<DateTime>( "DateCompleted", false );
				if( value != DateTime.MinValue )
				{
					return value.ToLocalTime();
				}
				else { return value; }
			}
		}

		/// <summary>
		/// Returns null only when the column is DBNull. A stored DateTime.MinValue still comes back
		/// as MinValue, and every other value comes back already converted to local time by
		/// DateCompleted.
		/// </summary>
		public virtual DateTime? DateCompletedNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["DateCompleted"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<DateTime>(this.DateCompleted);} );
			}
		}


		public virtual Guid ServiceSiteUid { 
			get {
				return GetRowValue<Guid>( "ServiceSiteUid", false );
			}
		}


		/// <summary>
		/// The service site the message should be done at.
		/// </summary>
		public virtual string ServiceSite { 
			get {
				return GetRowValue<String>( "ServiceSite", false );
			}
		}


		public virtual string PracticeProvider { 
			get {
				return GetRowValue<String>( "PracticeProvider", false );
			}
		}


		public virtual decimal ResponseTime { 
			get {
				return GetRowValue<decimal>( "ResponseTime", false );
			}
		}

		/// <summary>
		/// Nullable wrapper for ResponseTime using the same lock-then-test pattern as the other
		/// Null properties.
		/// </summary>
		public virtual decimal? ResponseTimeNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["ResponseTime"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<decimal>(this.ResponseTime);} );
			}
		}


		public virtual Guid LastReadByUid { 
			get {
				return GetRowValue<Guid>( "LastReadByUid", false );
			}
		}


		public virtual string LastReadBy { 
			get {
				return GetRowValue<String>( "LastReadBy", false );
			}
		}


		public virtual Guid CompletedByUid { 
			get {
				return GetRowValue<Guid>( "CompletedByUid", false );
			}
		}


		public virtual string CompletedBy { 
			get {
				return GetRowValue<String>( "CompletedBy", false );
			}
		}


		public virtual string AssignedTo { 
			get {
				return GetRowValue<String>( "AssignedTo", false );
			}
		}


		/// <summary>
		/// Read with the GetRowValue flag set to true. AutoComplete is also one of the six columns
		/// that IsComplete requires to be non-null.
		/// </summary>
		public virtual bool AutoComplete { 
			get {
				return GetRowValue<bool>( "AutoComplete", true );
			}
		}


		public virtual string PhoneNumber { 
			get {
				return GetRowValue<String>( "PhoneNumber", false );
			}
		}


		public virtual string MedicalRecordNumber { 
			get {
				return GetRowValue<String>( "MedicalRecordNumber", false );
			}
		}


		public virtual NeoDate Birthdate { 
			get {
				return GetRowValue<NeoDate>( "Birthdate", false );
			}
		}


		public virtual bool IsCompleted { 
			get {
				return GetRowValue<bool>( "IsCompleted", false );
			}
		}

		/// <summary>
		/// Lets callers tell a DBNull completion flag (null) apart from a stored false, which the
		/// plain IsCompleted getter cannot express.
		/// </summary>
		public virtual bool? IsCompletedNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["IsCompleted"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<bool>(this.IsCompleted);} );
			}
		}


		public virtual Guid AppointmentStatusUid { 
			get {
				return GetRowValue<Guid>( "AppointmentStatusUid", false );
			}
		}


        /// <summary>
        /// Same shape as MessageTypeBO: the key is read under the lock, then resolved through
        /// GetRelatedObject under "ListAppointmentStatus"; a DBNull key gives null.
        /// </summary>
        public virtual ListAppointmentStatus AppointmentStatus
		{
			get
			{
				object objA = EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => base.Row["AppointmentStatusUid"] );
				if (objA != DBNull.Value)
				{
					return (ListAppointmentStatus) GetRelatedObject("ListAppointmentStatus", objA);
				}
				return null;
			}
			set
			{
				// Writing a status object replaces AppointmentStatusUid;
				// AppointmentStatusPreferred writes the same column.
				SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid");
			}
		}


		/// <summary>
	    /// Related ListAppointmentStatus.
		/// </summary>
		public virtual ListAppointmentStatus AppointmentStatusPreferred
		{
			get
			{
				// Holds the read lock across both the key read and the context lookup with
				// LoadRules.Preferred.
				return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => { object objA = base.Row["AppointmentStatusUid"];
             if( objA != DBNull.Value )
             {
             	return (ListAppointmentStatus) this.Context.GetObjectFromTable<ListAppointmentStatus>( objA, ObjectContext.LoadRules.Preferred );
             }
             return null;} );
			}
			set
			{
				SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid");
			}
		}


		public virtual Guid AttachmentTypeUid { 
			get {
				return GetRowValue<Guid>( "AttachmentTypeUid", false );
			}
		}


        /// <summary>
        /// Key read under the lock, then resolved outside it through GetRelatedObject under
        /// "ListAttachmentType".
        /// </summary>
        public virtual ListAttachmentType AttachmentType
		{
			get
			{
				object objA = EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => base.Row["AttachmentTypeUid"] );
				if (objA != DBNull.Value)
				{
					return (ListAttachmentType) GetRelatedObject("ListAttachmentType", objA);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
			}
		}


		/// <summary>
	    /// Related ListAttachmentType.
		/// </summary>
		public virtual ListAttachmentType AttachmentTypePreferred
		{
			get
			{
				// Preferred-load counterpart of AttachmentType, with the whole lookup done inside
				// the read lock.
				return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => { object objA = base.Row["AttachmentTypeUid"];
             if( objA != DBNull.Value )
             {
             	return (ListAttachmentType) this.Context.GetObjectFromTable<ListAttachmentType>( objA, ObjectContext.LoadRules.Preferred );
             }
             return null;} );
			}
			set
			{
				SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
			}
		}


		/// <summary>
		/// Converted to local time unless it equals DateTime.MinValue, like the other DateTime
		/// getters.
		/// </summary>
		public virtual DateTime AppointmentStartDateTime { 
			get {
				DateTime value = GetRowValue<DateTime>( "AppointmentStartDateTime", false );
				if( value != DateTime.MinValue )
				{
					return value.ToLocalTime();
				}
				else { return value; }
			}
		}

		/// <summary>
		/// null for DBNull; otherwise the local-time value from AppointmentStartDateTime.
		/// </summary>
		public virtual DateTime? AppointmentStartDateTimeNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["AppointmentStartDateTime"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<DateTime>(this.AppointmentStartDateTime);} );
			}
		}


		public virtual NeoDate ApproveDate { 
			get {
				return GetRowValue<NeoDate>( "ApproveDate", false );
			}
		}


		public virtual NeoDate ResultDate { 
			get {
				return GetRowValue<NeoDate>( "ResultDate", false );
			}
		}


		public virtual string Result { 
			get {
				return GetRowValue<String>( "Result", false );
			}
		}


		public virtual Guid HMRuleUid { 
			get {
				return GetRowValue<Guid>( "HMRuleUid", false );
			}
		}


		public virtual Guid PatientHMRuleUid { 
			get {
				return GetRowValue<Guid>( "PatientHMRuleUid", false );
			}
		}


		public virtual bool InactivePatientHMRule { 
			get {
				return GetRowValue<bool>( "InactivePatientHMRule", false );
			}
		}

		/// <summary>
		/// Separates DBNull (null) from a stored false for InactivePatientHMRule.
		/// </summary>
		public virtual bool? InactivePatientHMRuleNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["InactivePatientHMRule"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<bool>(this.InactivePatientHMRule);} );
			}
		}


		/// <summary>
		/// Read with the GetRowValue flag set to true, and required by IsComplete.
		/// </summary>
		public virtual bool StrikeOut { 
			get {
				return GetRowValue<bool>( "StrikeOut", true );
			}
		}


		public virtual Guid LockUid { 
			get {
				return GetRowValue<Guid>( "LockUid", false );
			}
		}


		public virtual string LockedByUserName { 
			get {
				return GetRowValue<String>( "LockedByUserName", false );
			}
		}


		public virtual string LockedByHostName { 
			get {
				return GetRowValue<String>( "LockedByHostName", false );
			}
		}


		/// <summary>
		/// Local-time conversion applies here too, so LockedDate and LockedDateStart are both
		/// returned in the machine's local zone unless they equal MinValue.
		/// </summary>
		public virtual DateTime LockedDate { 
			get {
				DateTime value = GetRowValue<DateTime>( "LockedDate", false );
				if( value != DateTime.MinValue )
				{
					return value.ToLocalTime();
				}
				else { return value; }
			}
		}

		/// <summary>
		/// null only for DBNull; otherwise the converted LockedDate.
		/// </summary>
		public virtual DateTime? LockedDateNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["LockedDate"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<DateTime>(this.LockedDate);} );
			}
		}


		public virtual DateTime LockedDateStart { 
			get {
				DateTime value = GetRowValue<DateTime>( "LockedDateStart", false );
				if( value != DateTime.MinValue )
				{
					return value.ToLocalTime();
				}
				else { return value; }
			}
		}

		/// <summary>
		/// Same as LockedDateNull, for LockedDateStart.
		/// </summary>
		public virtual DateTime? LockedDateStartNull
		{
			get
			{
				 return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => {object objA = base.Row["LockedDateStart"];
		            if( objA == DBNull.Value )
		            {
		            	return null;
		            }
		            return new Nullable<DateTime>(this.LockedDateStart);} );
			}
		}


		public virtual string MessageNote { 
			get {
				return GetRowValue<String>( "MessageNote", false );
			}
		}


		public virtual string PatientGenderANSICode { 
			get {
				return GetRowValue<String>( "PatientGenderANSICode", false );
			}
		}


        /// <summary>
        /// Resolved through GetInverseRelatedObject using this row's own MessageUid, unlike the
        /// lookup relations, which use GetRelatedObject.
        /// </summary>
        public virtual Message Message
		{
			get
			{
				object objA = EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => base.Row["MessageUid"] );
				if (objA != DBNull.Value)
				{
					return (Message) GetInverseRelatedObject("Message", objA);
				}
				return null;
			}
			set
			{
				// Assigning a Message rewrites MessageUid. MessageUncomplete reads the same
				// column, so this also changes which MessageUncomplete that property resolves to.
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}


		/// <summary>
	    /// Related Message.
		/// </summary>
		public virtual Message MessagePreferred
		{
			get
			{
				// Preferred-load lookup of the Message keyed by MessageUid, performed entirely
				// under the read lock.
				return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => { object objA = base.Row["MessageUid"];
             if( objA != DBNull.Value )
             {
             	return (Message) this.Context.GetObjectFromTable<Message>( objA, ObjectContext.LoadRules.Preferred );
             }
             return null;} );
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}


        /// <summary>
        /// Shares the MessageUid key with Message; only the relation name and the result type
        /// differ.
        /// </summary>
        public virtual MessageUncomplete MessageUncomplete
		{
			get
			{
				object objA = EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => base.Row["MessageUid"] );
				if (objA != DBNull.Value)
				{
					return (MessageUncomplete) GetInverseRelatedObject("MessageUncomplete", objA);
				}
				return null;
			}
			set
			{
				// Writes MessageUid, the same column the Message setter writes, so assigning one
				// relation changes the key that the other one reads.
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}


		/// <summary>
	    /// Related MessageUncomplete.
		/// </summary>
		public virtual MessageUncomplete MessageUncompletePreferred
		{
			get
			{
				// Preferred-load lookup of MessageUncomplete, done under the read lock, with null
				// for a DBNull key.
				return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => { object objA = base.Row["MessageUid"];
             if( objA != DBNull.Value )
             {
             	return (MessageUncomplete) this.Context.GetObjectFromTable<MessageUncomplete>( objA, ObjectContext.LoadRules.Preferred );
             }
             return null;} );
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

        /// <summary>
        /// Returns the instance created in the constructor; it is set once and cannot be replaced.
        /// </summary>
        public MessageUserRelation MessageUserMessage
        {
            get { return _MessageUserMessage; }
        }


        public ViewMessageFilterACLRelation ViewMessageFilterACL
        {
            get { return _ViewMessageFilterACL; }
        }

		#endregion
		
		/// <summary>
		/// Name-based DBNull test run inside one read-lock call. Any name not in the switch,
		/// including relation names such as "Message", returns false rather than throwing. For
		/// example, IsDBNullValue("Header") is true exactly when the Header column holds DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, () => { switch (propName)
            {
                case "MessageUid" :
                   return base.Row["MessageUid"] == DBNull.Value;
                case "CreatedByUid" :
                   return base.Row["CreatedByUid"] == DBNull.Value;
                case "CreatedBy" :
                   return base.Row["CreatedBy"] == DBNull.Value;
                case "PatientUid" :
                   return base.Row["PatientUid"] == DBNull.Value;
                case "Patient" :
                   return base.Row["Patient"] == DBNull.Value;
                case "MessageTypeUid" :
                   return base.Row["MessageTypeUid"] == DBNull.Value;
                case "MessageType" :
                   return base.Row["MessageType"] == DBNull.Value;
                case "MessageSubTypeUid" :
                   return base.Row["MessageSubTypeUid"] == DBNull.Value;
                case "MessageSubType" :
                   return base.Row["MessageSubType"] == DBNull.Value;
                case "Header" :
                   return base.Row["Header"] == DBNull.Value;
                case "MessageUrgencyUid" :
                   return base.Row["MessageUrgencyUid"] == DBNull.Value;
                case "MessageUrgency" :
                   return base.Row["MessageUrgency"] == DBNull.Value;
                case "MessageUrgencyColor" :
                   return base.Row["MessageUrgencyColor"] == DBNull.Value;
                case "MessageUrgencyDisplayOrder" :
                   return base.Row["MessageUrgencyDisplayOrder"] == DBNull.Value;
                case "MessageStatusUid" :
                   return base.Row["MessageStatusUid"] == DBNull.Value;
                case "MessageStatus" :
                   return base.Row["MessageStatus"] == DBNull.Value;
                case "CreatedDate" :
                   return base.Row["CreatedDate"] == DBNull.Value;
                case "CreatedDateTime" :
                   return base.Row["CreatedDateTime"] == DBNull.Value;
                case "LastModifiedDate" :
                   return base.Row["LastModifiedDate"] == DBNull.Value;
                case "DateToBeCompleted" :
                   return base.Row["DateToBeCompleted"] == DBNull.Value;
                case "DateCompleted" :
                   return base.Row["DateCompleted"] == DBNull.Value;
                case "ServiceSiteUid" :
                   return base.Row["ServiceSiteUid"] == DBNull.Value;
                case "ServiceSite" :
                   return base.Row["ServiceSite"] == DBNull.Value;
                case "PracticeProvider" :
                   return base.Row["PracticeProvider"] == DBNull.Value;
                case "ResponseTime" :
                   return base.Row["ResponseTime"] == DBNull.Value;
                case "LastReadByUid" :
                   return base.Row["LastReadByUid"] == DBNull.Value;
                case "LastReadBy" :
                   return base.Row["LastReadBy"] == DBNull.Value;
                case "CompletedByUid" :
                   return base.Row["CompletedByUid"] == DBNull.Value;
                case "CompletedBy" :
                   return base.Row["CompletedBy"] == DBNull.Value;
                case "AssignedTo" :
                   return base.Row["AssignedTo"] == DBNull.Value;
                case "AutoComplete" :
                   return base.Row["AutoComplete"] == DBNull.Value;
                case "PhoneNumber" :
                   return base.Row["PhoneNumber"] == DBNull.Value;
                case "MedicalRecordNumber" :
                   return base.Row["MedicalRecordNumber"] == DBNull.Value;
                case "Birthdate" :
                   return base.Row["Birthdate"] == DBNull.Value;
                case "IsCompleted" :
                   return base.Row["IsCompleted"] == DBNull.Value;
                case "AppointmentStatusUid" :
                   return base.Row["AppointmentStatusUid"] == DBNull.Value;
                case "AttachmentTypeUid" :
                   return base.Row["AttachmentTypeUid"] == DBNull.Value;
                case "AppointmentStartDateTime" :
                   return base.Row["AppointmentStartDateTime"] == DBNull.Value;
                case "ApproveDate" :
                   return base.Row["ApproveDate"] == DBNull.Value;
                case "ResultDate" :
                   return base.Row["ResultDate"] == DBNull.Value;
                case "Result" :
                   return base.Row["Result"] == DBNull.Value;
                case "HMRuleUid" :
                   return base.Row["HMRuleUid"] == DBNull.Value;
                case "PatientHMRuleUid" :
                   return base.Row["PatientHMRuleUid"] == DBNull.Value;
                case "InactivePatientHMRule" :
                   return base.Row["InactivePatientHMRule"] == DBNull.Value;
                case "StrikeOut" :
                   return base.Row["StrikeOut"] == DBNull.Value;
                case "LockUid" :
                   return base.Row["LockUid"] == DBNull.Value;
                case "LockedByUserName" :
                   return base.Row["LockedByUserName"] == DBNull.Value;
                case "LockedByHostName" :
                   return base.Row["LockedByHostName"] == DBNull.Value;
                case "LockedDate" :
                   return base.Row["LockedDate"] == DBNull.Value;
                case "LockedDateStart" :
                   return base.Row["LockedDateStart"] == DBNull.Value;
                case "MessageNote" :
                   return base.Row["MessageNote"] == DBNull.Value;
                case "PatientGenderANSICode" :
                   return base.Row["PatientGenderANSICode"] == DBNull.Value;
            } return false;} );
		}
		
		/// <summary>
		/// A row counts as complete only when all six listed columns are non-null, and the first
		/// DBNull found returns false. For example, a row with every column set except StrikeOut
		/// fails at the StrikeOut check. These reads touch Row directly, without
		/// PerformUsingReadLock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if ( base.Row["MessageUid"] == DBNull.Value ) return false;
				if ( base.Row["MessageTypeUid"] == DBNull.Value ) return false;
				if ( base.Row["CreatedDate"] == DBNull.Value ) return false;
				if ( base.Row["CreatedDateTime"] == DBNull.Value ) return false;
				if ( base.Row["AutoComplete"] == DBNull.Value ) return false;
				if ( base.Row["StrikeOut"] == DBNull.Value ) return false;
				return true;
			}
		}

		/// <summary>
		/// Name-based getter. Nullable columns are first tested for DBNull and give null, otherwise
		/// the typed getter's value comes back boxed, including the local-time conversion for
		/// DateTime columns. Relation names return the related object, and any unknown name goes to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns have no DBNull pre-check here, so the result is whatever
				// GetRowValue<Guid> returns for the column.
				case "MessageUid" :
					return MessageUid;
				case "CreatedByUid" :
					return CreatedByUid;
				case "CreatedBy" :
					// Each of these checks reads Row directly and then calls the typed getter,
					// which reads the row again.
					if( base.Row["CreatedBy"] == DBNull.Value ) return null; return CreatedBy;
				case "PatientUid" :
					return PatientUid;
				case "Patient" :
					if( base.Row["Patient"] == DBNull.Value ) return null; return Patient;
				case "MessageTypeUid" :
					return MessageTypeUid;
				case "MessageType" :
					if( base.Row["MessageType"] == DBNull.Value ) return null; return MessageType;
				case "MessageSubTypeUid" :
					return MessageSubTypeUid;
				case "MessageSubType" :
					if( base.Row["MessageSubType"] == DBNull.Value ) return null; return MessageSubType;
				case "Header" :
					if( base.Row["Header"] == DBNull.Value ) return null; return Header;
				case "MessageUrgencyUid" :
					return MessageUrgencyUid;
				case "MessageUrgency" :
					if( base.Row["MessageUrgency"] == DBNull.Value ) return null; return MessageUrgency;
				case "MessageUrgencyColor" :
					// Gives null or a boxed int; the MessageUrgencyColorNull property is not used
					// here.
					if( base.Row["MessageUrgencyColor"] == DBNull.Value ) return null; return MessageUrgencyColor;
				case "MessageUrgencyDisplayOrder" :
					if( base.Row["MessageUrgencyDisplayOrder"] == DBNull.Value ) return null; return MessageUrgencyDisplayOrder;
				case "MessageStatusUid" :
					return MessageStatusUid;
				case "MessageStatus" :
					if( base.Row["MessageStatus"] == DBNull.Value ) return null; return MessageStatus;
				case "CreatedDate" :
					if( base.Row["CreatedDate"] == DBNull.Value ) return null; return CreatedDate;
				case "CreatedDateTime" :
					// A non-null value passes through CreatedDateTime, so the caller receives
					// local time, or MinValue when that is what the column holds.
					if( base.Row["CreatedDateTime"] == DBNull.Value ) return null; return CreatedDateTime;
				case "LastModifiedDate" :
					if( base.Row["LastModifiedDate"] == DBNull.Value ) return null; return LastModifiedDate;
				case "DateToBeCompleted" :
					if( base.Row["DateToBeCompleted"] == DBNull.Value ) return null; return DateToBeCompleted;
				case "DateCompleted" :
					if( base.Row["DateCompleted"] == DBNull.Value ) return null; return DateCompleted;
				case "ServiceSiteUid" :
					return ServiceSiteUid;
				case "ServiceSite" :
					if( base.Row["ServiceSite"] == DBNull.Value ) return null; return ServiceSite;
				case "PracticeProvider" :
					if( base.Row["PracticeProvider"] == DBNull.Value ) return null; return PracticeProvider;
				case "ResponseTime" :
					if( base.Row["ResponseTime"] == DBNull.Value ) return null; return ResponseTime;
				case "LastReadByUid" :
					return LastReadByUid;
				case "LastReadBy" :
					if( base.Row["LastReadBy"] == DBNull.Value ) return null; return LastReadBy;
				case "CompletedByUid" :
					return CompletedByUid;
				case "CompletedBy" :
					if( base.Row["CompletedBy"] == DBNull.Value ) return null; return CompletedBy;
				case "AssignedTo" :
					if( base.Row["AssignedTo"] == DBNull.Value ) return null; return AssignedTo;
				case "AutoComplete" :
					if( base.Row["AutoComplete"] == DBNull.Value ) return null; return AutoComplete;
				case "PhoneNumber" :
					if( base.Row["PhoneNumber"] == DBNull.Value ) return null; return PhoneNumber;
				case "MedicalRecordNumber" :
					if( base.Row["MedicalRecordNumber"] == DBNull.Value ) return null; return MedicalRecordNumber;
				case "Birthdate" :
					if( base.Row["Birthdate"] == DBNull.Value ) return null; return Birthdate;
				case "IsCompleted" :
					if( base.Row["IsCompleted"] == DBNull.Value ) return null; return IsCompleted;
				case "AppointmentStatusUid" :
					return AppointmentStatusUid;
				case "AttachmentTypeUid" :
					return AttachmentTypeUid;
				case "AppointmentStartDateTime" :
					if( base.Row["AppointmentStartDateTime"] == DBNull.Value ) return null; return AppointmentStartDateTime;
				case "ApproveDate" :
					if( base.Row["ApproveDate"] == DBNull.Value ) return null; return ApproveDate;
				case "ResultDate" :
					if( base.Row["ResultDate"] == DBNull.Value ) return null; return ResultDate;
				case "Result" :
					if( base.Row["Result"] == DBNull.Value ) return null; return Result;
				case "HMRuleUid" :
					return HMRuleUid;
				case "PatientHMRuleUid" :
					return PatientHMRuleUid;
				case "InactivePatientHMRule" :
					if( base.Row["InactivePatientHMRule"] == DBNull.Value ) return null; return InactivePatientHMRule;
				case "StrikeOut" :
					if( base.Row["StrikeOut"] == DBNull.Value ) return null; return StrikeOut;
				case "LockUid" :
					return LockUid;
				case "LockedByUserName" :
					if( base.Row["LockedByUserName"] == DBNull.Value ) return null; return LockedByUserName;
				case "LockedByHostName" :
					if( base.Row["LockedByHostName"] == DBNull.Value ) return null; return LockedByHostName;
				case "LockedDate" :
					if( base.Row["LockedDate"] == DBNull.Value ) return null; return LockedDate;
				case "LockedDateStart" :
					if( base.Row["LockedDateStart"] == DBNull.Value ) return null; return LockedDateStart;
				case "MessageNote" :
					if( base.Row["MessageNote"] == DBNull.Value ) return null; return MessageNote;
				case "PatientGenderANSICode" :
					if( base.Row["PatientGenderANSICode"] == DBNull.Value ) return null; return PatientGenderANSICode;
				// Relation names map to the plain getters rather than the Preferred ones, and each
				// can return null when its key column is DBNull.
				case "MessageTypeBO" :
					return MessageTypeBO; 
				case "AppointmentStatus" :
					return AppointmentStatus; 
				case "AttachmentType" :
					return AttachmentType; 
				case "Message" :
					return Message; 
				case "MessageUncomplete" :
					return MessageUncomplete; 
			}
			// Names handled by neither the column cases nor the relation cases are resolved by the
			// base class.
			return base.GetProperty(propName);
		}
	}
}
