/*
 * Wraps one DataRow of a patient recall table as a typed entity: each scalar property reads or
 * writes one named column through GetRowValue and SetRowValue, and each related-object property
 * turns a foreign-key column into the related entity, returning null when that column is DBNull.
 * The constructor fills defaults on a newly created row and registers the named relations.
 * CreateDateTime and LastModifiedDate are stored in UTC and returned in local time, with
 * DateTime.MinValue passed through unconverted. GetProperty, SetProperty and IsDBNullValue give
 * string-keyed access to the same columns, and most direct Row access is wrapped in the context's
 * per-table read or write lock.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed entity over PatientRecall rows; every property is virtual, so a derived type can
	/// override any column or relation accessor.
	/// </summary>
	[ ExcludeFromCodeCoverage ]
	public class PatientRecallBase : EntityObject<PatientRecall>
	{
		/// <summary>
		/// Relation object for VisitPlanDiagnosisRecall, built once in the constructor and handed
		/// both to AddRelation and to the read-only property, so both refer to the same instance
		/// for the object's lifetime.
		/// </summary>
		private readonly VisitPlanDiagnosisRelation _VisitPlanDiagnosisRecall;
		public PatientRecallBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Defaults are filled only for a newly created row, and only where the column is still
			// DBNull, so a value already present is kept; all three writes share one write lock on
			// the table.
			if( IsCreated )
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					// A fresh random key, so PatientRecallUid, which IsComplete requires, is set
					// on every new row.
					if( Row[ "PatientRecallUid" ] == DBNull.Value )
						Row[ "PatientRecallUid" ] = Guid.NewGuid();
					// Inactive is also required by IsComplete, so a new row starts as active
					// (false) rather than DBNull.
					if( Row[ "Inactive" ] == DBNull.Value )
						Row[ "Inactive" ] = false;
					// Stored as UtcNow to match the setter, which writes UTC; the getter converts
					// it back to local time.
					if( Row[ "LastModifiedDate" ] == DBNull.Value )
						Row[ "LastModifiedDate" ] = DateTime.UtcNow;
				} );
			// Passes Rule.Cascade and Rule.SetNull from System.Data together with the relation
			// name; the instance is registered on the next line under the same name.
			_VisitPlanDiagnosisRecall = new VisitPlanDiagnosisRelation( this, "VisitPlanDiagnosisRecall", System.Data.Rule.Cascade, System.Data.Rule.SetNull );
			// The typed overload registers the relation with its entity-map info and the instance
			// built above, so lookups through that name use it.
			this.AddRelation<VisitPlanDiagnosis>( "VisitPlanDiagnosisRecall", base.EntityMap.GetRelationInfo( "VisitPlanDiagnosisRecall" ), _VisitPlanDiagnosisRecall );
			// The remaining relations are registered by name only, each with the relation info the
			// entity map holds under that name.
			AddRelation( "Appointment", base.EntityMap.GetRelationInfo( "Appointment" ) );
			AddRelation( "NotificationMethod", base.EntityMap.GetRelationInfo( "NotificationMethod" ) );
			AddRelation( "RecallType", base.EntityMap.GetRelationInfo( "RecallType" ) );
			AddRelation( "NotificationUser", base.EntityMap.GetRelationInfo( "NotificationUser" ) );
			AddRelation( "OriginVisit", base.EntityMap.GetRelationInfo( "OriginVisit" ) );
			AddRelation( "Patient", base.EntityMap.GetRelationInfo( "Patient" ) );
			AddRelation( "PatientHMRule", base.EntityMap.GetRelationInfo( "PatientHMRule" ) );
			AddRelation( "SatisfiedUser", base.EntityMap.GetRelationInfo( "SatisfiedUser" ) );
			AddRelation( "Provider", base.EntityMap.GetRelationInfo( "Provider" ) );
			AddRelation( "Visit", base.EntityMap.GetRelationInfo( "Visit" ) );
		}
		/// <summary>
		/// Key column, filled by the constructor for created rows and checked by IsComplete.
		/// </summary>
		public virtual Guid PatientRecallUid { get { return GetRowValue<Guid>( "PatientRecallUid", false ); } set { SetRowValue<Guid>( "PatientRecallUid", value, true ); } }
		/// <summary>
		/// Foreign key read by Patient and PatientPreferred; IsComplete requires it to be
		/// non-DBNull.
		/// </summary>
		public virtual Guid PatientUid { get { return GetRowValue<Guid>( "PatientUid", false ); } set { SetRowValue<Guid>( "PatientUid", value, true ); } }
		/// <summary>
		/// Foreign key read by Provider and ProviderPreferred; those setters write it from the
		/// provider's PersonUid.
		/// </summary>
		public virtual Guid ProviderUid { get { return GetRowValue<Guid>( "ProviderUid", false ); } set { SetRowValue<Guid>( "ProviderUid", value, false ); } }
		/// <summary>
		/// Required by IsComplete; RecallType and RecallTypePreferred resolve it.
		/// </summary>
		public virtual Guid RecallTypeUid { get { return GetRowValue<Guid>( "RecallTypeUid", false ); } set { SetRowValue<Guid>( "RecallTypeUid", value, true ); } }
		/// <summary>
		/// Setting null through SetProperty writes DBNull directly instead of calling this setter.
		/// </summary>
		public virtual string Notes { get { return GetRowValue<String>( "Notes", false ); } set { SetRowValue<String>( "Notes", value, false ); } }
		/// <summary>
		/// Resolved by NotificationMethod and NotificationMethodPreferred.
		/// </summary>
		public virtual Guid NotificationMethodUid { get { return GetRowValue<Guid>( "NotificationMethodUid", false ); } set { SetRowValue<Guid>( "NotificationMethodUid", value, false ); } }
		/// <summary>
		/// Resolved by NotificationUser and NotificationUserPreferred, paired with PersonUid on the
		/// user side.
		/// </summary>
		public virtual Guid NotificationUserUid { get { return GetRowValue<Guid>( "NotificationUserUid", false ); } set { SetRowValue<Guid>( "NotificationUserUid", value, false ); } }
		/// <summary>
		/// The setter stores value.DateTime, the plain DateTime inside the NeoDate, with no UTC
		/// conversion, unlike CreateDateTime and LastModifiedDate.
		/// </summary>
		public virtual NeoDate DateSatisfied { get { return GetRowValue<NeoDate>( "DateSatisfied", false ); } set { SetRowValue<NeoDate>( "DateSatisfied", value.DateTime, false ); } }
		public virtual NeoDate DateDue { get { return GetRowValue<NeoDate>( "DateDue", false ); } set { SetRowValue<NeoDate>( "DateDue", value.DateTime, false ); } }
		public virtual NeoDate DateNotified { get { return GetRowValue<NeoDate>( "DateNotified", false ); } set { SetRowValue<NeoDate>( "DateNotified", value.DateTime, false ); } }
		/// <summary>
		/// Stored in UTC, returned in local time; for example, with a UTC+2 local zone a stored
		/// 08:00 reads back as 10:00.
		/// </summary>
		public virtual DateTime CreateDateTime
		{
			get
			{
				DateTime data = GetRowValue<DateTime>( "CreateDateTime", false );
				{
					// DateTime.MinValue is returned unconverted so the empty value is not shifted
					// by the local offset.
					if( data != DateTime.MinValue ) return data.ToLocalTime();
				}
				return data;
			}
			set
			{
				// Convert.ChangeType returns object, so the cast back to DateTime is needed; for a
				// DateTime input it yields the same value.
				DateTime v = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				// ToUniversalTime treats Unspecified-kind values as local and leaves Utc-kind
				// values unchanged; MinValue is written as is, matching the getter.
				SetRowValue<DateTime>( "CreateDateTime", v == DateTime.MinValue ? v : v.ToUniversalTime(), false );
			}
		}
		/// <summary>
		/// Nullable view of CreateDateTime: null when the column is DBNull, otherwise the
		/// local-time value from CreateDateTime.
		/// </summary>
		public virtual DateTime? CreateDateTimeNull
		{
			// The DBNull check and the CreateDateTime read both happen inside one read lock, so
			// the result reflects a single view of the row.
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { var val = Row[ "CreateDateTime" ]; return val == DBNull.Value ? (DateTime?)null : CreateDateTime; } ); }
			// Null writes DBNull straight to the row; any other value goes through CreateDateTime,
			// so it is converted to UTC.
			set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { if( value == null ) Row[ "CreateDateTime" ] = DBNull.Value; else CreateDateTime = (DateTime)value; } ); }
		}
		/// <summary>
		/// Defaults to false for created rows and must be non-DBNull for IsComplete.
		/// </summary>
		public virtual bool Inactive { get { return GetRowValue<Boolean>( "Inactive", true ); } set { SetRowValue<Boolean>( "Inactive", value, true ); } }
		/// <summary>
		/// Same UTC-storage, local-read scheme as CreateDateTime, including the MinValue
		/// pass-through.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime data = GetRowValue<DateTime>( "LastModifiedDate", true );
				{
					if( data != DateTime.MinValue ) return data.ToLocalTime();
				}
				return data;
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				// MinValue is stored unconverted; any other value is converted to UTC before it is
				// written.
				SetRowValue<DateTime>( "LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true );
			}
		}
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>( "LastModifiedByUid", false ); } set { SetRowValue<Guid>( "LastModifiedByUid", value, false ); } }
		/// <summary>
		/// Resolved by PatientHMRule and PatientHMRulePreferred.
		/// </summary>
		public virtual Guid PatientHMRuleUid { get { return GetRowValue<Guid>( "PatientHMRuleUid", false ); } set { SetRowValue<Guid>( "PatientHMRuleUid", value, false ); } }
		/// <summary>
		/// Resolved by SatisfiedUser and SatisfiedUserPreferred as a Person, paired with PersonUid.
		/// </summary>
		public virtual Guid SatisfiedUserUid { get { return GetRowValue<Guid>( "SatisfiedUserUid", false ); } set { SetRowValue<Guid>( "SatisfiedUserUid", value, false ); } }
		/// <summary>
		/// Resolved by Appointment and AppointmentPreferred.
		/// </summary>
		public virtual Guid AppointmentUid { get { return GetRowValue<Guid>( "AppointmentUid", false ); } set { SetRowValue<Guid>( "AppointmentUid", value, false ); } }
		/// <summary>
		/// Resolved by Visit and VisitPreferred.
		/// </summary>
		public virtual Guid VisitUid { get { return GetRowValue<Guid>( "VisitUid", false ); } set { SetRowValue<Guid>( "VisitUid", value, false ); } }
		/// <summary>
		/// Second visit reference, resolved by OriginVisit to the same Visit type as VisitUid.
		/// </summary>
		public virtual Guid OriginVisitUid { get { return GetRowValue<Guid>( "OriginVisitUid", false ); } set { SetRowValue<Guid>( "OriginVisitUid", value, false ); } }
		/// <summary>
		/// The key is read under the read lock, which is released before GetRelatedObject runs; a
		/// DBNull key returns null without a lookup.
		/// </summary>
		public virtual Appointment Appointment
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "AppointmentUid" ] ); if( val != DBNull.Value ) { return (Appointment)GetRelatedObject( "Appointment", val ); } return null; }
			set { SetRelatedObject( value, "AppointmentUid", "AppointmentUid" ); }
		}
		/// <summary>
		/// Loads through Context.GetObjectFromTable with LoadRules.Preferred, inside the read lock;
		/// the setter matches Appointment's.
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "AppointmentUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<Appointment>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "AppointmentUid", "AppointmentUid" ); }
		}
		/// <summary>
		/// Looks up the related object under the name ListNotificationMethod, the type's name,
		/// rather than the property name.
		/// </summary>
		public virtual ListNotificationMethod NotificationMethod
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "NotificationMethodUid" ] ); if( val != DBNull.Value ) { return (ListNotificationMethod)GetRelatedObject( "ListNotificationMethod", val ); } return null; }
			set { SetRelatedObject( value, "NotificationMethodUid", "NotificationMethodUid" ); }
		}
		public virtual ListNotificationMethod NotificationMethodPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "NotificationMethodUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<ListNotificationMethod>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "NotificationMethodUid", "NotificationMethodUid" ); }
		}
		/// <summary>
		/// Looked up under ListRecallType; the setter copies the related type's RecallTypeUid into
		/// this row.
		/// </summary>
		public virtual ListRecallType RecallType
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "RecallTypeUid" ] ); if( val != DBNull.Value ) { return (ListRecallType)GetRelatedObject( "ListRecallType", val ); } return null; }
			set { SetRelatedObject( value, "RecallTypeUid", "RecallTypeUid" ); }
		}
		public virtual ListRecallType RecallTypePreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "RecallTypeUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<ListRecallType>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "RecallTypeUid", "RecallTypeUid" ); }
		}
		/// <summary>
		/// Looked up as UserPRM; the setter pairs NotificationUserUid with PersonUid on the user
		/// side.
		/// </summary>
		public virtual UserPRM NotificationUser
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "NotificationUserUid" ] ); if( val != DBNull.Value ) { return (UserPRM)GetRelatedObject( "UserPRM", val ); } return null; }
			set { SetRelatedObject( value, "NotificationUserUid", "PersonUid" ); }
		}
		public virtual UserPRM NotificationUserPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "NotificationUserUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<UserPRM>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "NotificationUserUid", "PersonUid" ); }
		}
		/// <summary>
		/// Same Visit type as Visit but keyed by OriginVisitUid, paired with VisitUid on the visit
		/// side.
		/// </summary>
		public virtual Visit OriginVisit
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "OriginVisitUid" ] ); if( val != DBNull.Value ) { return (Visit)GetRelatedObject( "Visit", val ); } return null; }
			set { SetRelatedObject( value, "OriginVisitUid", "VisitUid" ); }
		}
		public virtual Visit OriginVisitPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "OriginVisitUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<Visit>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "OriginVisitUid", "VisitUid" ); }
		}
		/// <summary>
		/// The setter pairs PatientUid with PersonUid on the patient side.
		/// </summary>
		public virtual Patient Patient
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "PatientUid" ] ); if( val != DBNull.Value ) { return (Patient)GetRelatedObject( "Patient", val ); } return null; }
			set { SetRelatedObject( value, "PatientUid", "PersonUid" ); }
		}
		public virtual Patient PatientPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "PatientUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<Patient>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "PatientUid", "PersonUid" ); }
		}
		/// <summary>
		/// Looked up under PatientHMRule, the same name as both the property and the type.
		/// </summary>
		public virtual PatientHMRule PatientHMRule
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "PatientHMRuleUid" ] ); if( val != DBNull.Value ) { return (PatientHMRule)GetRelatedObject( "PatientHMRule", val ); } return null; }
			set { SetRelatedObject( value, "PatientHMRuleUid", "PatientHMRuleUid" ); }
		}
		public virtual PatientHMRule PatientHMRulePreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "PatientHMRuleUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<PatientHMRule>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "PatientHMRuleUid", "PatientHMRuleUid" ); }
		}
		/// <summary>
		/// Resolved as a plain Person under the name Person, paired with PersonUid.
		/// </summary>
		public virtual Person SatisfiedUser
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "SatisfiedUserUid" ] ); if( val != DBNull.Value ) { return (Person)GetRelatedObject( "Person", val ); } return null; }
			set { SetRelatedObject( value, "SatisfiedUserUid", "PersonUid" ); }
		}
		public virtual Person SatisfiedUserPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "SatisfiedUserUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<Person>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "SatisfiedUserUid", "PersonUid" ); }
		}
		/// <summary>
		/// The setter pairs ProviderUid with PersonUid on the provider side.
		/// </summary>
		public virtual Provider Provider
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "ProviderUid" ] ); if( val != DBNull.Value ) { return (Provider)GetRelatedObject( "Provider", val ); } return null; }
			set { SetRelatedObject( value, "ProviderUid", "PersonUid" ); }
		}
		public virtual Provider ProviderPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "ProviderUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<Provider>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "ProviderUid", "PersonUid" ); }
		}
		/// <summary>
		/// Same lookup as OriginVisit, but driven by the VisitUid column.
		/// </summary>
		public virtual Visit Visit
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "VisitUid" ] ); if( val != DBNull.Value ) { return (Visit)GetRelatedObject( "Visit", val ); } return null; }
			set { SetRelatedObject( value, "VisitUid", "VisitUid" ); }
		}
		public virtual Visit VisitPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { object val = Row[ "VisitUid" ]; if( val != DBNull.Value ) return Context.GetObjectFromTable<Visit>( val, ObjectContext.LoadRules.Preferred ); else return null; } ); }
			set { SetRelatedObject( value, "VisitUid", "VisitUid" ); }
		}
		/// <summary>
		/// Gives access to the relation instance built in the constructor.
		/// </summary>
		public VisitPlanDiagnosisRelation VisitPlanDiagnosisRecall { get { return _VisitPlanDiagnosisRecall; } }
		/// <summary>
		/// Checks, under one read lock, whether the named column is DBNull; only the column names
		/// listed here are checked, and any other name, including a relation name such as Patient,
		/// returns false without consulting the base class.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				( propName == "PatientRecallUid" ? Row[ "PatientRecallUid" ] == DBNull.Value :
				( propName == "PatientUid" ? Row[ "PatientUid" ] == DBNull.Value :
				( propName == "ProviderUid" ? Row[ "ProviderUid" ] == DBNull.Value :
				( propName == "RecallTypeUid" ? Row[ "RecallTypeUid" ] == DBNull.Value :
				( propName == "Notes" ? Row[ "Notes" ] == DBNull.Value :
				( propName == "NotificationMethodUid" ? Row[ "NotificationMethodUid" ] == DBNull.Value :
				( propName == "NotificationUserUid" ? Row[ "NotificationUserUid" ] == DBNull.Value :
				( propName == "DateSatisfied" ? Row[ "DateSatisfied" ] == DBNull.Value :
				( propName == "DateDue" ? Row[ "DateDue" ] == DBNull.Value :
				( propName == "DateNotified" ? Row[ "DateNotified" ] == DBNull.Value :
				( propName == "CreateDateTime" ? Row[ "CreateDateTime" ] == DBNull.Value :
				( propName == "Inactive" ? Row[ "Inactive" ] == DBNull.Value :
				( propName == "LastModifiedDate" ? Row[ "LastModifiedDate" ] == DBNull.Value :
				( propName == "LastModifiedByUid" ? Row[ "LastModifiedByUid" ] == DBNull.Value :
				( propName == "PatientHMRuleUid" ? Row[ "PatientHMRuleUid" ] == DBNull.Value :
				( propName == "SatisfiedUserUid" ? Row[ "SatisfiedUserUid" ] == DBNull.Value :
				( propName == "AppointmentUid" ? Row[ "AppointmentUid" ] == DBNull.Value :
				( propName == "VisitUid" ? Row[ "VisitUid" ] == DBNull.Value :
				( propName == "OriginVisitUid" ? Row[ "OriginVisitUid" ] == DBNull.Value : false ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
		}
		/// <summary>
		/// True only when PatientRecallUid, PatientUid, RecallTypeUid and Inactive are all
		/// non-DBNull; the trailing comparison with false leaves the result unchanged.
		/// </summary>
		public override bool IsComplete
		{
			get { return ( Row[ "PatientRecallUid" ] != DBNull.Value && Row[ "PatientUid" ] != DBNull.Value && Row[ "RecallTypeUid" ] != DBNull.Value && Row[ "Inactive" ] != DBNull.Value ) != false; }
		}
		/// <summary>
		/// Guid columns are returned through their properties, while Notes, the dates,
		/// CreateDateTime, Inactive and LastModifiedDate return null for DBNull and a boxed value
		/// otherwise; relation names return the related entity, and unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty( string propName )
		{
			if( propName == "PatientRecallUid" )
				return PatientRecallUid;
			else if( propName == "PatientUid" )
				return PatientUid;
			else if( propName == "ProviderUid" )
				return ProviderUid;
			else if( propName == "RecallTypeUid" )
				return RecallTypeUid;
			else if( propName == "Notes" )
				return Row[ "Notes" ] == DBNull.Value ? null : Notes;
			else if( propName == "NotificationMethodUid" )
				return NotificationMethodUid;
			else if( propName == "NotificationUserUid" )
				return NotificationUserUid;
			else if( propName == "DateSatisfied" )
				return Row[ "DateSatisfied" ] == DBNull.Value ? null : (object)DateSatisfied;
			else if( propName == "DateDue" )
				return Row[ "DateDue" ] == DBNull.Value ? null : (object)DateDue;
			else if( propName == "DateNotified" )
				return Row[ "DateNotified" ] == DBNull.Value ? null : (object)DateNotified;
			else if( propName == "CreateDateTime" )
				return Row[ "CreateDateTime" ] == DBNull.Value ? null : (object)CreateDateTime;
			else if( propName == "Inactive" )
				return Row[ "Inactive" ] == DBNull.Value ? null : (object)Inactive;
			else if( propName == "LastModifiedDate" )
				return Row[ "LastModifiedDate" ] == DBNull.Value ? null : (object)LastModifiedDate;
			else if( propName == "LastModifiedByUid" )
				return LastModifiedByUid;
			else if( propName == "PatientHMRuleUid" )
				return PatientHMRuleUid;
			else if( propName == "SatisfiedUserUid" )
				return SatisfiedUserUid;
			else if( propName == "AppointmentUid" )
				return AppointmentUid;
			else if( propName == "VisitUid" )
				return VisitUid;
			else if( propName == "OriginVisitUid" )
				return OriginVisitUid;
			else if( propName == "Appointment" )
				return Appointment;
			else if( propName == "NotificationMethod" )
				return NotificationMethod;
			else if( propName == "RecallType" )
				return RecallType;
			else if( propName == "NotificationUser" )
				return NotificationUser;
			else if( propName == "OriginVisit" )
				return OriginVisit;
			else if( propName == "Patient" )
				return Patient;
			else if( propName == "PatientHMRule" )
				return PatientHMRule;
			else if( propName == "SatisfiedUser" )
				return SatisfiedUser;
			else if( propName == "Provider" )
				return Provider;
			else if( propName == "Visit" )
				return Visit;
			else return base.GetProperty( propName );
		}
		/// <summary>
		/// For Guid columns a null value becomes Guid.Empty and goes through the setter; since Guid
		/// does not implement IConvertible, Convert.ChangeType accepts only a Guid here and throws
		/// InvalidCastException for a string.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			if( propName == "PatientRecallUid" )
				PatientRecallUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "PatientUid" )
				PatientUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "ProviderUid" )
				ProviderUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "RecallTypeUid" )
				RecallTypeUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "Notes" )
			{
				// Null is written as DBNull under the write lock instead of through Notes; any
				// other value is converted to string first.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "Notes" ] = DBNull.Value; } ); else
				Notes = (String)Convert.ChangeType( value, typeof( String ) );
			}
			else if( propName == "NotificationMethodUid" )
				NotificationMethodUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "NotificationUserUid" )
				NotificationUserUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "DateSatisfied" )
			{
				// A non-null value is wrapped in a NeoDate and stored through DateSatisfied, which
				// writes its DateTime.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "DateSatisfied" ] = DBNull.Value; } ); else
				DateSatisfied = new NeoDate( value );
			}
			else if( propName == "DateDue" )
			{
				// Same null-to-DBNull handling as DateSatisfied.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "DateDue" ] = DBNull.Value; } ); else
				DateDue = new NeoDate( value );
			}
			else if( propName == "DateNotified" )
			{
				// Same null-to-DBNull handling as DateSatisfied.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "DateNotified" ] = DBNull.Value; } ); else
				DateNotified = new NeoDate( value );
			}
			else if( propName == "CreateDateTime" )
			{
				// A non-null value goes through CreateDateTime, so it is stored in UTC; null
				// bypasses that and writes DBNull.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "CreateDateTime" ] = DBNull.Value; } ); else
				CreateDateTime =  ( DateTime )Convert.ChangeType( value, typeof( DateTime ) ) ;
			}
			else if( propName == "Inactive" )
			{
				// Convert.ChangeType follows Convert.ToBoolean, so "True" or any nonzero number
				// gives true and 0 gives false; null writes DBNull, which makes IsComplete false.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "Inactive" ] = DBNull.Value; } ); else
				Inactive = (Boolean)Convert.ChangeType( value, typeof( Boolean ) );
			}
			else if( propName == "LastModifiedDate" )
			{
				// A non-null value goes through LastModifiedDate and is stored in UTC; null writes
				// DBNull.
				if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "LastModifiedDate" ] = DBNull.Value; } ); else
				LastModifiedDate =  ( DateTime )Convert.ChangeType( value, typeof( DateTime ) ) ;
			}
			else if( propName == "LastModifiedByUid" )
				LastModifiedByUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "PatientHMRuleUid" )
				PatientHMRuleUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "SatisfiedUserUid" )
				SatisfiedUserUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "AppointmentUid" )
				AppointmentUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "VisitUid" )
				VisitUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else if( propName == "OriginVisitUid" )
				OriginVisitUid = (Guid)Convert.ChangeType( value ?? Guid.Empty, typeof( Guid ) );
			else base.SetProperty( propName, value );
		}
	}
}
