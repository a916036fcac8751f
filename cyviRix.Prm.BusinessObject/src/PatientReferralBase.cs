/*
 * Wraps one DataRow as a patient referral entity and exposes its columns as typed properties. For
 * a newly created row, the constructor fills defaults into empty columns. It then registers four
 * child relations and seven lookup relations with the base entity. Most reads and writes go
 * through GetRowValue and SetRowValue. Direct row access is wrapped in the context's
 * EntityObjectLock, keyed by the table name. GetProperty, SetProperty, IsDBNullValue and
 * IsComplete give name-based access on top of the typed properties, and PatientReferralRelation
 * adds typed list helpers for a set of referrals.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	[ExcludeFromCodeCoverage()]
	public class PatientReferralBase : EntityObject<PatientReferral>  {
		
		#region Constructors

		public PatientReferralBase( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
			// Defaults are written only when IsCreated is true, so rows loaded from storage keep
			// their stored values. Within that, only columns still holding DBNull are filled, so
			// anything placed in the row before construction survives. A fresh empty row ends up
			// with a new Guid key, BookingTime 1 (OfficeBooking), Inactive false and the current
			// UTC time as LastModifiedDate.
			if( IsCreated ) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if( base.Row[ "PatientReferralUid" ] == System.DBNull.Value )
						base.Row[ "PatientReferralUid" ] = Guid.NewGuid();
					if( base.Row[ "BookingTime" ] == System.DBNull.Value )
						base.Row[ "BookingTime" ] = (Int32) PatientReferral.BookingTimes.OfficeBooking;
					if( base.Row[ "Inactive" ] == System.DBNull.Value )
						base.Row [ "Inactive" ] = false;
					if( base.Row[ "LastModifiedDate" ] == System.DBNull.Value )
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			
			// Each child relation object is built first and then registered under the same name
			// with AddRelation, which passes the mapping from EntityMap.GetRelationInfo.
			this._MessagePatientReferralPatientReferral = new MessagePatientReferralRelation(this, "MessagePatientReferralPatientReferral", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<MessagePatientReferral>("MessagePatientReferralPatientReferral", EntityMap.GetRelationInfo("MessagePatientReferralPatientReferral"), this._MessagePatientReferralPatientReferral);
			// The history relation is the only one here that passes Rule.Cascade as its delete
			// rule; the other three pass Rule.None for both update and delete.
			this._PatientReferralHistoryPatientReferral = new PatientReferralHistoryRelation(this, "PatientReferralHistoryPatientReferral", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<PatientReferralHistory>("PatientReferralHistoryPatientReferral", EntityMap.GetRelationInfo("PatientReferralHistoryPatientReferral"), this._PatientReferralHistoryPatientReferral);
			this._RecordDisclosureAuditPatientReferral = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditPatientReferral", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RecordDisclosureAudit>("RecordDisclosureAuditPatientReferral", EntityMap.GetRelationInfo("RecordDisclosureAuditPatientReferral"), this._RecordDisclosureAuditPatientReferral);
			this._RelAttachmentGroupPatientReferral = new RelAttachmentGroupRelation(this, "RelAttachmentGroupPatientReferral", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelAttachmentGroup>("RelAttachmentGroupPatientReferral", EntityMap.GetRelationInfo("RelAttachmentGroupPatientReferral"), this._RelAttachmentGroupPatientReferral);

			#region General Relations (from relationship table)
			// These relations are registered by name and mapping only, without a relation object.
			// The matching related entities are read and assigned through the reference properties
			// further down.
			AddRelation("ReferralTrackingStatus", EntityMap.GetRelationInfo("ReferralTrackingStatus"));
			AddRelation("OwnerUserGroup", EntityMap.GetRelationInfo("OwnerUserGroup"));
			AddRelation("OwnerUser", EntityMap.GetRelationInfo("OwnerUser"));
			AddRelation("PatientProviderRelationship", EntityMap.GetRelationInfo("PatientProviderRelationship"));
			AddRelation("ReferredByProvider", EntityMap.GetRelationInfo("ReferredByProvider"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
			AddRelation("VisitProcedure", EntityMap.GetRelationInfo("VisitProcedure"));
			#endregion General Relations

		}
		#endregion //Constructors

		#region Static Entity Methods

		#endregion // Static Entity Methods

		#region Properties

		
		/// <summary>
		/// The row key; for new rows the constructor supplies it unless the caller has already set
		/// it.
		/// </summary>
		public virtual System.Guid PatientReferralUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientReferralUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientReferralUid",value);
			}
		}

		/// <summary>
		/// This setter and the ones for PatientReferralUid, ReferralTrackingStatusUid, BookingTime,
		/// Inactive and LastModifiedDate call SetRowValue without the trailing false argument.
		/// Apart from LastModifiedDate, these are the columns IsComplete requires.
		/// </summary>
		public virtual System.Guid PatientProviderRelationshipUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientProviderRelationshipUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientProviderRelationshipUid",value);
			}
		}

		public virtual System.Guid ReferralTrackingStatusUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ReferralTrackingStatusUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ReferralTrackingStatusUid",value);
			}
		}

		public virtual System.Guid ReferredByProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ReferredByProviderUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ReferredByProviderUid",value,false);
			}
		}

		public virtual System.DateTime AppointmentDate
		{
			get
			{
				var dateTimeValue = this.GetRowValue<System.DateTime>("AppointmentDate",false);
				// DateTime.MinValue is passed through untouched, so an unset date is not shifted
				// by the local offset. Any other value is converted with ToLocalTime, which treats
				// an Unspecified-kind value as UTC. For example, a stored 14:00 reads as 16:00 on
				// a machine at UTC+2.
				return dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToLocalTime();
			}
			set
			{
				// The stored value is UTC. ToUniversalTime treats an Unspecified-kind value as
				// local, so setting 16:00 at UTC+2 stores 14:00. MinValue is stored as is.
				var dateTimeValue = (DateTime)Convert.ChangeType(value,typeof(DateTime));
				this.SetRowValue<System.DateTime>("AppointmentDate", dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// This gives AppointmentDate a nullable view. A DBNull column reads as null, and otherwise
		/// the value is read through AppointmentDate so the same UTC-to-local conversion applies.
		/// On write, null clears the column to DBNull directly, and any other value goes through
		/// the AppointmentDate setter.
		/// </summary>
		public virtual System.Nullable<System.DateTime> AppointmentDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () => {
					var valueObject = base.Row["AppointmentDate"];
					if(valueObject == System.DBNull.Value)
						return null;
					return this.AppointmentDate; 
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>
				{
					if(value == null)
						base.Row["AppointmentDate"] = System.DBNull.Value;
					else
						this.AppointmentDate = value.Value;
				});
			}
		}

		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes",false);
			}
			set
			{
				this.SetRowValue<string>("Notes",value,false);
			}
		}

		public virtual BookingTimes BookingTime
		{
			get
			{
				return this.GetRowValue<BookingTimes>("BookingTime");
			}
			set
			{
				this.SetRowValue<BookingTimes>("BookingTime",value);
			}
		}

		public virtual System.Guid VisitUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("VisitUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("VisitUid",value,false);
			}
		}

		public virtual System.Guid VisitProcedureUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("VisitProcedureUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("VisitProcedureUid",value,false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive");
			}
			set
			{
				this.SetRowValue<bool>("Inactive",value);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid",value,false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var dateTimeValue = this.GetRowValue<System.DateTime>("LastModifiedDate");
				return dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToLocalTime();
			}
			set
			{
				var dateTimeValue = (DateTime)Convert.ChangeType(value,typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime());
			}
		}

		/// <summary>
		/// Unlike the other date properties, this setter stores value.DateTime with no UTC
		/// conversion, and the getter does no local conversion.
		/// </summary>
		public virtual NeoDate CreatedDate
		{
			get
			{
				return this.GetRowValue<NeoDate>("CreatedDate",false);
			}
			set
			{
				this.SetRowValue<NeoDate>("CreatedDate", value.DateTime,false);
			}
		}

		public virtual System.Guid OwnerUserUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("OwnerUserUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("OwnerUserUid",value,false);
			}
		}

		public virtual System.Guid OwnerUserGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("OwnerUserGroupUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("OwnerUserGroupUid",value,false);
			}
		}

		/// <summary>
		/// Only the read of the foreign key column happens under the read lock; the related object
		/// is then resolved by type name with GetRelatedObject outside it. A DBNull key yields null
		/// rather than a lookup.
		/// </summary>
		public virtual ListReferralTrackingStatus ReferralTrackingStatus
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["ReferralTrackingStatusUid"];
				});
				if(trackingUid != DBNull.Value)
					return (ListReferralTrackingStatus)GetRelatedObject("ListReferralTrackingStatus", trackingUid);
				return null;
			}
			set
			{
				// SetRelatedObject receives the local foreign key column and the key column on the
				// related type. Here both names are ReferralTrackingStatusUid, whereas
				// OwnerUserGroup maps OwnerUserGroupUid to UserGroupUid.
				SetRelatedObject(value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");
			}
		}

		/// <summary>
		/// This is the Preferred variant: it resolves the same foreign key through
		/// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. The
		/// whole lookup runs inside the read lock, and its setter is identical to the plain
		/// property's.
		/// </summary>
		public virtual ListReferralTrackingStatus ReferralTrackingStatusPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["ReferralTrackingStatusUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<ListReferralTrackingStatus>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid"); }
		}
		public virtual ListUserGroup OwnerUserGroup
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["OwnerUserGroupUid"];
				});
				if(trackingUid != DBNull.Value)
					return (ListUserGroup)GetRelatedObject("ListUserGroup", trackingUid);
				return null;
			}
			set
			{
				SetRelatedObject(value, "OwnerUserGroupUid", "UserGroupUid");
			}
		}

		public virtual ListUserGroup OwnerUserGroupPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["OwnerUserGroupUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<ListUserGroup>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "OwnerUserGroupUid", "UserGroupUid"); }
		}
		public virtual UserPRM OwnerUser
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["OwnerUserUid"];
				});
				if(trackingUid != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", trackingUid);
				return null;
			}
			set
			{
				// The owning user is matched on PersonUid, the same key column ReferredByProvider
				// uses for providers.
				SetRelatedObject(value, "OwnerUserUid", "PersonUid");
			}
		}

		public virtual UserPRM OwnerUserPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["OwnerUserUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<UserPRM>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "OwnerUserUid", "PersonUid"); }
		}
		public virtual PatientProviderRelationship PatientProviderRelationship
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["PatientProviderRelationshipUid"];
				});
				if(trackingUid != DBNull.Value)
					return (PatientProviderRelationship)GetRelatedObject("PatientProviderRelationship", trackingUid);
				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientProviderRelationshipUid", "PatientProviderRelationshipUid");
			}
		}

		public virtual PatientProviderRelationship PatientProviderRelationshipPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["PatientProviderRelationshipUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<PatientProviderRelationship>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "PatientProviderRelationshipUid", "PatientProviderRelationshipUid"); }
		}
		public virtual Provider ReferredByProvider
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["ReferredByProviderUid"];
				});
				if(trackingUid != DBNull.Value)
					return (Provider)GetRelatedObject("Provider", trackingUid);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ReferredByProviderUid", "PersonUid");
			}
		}

		public virtual Provider ReferredByProviderPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["ReferredByProviderUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<Provider>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "ReferredByProviderUid", "PersonUid"); }
		}
		public virtual Visit Visit
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["VisitUid"];
				});
				if(trackingUid != DBNull.Value)
					return (Visit)GetRelatedObject("Visit", trackingUid);
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		public virtual Visit VisitPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["VisitUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<Visit>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		public virtual VisitProcedure VisitProcedure
		{ 
			get
			{
				object trackingUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["VisitProcedureUid"];
				});
				if(trackingUid != DBNull.Value)
					return (VisitProcedure)GetRelatedObject("VisitProcedure", trackingUid);
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}

		public virtual VisitProcedure VisitProcedurePreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object trackingUid = base.Row["VisitProcedureUid"];
				return trackingUid != DBNull.Value ? this.Context.GetObjectFromTable<VisitProcedure>(trackingUid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set{ SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid"); }
		}

		#endregion //Properties

		#region Generated Enums

		/// <summary>
		/// These numeric values are what the BookingTime column holds; for example, the
		/// constructor's default stores 1 for OfficeBooking.
		/// </summary>
		public enum BookingTimes : short 
		{

			PatientBooking = 0,
			OfficeBooking = 1,
			ScheduledBooking = 2
		}
		#endregion // Generated Enums
		#region Relations

		#region MessagePatientReferralPatientReferral

		/// <summary>
		/// Assigned once in the constructor body; the null initializer only holds until that body
		/// runs.
		/// </summary>
		private readonly MessagePatientReferralRelation _MessagePatientReferralPatientReferral = null;
		public MessagePatientReferralRelation MessagePatientReferralPatientReferral
		{
			get
			{
				return this._MessagePatientReferralPatientReferral;
			}
		}

		#endregion //MessagePatientReferralPatientReferral
		#region PatientReferralHistoryPatientReferral

		private readonly PatientReferralHistoryRelation _PatientReferralHistoryPatientReferral = null;
		public PatientReferralHistoryRelation PatientReferralHistoryPatientReferral
		{
			get
			{
				return this._PatientReferralHistoryPatientReferral;
			}
		}

		#endregion //PatientReferralHistoryPatientReferral
		#region RecordDisclosureAuditPatientReferral

		private readonly RecordDisclosureAuditRelation _RecordDisclosureAuditPatientReferral = null;
		public RecordDisclosureAuditRelation RecordDisclosureAuditPatientReferral
		{
			get
			{
				return this._RecordDisclosureAuditPatientReferral;
			}
		}

		#endregion //RecordDisclosureAuditPatientReferral
		#region RelAttachmentGroupPatientReferral

		private readonly RelAttachmentGroupRelation _RelAttachmentGroupPatientReferral = null;
		public RelAttachmentGroupRelation RelAttachmentGroupPatientReferral
		{
			get
			{
				return this._RelAttachmentGroupPatientReferral;
			}
		}

		#endregion //RelAttachmentGroupPatientReferral

		#endregion //Relations
		#region IsDBNullValue

		/// <summary>
		/// Each known column is tested for DBNull under the read lock. Any other name returns
		/// false, including relation names such as Visit or OwnerUser, so false does not prove the
		/// name refers to a set column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			  			  switch(propName)
			  {
				case "PatientReferralUid": return base.Row["PatientReferralUid"] == DBNull.Value;
				case "PatientProviderRelationshipUid": return base.Row["PatientProviderRelationshipUid"] == DBNull.Value;
				case "ReferralTrackingStatusUid": return base.Row["ReferralTrackingStatusUid"] == DBNull.Value;
				case "ReferredByProviderUid": return base.Row["ReferredByProviderUid"] == DBNull.Value;
				case "AppointmentDate": return base.Row["AppointmentDate"] == DBNull.Value;
				case "Notes": return base.Row["Notes"] == DBNull.Value;
				case "BookingTime": return base.Row["BookingTime"] == DBNull.Value;
				case "VisitUid": return base.Row["VisitUid"] == DBNull.Value;
				case "VisitProcedureUid": return base.Row["VisitProcedureUid"] == DBNull.Value;
				case "Inactive": return base.Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value;
				case "CreatedDate": return base.Row["CreatedDate"] == DBNull.Value;
				case "OwnerUserUid": return base.Row["OwnerUserUid"] == DBNull.Value;
				case "OwnerUserGroupUid": return base.Row["OwnerUserGroupUid"] == DBNull.Value;
				  default: return false;
			  }
			  });
		}
		#endregion //IsDBNullValue
		#region IsComplete

		/// <summary>
		/// Only five columns are required, and the row is read without the entity lock, unlike
		/// IsDBNullValue. A new row after construction already has PatientReferralUid, BookingTime
		/// and Inactive, so it becomes complete once PatientProviderRelationshipUid and
		/// ReferralTrackingStatusUid are both set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
					return ((base.Row["PatientReferralUid"] != System.DBNull.Value) && 
					(base.Row["PatientProviderRelationshipUid"] != System.DBNull.Value) && 
					(base.Row["ReferralTrackingStatusUid"] != System.DBNull.Value) && 
					(base.Row["BookingTime"] != System.DBNull.Value) && 
					(base.Row["Inactive"] != System.DBNull.Value));
			}
		}

		#endregion //IsComplete
		#region GetProperty

		/// <summary>
		/// Guid columns are returned straight from their typed getters. Columns with a DBNull check
		/// return null when empty, and relation names return the resolved related object or null.
		/// Names not listed fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName){
					case "PatientReferralUid": return PatientReferralUid;
					case "PatientProviderRelationshipUid": return PatientProviderRelationshipUid;
					case "ReferralTrackingStatusUid": return ReferralTrackingStatusUid;
					case "ReferredByProviderUid": return ReferredByProviderUid;
					case "AppointmentDate": return base.Row["AppointmentDate"] == DBNull.Value ? null : (object)AppointmentDate;
					case "Notes": return base.Row["Notes"] == DBNull.Value ? null : (object)Notes;
					case "BookingTime": return base.Row["BookingTime"] == DBNull.Value ? null : (object)BookingTime;
					case "VisitUid": return VisitUid;
					case "VisitProcedureUid": return VisitProcedureUid;
					case "Inactive": return base.Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
					case "LastModifiedByUid": return LastModifiedByUid;
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
					case "CreatedDate": return base.Row["CreatedDate"] == DBNull.Value ? null : (object)CreatedDate;
					case "OwnerUserUid": return OwnerUserUid;
					case "OwnerUserGroupUid": return OwnerUserGroupUid;
					case "ReferralTrackingStatus": return ReferralTrackingStatus;
					case "OwnerUserGroup": return OwnerUserGroup;
					case "OwnerUser": return OwnerUser;
					case "PatientProviderRelationship": return this.PatientProviderRelationship;
					case "ReferredByProvider": return ReferredByProvider;
					case "Visit": return this.Visit;
					case "VisitProcedure": return this.VisitProcedure;
			}
			return base.GetProperty(propName);
		}
		#endregion //GetProperty
		#region SetProperty

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
					case "PatientReferralUid":
					{
						// A null value becomes Guid.Empty and is stored as such rather than as
						// DBNull. A non-null value must already be a Guid: Convert.ChangeType
						// returns a Guid unchanged but throws InvalidCastException for other types
						// such as a string.
						PatientReferralUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "PatientProviderRelationshipUid":
					{
						PatientProviderRelationshipUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "ReferralTrackingStatusUid":
					{
						ReferralTrackingStatusUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "ReferredByProviderUid":
					{
						ReferredByProviderUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "AppointmentDate":
					{
						// Null writes DBNull directly under the write lock, bypassing the
						// property. A non-null value goes through AppointmentDate, so the
						// local-to-UTC conversion applies.
						if(value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row[ "AppointmentDate" ] = DBNull.Value);
						else
							AppointmentDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						break;
					}
					case "Notes":
					{
						if(value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row[ "Notes" ] = DBNull.Value);
						else
							Notes = (string)Convert.ChangeType(value, typeof(string));
						break;
					}
					case "BookingTime":
					{
						// The value is converted to Int16 and then cast to the enum. For example,
						// an int 2 becomes ScheduledBooking, and a number outside the enum such as
						// 7 is stored without complaint. A value beyond the Int16 range, such as
						// 40000, makes Convert.ChangeType throw OverflowException.
						if(value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row[ "BookingTime" ] = DBNull.Value);
						else
							BookingTime = (PatientReferral.BookingTimes)Convert.ChangeType(value, typeof(Int16));
						break;
					}
					case "VisitUid":
					{
						VisitUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "VisitProcedureUid":
					{
						VisitProcedureUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "Inactive":
					{
						if(value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row[ "Inactive" ] = DBNull.Value);
						else
							Inactive = (bool)Convert.ChangeType(value, typeof(bool));
						break;
					}
					case "LastModifiedByUid":
					{
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "LastModifiedDate":
					{
						// As with AppointmentDate, null clears the column directly, while other
						// values pass through the setter and are stored as UTC.
						if(value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row[ "LastModifiedDate" ] = DBNull.Value);
						else
							LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						break;
					}
					case "CreatedDate":
					{
						// Null clears the column. Any other value is wrapped in a NeoDate, and the
						// setter then stores its DateTime without time zone conversion.
						if(value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row[ "CreatedDate" ] = DBNull.Value);
						else
							CreatedDate = new NeoDate(value);
						break;
					}
					case "OwnerUserUid":
					{
						OwnerUserUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
					case "OwnerUserGroupUid":
					{
						OwnerUserGroupUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
						break;
					}
				// Names not handled above, including relation names like Visit, are passed to the
				// base class unchanged.
				default:
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion //SetProperty
	}

	/// <summary>
	/// Typed collection of referrals reached from another entity through a named relation. Each
	/// list helper asks ObjectContext.EntityMapFactory for a new empty list, fills it from the
	/// relation's members, and returns it.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class PatientReferralRelation : ObjectRelationBase< PatientReferral >
	{
		public PatientReferralRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation) { }
		/// <summary>
		/// The updateRule and deleteRule arguments are handed to the base relation as given; the
		/// owning entity's constructor chooses them, for example Rule.Cascade on delete.
		/// </summary>
		public PatientReferralRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<PatientReferral> GetReadOnlyList()
		{
			IEntityObjectList<PatientReferral> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferral>();
			// The factory list is filled from the relation and made read-only before it is
			// returned.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<PatientReferral> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientReferral> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferral>();
			// Sorting is by a single property name in the given direction. The overloads that
			// follow take several property names or an IComparer instead.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<PatientReferral> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientReferral> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferral>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<PatientReferral> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PatientReferral> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferral>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// This hides the base Find with new so callers get a typed list. It forwards the qualifier
		/// format and parameters unchanged and casts the base result to IEntityObjectList of
		/// PatientReferral.
		/// </summary>
		public new IEntityObjectList<PatientReferral> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientReferral>)base.Find(qualifierFormat, parameters);
		}
	}}
