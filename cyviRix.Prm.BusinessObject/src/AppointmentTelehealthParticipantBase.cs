/*
 * Wraps one DataRow of the telehealth-participant table as a typed entity. Each column appears as
 * a property that reads and writes through the base class's GetRowValue and SetRowValue, and the
 * wrapped row is the only state these members share. The constructor runs first: it fills defaults
 * into a newly created row and registers the relations that the Appointment and Participant
 * getters look up. Date columns sit in the row as UTC and come out of their properties as local
 * time, with DateTime.MinValue left untouched. IsDBNullValue, GetProperty and SetProperty give
 * name-keyed, untyped access to the same columns. They pass DBNull checks and non-null values
 * through the typed properties.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The generic argument of EntityObject is AppointmentTelehealthParticipant, not this class.
	/// Every public member is virtual, so that type can override any of them. The attribute keeps
	/// the class out of code-coverage reports.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AppointmentTelehealthParticipantBase : EntityObject<AppointmentTelehealthParticipant> 
	{		
		/// <summary>
		/// The base constructor runs first, so Row, Context and emap are ready before the defaults
		/// block uses them. Relation registration follows the defaults and runs for new and loaded
		/// rows alike.
		/// </summary>
		public AppointmentTelehealthParticipantBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{				
			if(IsCreated)
			{
			   // Defaults are applied only to a newly created row and never to one loaded from
			   // storage, so a loaded row keeps whatever nulls it holds. They are written under
			   // the table's write lock, so readers never see a half-defaulted row.
			   Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
			   { 
					// Each default fills a column only while it is still DBNull, so a value set
					// before this point is kept.
					if((Row["AppointmentTelehealthParticipantUid"] == System.DBNull.Value))
						Row["AppointmentTelehealthParticipantUid"] = Guid.NewGuid();
					// 0 is ParticipantTypes.Contact, so a new row reads as a contact until the
					// type is set.
					if((Row["ParticipantType"] == System.DBNull.Value))
						Row["ParticipantType"] = 0;
					// Every sent flag starts false and every attempt counter starts at 0. A fresh
					// row therefore reads as nothing sent and nothing tried on any channel.
					if((Row["SentToVideoServer"] == System.DBNull.Value))
						Row["SentToVideoServer"] = false;
					if((Row["InitialEmailSent"] == System.DBNull.Value))
						Row["InitialEmailSent"] = false;
					if((Row["InitialEmailSendAttempts"] == System.DBNull.Value))
						Row["InitialEmailSendAttempts"] = 0;
					if((Row["InitialSMSSent"] == System.DBNull.Value))
						Row["InitialSMSSent"] = false;
					if((Row["InitialSMSSendAttempts"] == System.DBNull.Value))
						Row["InitialSMSSendAttempts"] = 0;
					if((Row["JoinRoomEmailSent"] == System.DBNull.Value))
						Row["JoinRoomEmailSent"] = false;
					if((Row["JoinRoomEmailSendAttempts"] == System.DBNull.Value))
						Row["JoinRoomEmailSendAttempts"] = 0;
					if((Row["JoinRoomSMSSent"] == System.DBNull.Value))
						Row["JoinRoomSMSSent"] = false;
					if((Row["JoinRoomSMSSendAttempts"] == System.DBNull.Value))
						Row["JoinRoomSMSSendAttempts"] = 0;
					// A new participant starts as invited. The Uninvited flags and counters below
					// start false and 0 in the same way.
					if((Row["IsUninvited"] == System.DBNull.Value))
						Row["IsUninvited"] = false;
					if((Row["UninvitedSentToVideoServer"] == System.DBNull.Value))
						Row["UninvitedSentToVideoServer"] = false;
					if((Row["UninvitedEmailSent"] == System.DBNull.Value))
						Row["UninvitedEmailSent"] = false;
					if((Row["UninvitedEmailSendAttempts"] == System.DBNull.Value))
						Row["UninvitedEmailSendAttempts"] = 0;
					if((Row["UninvitedSMSSent"] == System.DBNull.Value))
						Row["UninvitedSMSSent"] = false;
					if((Row["UninvitedSMSSendAttempts"] == System.DBNull.Value))
						Row["UninvitedSMSSendAttempts"] = 0;
					// Both update counters get 0 here, but their two date columns and the detail
					// and error strings get no default. For a new row,
					// ApptUpdateEmailLastModifiedDateNull and ApptUpdateSMSLastModifiedDateNull
					// therefore return null.
					if((Row["ApptUpdateEmailSendAttempts"] == System.DBNull.Value))
						Row["ApptUpdateEmailSendAttempts"] = 0;
					if((Row["ApptUpdateSMSSendAttempts"] == System.DBNull.Value))
						Row["ApptUpdateSMSSendAttempts"] = 0;
					// Stored as UTC. The LastModifiedDate getter converts it to local time when it
					// is read.
					if((Row["LastModifiedDate"] == System.DBNull.Value))
						Row["LastModifiedDate"] = DateTime.UtcNow;
			   });
			}

			// The relation names registered here are the names passed to GetRelatedObject by the
			// relationship getters below.
			AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));
			// Only these two relation names are registered in this class.
			AddRelation("Participant", base.EntityMap.GetRelationInfo("Participant"));
		}		
		
		#region Properties
		/// <summary>
		/// Primary key. A new row gets Guid.NewGuid() in the constructor, and this setter can still
		/// overwrite it afterwards.
		/// </summary>
		public virtual System.Guid AppointmentTelehealthParticipantUid
		{
			get { return GetRowValue<System.Guid>("AppointmentTelehealthParticipantUid", false); }
			set { SetRowValue("AppointmentTelehealthParticipantUid", value, true); }
		}

		/// <summary>
		/// Foreign key read by the Appointment and AppointmentPreferred getters and written by
		/// their setters. A new row leaves it DBNull, and IsComplete stays false until it is set.
		/// </summary>
		public virtual System.Guid AppointmentUid
		{
			get { return GetRowValue<System.Guid>("AppointmentUid", false); }
			set { SetRowValue("AppointmentUid", value, true); }
		}

		/// <summary>
		/// Key of the participant, paired with the related Person's PersonUid by the Participant
		/// setters. It has no default, so it must be set directly or through a relation setter
		/// before IsComplete can be true.
		/// </summary>
		public virtual System.Guid ParticipantUid
		{
			get { return GetRowValue<System.Guid>("ParticipantUid", false); }
			set { SetRowValue("ParticipantUid", value, true); }
		}

		/// <summary>
		/// Enum view of a short column. For example, a stored 2 reads as Patient, and a new row
		/// reads Contact because the constructor stores 0.
		/// </summary>
		public virtual ParticipantTypes ParticipantType
		{
			get { return GetRowValue<ParticipantTypes>("ParticipantType", true); }
			set { SetRowValue("ParticipantType", value, true); }
		}

		/// <summary>
		/// Starts false on new rows. No member of this class sets it to true, so the caller that
		/// hands the participant to the video server writes it.
		/// </summary>
		public virtual System.Boolean SentToVideoServer
		{
			get { return GetRowValue<System.Boolean>("SentToVideoServer", true); }
			set { SetRowValue("SentToVideoServer", value, true); }
		}

		public virtual System.Boolean InitialEmailSent
		{
			get { return GetRowValue<System.Boolean>("InitialEmailSent", true); }
			set { SetRowValue("InitialEmailSent", value, true); }
		}

		/// <summary>
		/// Counter that starts at 0 on new rows. Nothing in this class increments it, so a caller
		/// reads it, adds one and writes it back: for example, 2 becomes 3 after one more attempt.
		/// </summary>
		public virtual System.Int32 InitialEmailSendAttempts
		{
			get { return GetRowValue<System.Int32>("InitialEmailSendAttempts", true); }
			set { SetRowValue("InitialEmailSendAttempts", value, true); }
		}

		public virtual System.Boolean InitialSMSSent
		{
			get { return GetRowValue<System.Boolean>("InitialSMSSent", true); }
			set { SetRowValue("InitialSMSSent", value, true); }
		}

		public virtual System.Int32 InitialSMSSendAttempts
		{
			get { return GetRowValue<System.Int32>("InitialSMSSendAttempts", true); }
			set { SetRowValue("InitialSMSSendAttempts", value, true); }
		}

		/// <summary>
		/// String columns like this one get no constructor default. A new row holds DBNull here,
		/// and GetProperty returns null for it.
		/// </summary>
		public virtual System.String InitialSMSSendError
		{
			get { return GetRowValue<System.String>("InitialSMSSendError", false); }
			set { SetRowValue("InitialSMSSendError", value, false); }
		}

		/// <summary>
		/// The JoinRoom flag and counter pairs follow the same false/0 start as the Initial pairs
		/// above. Each channel keeps its own count.
		/// </summary>
		public virtual System.Boolean JoinRoomEmailSent
		{
			get { return GetRowValue<System.Boolean>("JoinRoomEmailSent", true); }
			set { SetRowValue("JoinRoomEmailSent", value, true); }
		}

		public virtual System.Int32 JoinRoomEmailSendAttempts
		{
			get { return GetRowValue<System.Int32>("JoinRoomEmailSendAttempts", true); }
			set { SetRowValue("JoinRoomEmailSendAttempts", value, true); }
		}

		public virtual System.Boolean JoinRoomSMSSent
		{
			get { return GetRowValue<System.Boolean>("JoinRoomSMSSent", true); }
			set { SetRowValue("JoinRoomSMSSent", value, true); }
		}

		public virtual System.Int32 JoinRoomSMSSendAttempts
		{
			get { return GetRowValue<System.Int32>("JoinRoomSMSSendAttempts", true); }
			set { SetRowValue("JoinRoomSMSSendAttempts", value, true); }
		}

		public virtual System.String JoinRoomSMSSendError
		{
			get { return GetRowValue<System.String>("JoinRoomSMSSendError", false); }
			set { SetRowValue("JoinRoomSMSSendError", value, false); }
		}

		/// <summary>
		/// Starts false on new rows. Setting it to true changes no other column here; the Uninvited
		/// flags and counters are separate columns that callers update themselves.
		/// </summary>
		public virtual System.Boolean IsUninvited
		{
			get { return GetRowValue<System.Boolean>("IsUninvited", true); }
			set { SetRowValue("IsUninvited", value, true); }
		}

		public virtual System.Boolean UninvitedSentToVideoServer
		{
			get { return GetRowValue<System.Boolean>("UninvitedSentToVideoServer", true); }
			set { SetRowValue("UninvitedSentToVideoServer", value, true); }
		}

		public virtual System.Boolean UninvitedEmailSent
		{
			get { return GetRowValue<System.Boolean>("UninvitedEmailSent", true); }
			set { SetRowValue("UninvitedEmailSent", value, true); }
		}

		public virtual System.Int32 UninvitedEmailSendAttempts
		{
			get { return GetRowValue<System.Int32>("UninvitedEmailSendAttempts", true); }
			set { SetRowValue("UninvitedEmailSendAttempts", value, true); }
		}

		public virtual System.Boolean UninvitedSMSSent
		{
			get { return GetRowValue<System.Boolean>("UninvitedSMSSent", true); }
			set { SetRowValue("UninvitedSMSSent", value, true); }
		}

		public virtual System.Int32 UninvitedSMSSendAttempts
		{
			get { return GetRowValue<System.Int32>("UninvitedSMSSendAttempts", true); }
			set { SetRowValue("UninvitedSMSSendAttempts", value, true); }
		}

		public virtual System.String UninvitedSMSSendError
		{
			get { return GetRowValue<System.String>("UninvitedSMSSendError", false); }
			set { SetRowValue("UninvitedSMSSendError", value, false); }
		}

		/// <summary>
		/// Starts at 0 on new rows and is one of the columns IsComplete requires. Its companion
		/// date column may stay DBNull.
		/// </summary>
		public virtual System.Int32 ApptUpdateEmailSendAttempts
		{
			get { return GetRowValue<System.Int32>("ApptUpdateEmailSendAttempts", true); }
			set { SetRowValue("ApptUpdateEmailSendAttempts", value, true); }
		}

		/// <summary>
		/// The column holds UTC. The getter returns local time, except that DateTime.MinValue is
		/// passed through unchanged in both directions, so it survives a round trip. For example,
		/// 14:00 UTC reads back as 09:00 in a UTC-5 zone.
		/// </summary>
		public virtual System.DateTime ApptUpdateEmailLastModifiedDate
		{ 
			get 
			{
				// An unset column reads as DateTime.MinValue rather than null. Use
				// ApptUpdateEmailLastModifiedDateNull to tell DBNull apart.
				var val = GetRowValue<System.DateTime>("ApptUpdateEmailLastModifiedDate", false);
				// If the row returns a value of Kind Unspecified, ToLocalTime treats it as UTC,
				// which matches how the setter stores it.
				return (System.DateTime.MinValue == val) ? val : val.ToLocalTime();
			}
			set 
			{
				// ToUniversalTime treats a value of Kind Unspecified as local time, so callers
				// should pass either local time or a value of Kind Utc.
				var tmpVal = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Convert.ChangeType on a DateTime returns the same value. The MinValue test keeps
				// that sentinel from being moved by the zone offset, so it is stored exactly as
				// MinValue.
				SetRowValue("ApptUpdateEmailLastModifiedDate", (System.DateTime.MinValue == tmpVal) ? tmpVal : tmpVal.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Nullable view of the same column. DBNull maps to null in both directions, and a non-null
		/// value goes through the DateTime property, so the same local/UTC conversion applies.
		/// </summary>
		public virtual System.Nullable<DateTime> ApptUpdateEmailLastModifiedDateNull
		{
			get
			{
				// The read lock is taken on emap.TableName, the same key the constructor and
				// setters use for their write lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var val = Row["ApptUpdateEmailLastModifiedDate"];
					// The DBNull check and the converted read happen inside one read lock, so the
					// value cannot be cleared between the two.
					return (val == System.DBNull.Value) ? null : new Nullable<DateTime>(ApptUpdateEmailLastModifiedDate);
				});
			}
			set
			{				
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// A null value is written as DBNull directly. A non-null value goes through
					// the DateTime setter, so it is converted to UTC before it is stored. MinValue
					// is stored as MinValue and reads back as a non-null MinValue, not as null.
					if(!value.HasValue)
						Row["ApptUpdateEmailLastModifiedDate"] = System.DBNull.Value;
					else
						ApptUpdateEmailLastModifiedDate = value.Value;
				});
			}
		}

		public virtual System.String ApptUpdateEmailDetails
		{
			get { return GetRowValue<System.String>("ApptUpdateEmailDetails", false); }
			set { SetRowValue("ApptUpdateEmailDetails", value, false); }
		}

		public virtual System.Int32 ApptUpdateSMSSendAttempts
		{
			get { return GetRowValue<System.Int32>("ApptUpdateSMSSendAttempts", true); }
			set { SetRowValue("ApptUpdateSMSSendAttempts", value, true); }
		}

		public virtual System.String ApptUpdateSMSSendError
		{
			get { return GetRowValue<System.String>("ApptUpdateSMSSendError", false); }
			set { SetRowValue("ApptUpdateSMSSendError", value, false); }
		}

		/// <summary>
		/// Same rules as ApptUpdateEmailLastModifiedDate: stored as UTC, read as local time, and
		/// DateTime.MinValue is left unconverted and also stands for an unset column.
		/// </summary>
		public virtual System.DateTime ApptUpdateSMSLastModifiedDate
		{ 
			get 
			{
				var val = GetRowValue<System.DateTime>("ApptUpdateSMSLastModifiedDate", false);
				// Same MinValue pass-through as the email date, so an unset or cleared value reads
				// as MinValue here and as null only through the Null property.
				return (System.DateTime.MinValue == val) ? val : val.ToLocalTime();
			}
			set 
			{
				var tmpVal = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// For example, 09:00 local in a UTC-5 zone is stored as 14:00.
				SetRowValue("ApptUpdateSMSLastModifiedDate", (System.DateTime.MinValue == tmpVal) ? tmpVal : tmpVal.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Nullable view of ApptUpdateSMSLastModifiedDate. Null maps to DBNull in both directions.
		/// </summary>
		public virtual System.Nullable<DateTime> ApptUpdateSMSLastModifiedDateNull
		{
			get
			{
				// The DBNull test and the converted read share one read lock, as in the email
				// variant.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var val = Row["ApptUpdateSMSLastModifiedDate"];
					return (val == System.DBNull.Value) ? null : new Nullable<DateTime>(ApptUpdateSMSLastModifiedDate);
				});
			}
			set
			{				
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null clears the column to DBNull. Any other value is routed through the
					// typed setter and is stored in UTC.
					if(!value.HasValue)
						Row["ApptUpdateSMSLastModifiedDate"] = System.DBNull.Value;
					else
						ApptUpdateSMSLastModifiedDate = value.Value;
				});
			}
		}

		public virtual System.String ApptUpdateSMSDetails
		{
			get { return GetRowValue<System.String>("ApptUpdateSMSDetails", false); }
			set { SetRowValue("ApptUpdateSMSDetails", value, false); }
		}

		/// <summary>
		/// Plain text with no default and no conversion; a new row holds DBNull until a value is
		/// written.
		/// </summary>
		public virtual System.String JoinRoomURL
		{
			get { return GetRowValue<System.String>("JoinRoomURL", false); }
			set { SetRowValue("JoinRoomURL", value, false); }
		}

		/// <summary>
		/// Free-form text stored as given. This class neither parses nor checks it.
		/// </summary>
		public virtual System.String MiscData
		{
			get { return GetRowValue<System.String>("MiscData", false); }
			set { SetRowValue("MiscData", value, false); }
		}

		/// <summary>
		/// Same UTC storage and local-time read as the other dates. New rows are stamped with
		/// DateTime.UtcNow in the constructor.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{ 
			get 
			{
				// A new row holds the constructor's UtcNow stamp, so this getter returns the
				// creation time in local time until it is overwritten.
				var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (System.DateTime.MinValue == val) ? val : val.ToLocalTime();
			}
			set 
			{
				// DateTime.UtcNow and DateTime.Now passed at the same moment end up as the same
				// stored UTC instant, because ToUniversalTime leaves a Kind Utc value unchanged
				// and converts a Kind Local one.
				var tmpVal = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue("LastModifiedDate", (System.DateTime.MinValue == tmpVal) ? tmpVal : tmpVal.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// No default and not required by IsComplete, so a row can be complete while this key is
		/// still DBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		#endregion

		#region Relationships
		/// <summary>
		/// The foreign key is read under the read lock, but the related object is resolved after
		/// the lock is released through the "Appointment" relation. Returns null when
		/// AppointmentUid is DBNull.
		/// </summary>
		public virtual Appointment Appointment
		{
			get 
			{  
			    object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					return Row["AppointmentUid"]; 
				});

				// Only DBNull yields null here. Guid.Empty, which SetProperty stores when given
				// null for AppointmentUid, is still passed on to GetRelatedObject as a key.
				if(uid != System.DBNull.Value) 
					return (Appointment)GetRelatedObject("Appointment", uid);

				return null;
			}
			// Links through AppointmentUid on both sides, so assigning an Appointment writes its
			// key into this row.
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}

		/// <summary>
		/// Unlike Appointment, this getter resolves the object with GetObjectFromTable while it
		/// still holds the read lock.
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
			get 
			{  
			    // The whole lookup runs inside the read lock, so the key that was read and the
			    // object that is fetched belong to the same moment of the row.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{         
					object uid = Row["AppointmentUid"];
					if(uid != System.DBNull.Value) 
						return Context.GetObjectFromTable<Appointment>(uid);
						
					return null;
				});
			}
			// Same pairing as the Appointment setter; both properties write the same
			// AppointmentUid column.
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}
		/// <summary>
		/// ParticipantUid refers to a Person row, and the lookup goes through the "Person"
		/// relation.
		/// </summary>
		public virtual Person Participant
		{
			get 
			{  
			    // The key is read under the lock, and the lookup below runs after the lock has
			    // been released.
			    object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					return Row["ParticipantUid"]; 
				});

				if(uid != System.DBNull.Value) 
					return (Person)GetRelatedObject("Person", uid);

				return null;
			}
			// The local ParticipantUid column is paired with the PersonUid key of the related
			// Person.
			set { SetRelatedObject(value, "ParticipantUid", "PersonUid"); }
		}

		/// <summary>
		/// Like AppointmentPreferred, this getter resolves the Person while it still holds the read
		/// lock.
		/// </summary>
		public virtual Person ParticipantPreferred
		{
			get 
			{  
			    // The Person is fetched by the ParticipantUid value, and a DBNull key returns null
			    // without a lookup.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{         
					object uid = Row["ParticipantUid"];
					if(uid != System.DBNull.Value) 
						return Context.GetObjectFromTable<Person>(uid);
						
					return null;
				});
			}
			// Same pairing as the Participant setter: the local ParticipantUid column is set from
			// the Person's PersonUid.
			set { SetRelatedObject(value, "ParticipantUid", "PersonUid"); }
		}
		#endregion

		#region Method Overrides

		/// <summary>
		/// Reports whether the named column is DBNull. Names that are not listed, including
		/// relation names, return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Each case name matches a column name. A column added to the table needs a case here,
			// in GetProperty and in SetProperty, or these methods treat it as unknown.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "AppointmentTelehealthParticipantUid":
						return Row["AppointmentTelehealthParticipantUid"] == System.DBNull.Value;
					case "AppointmentUid":
						return Row["AppointmentUid"] == System.DBNull.Value;
					case "ParticipantUid":
						return Row["ParticipantUid"] == System.DBNull.Value;
					case "ParticipantType":
						return Row["ParticipantType"] == System.DBNull.Value;
					case "SentToVideoServer":
						return Row["SentToVideoServer"] == System.DBNull.Value;
					case "InitialEmailSent":
						return Row["InitialEmailSent"] == System.DBNull.Value;
					case "InitialEmailSendAttempts":
						return Row["InitialEmailSendAttempts"] == System.DBNull.Value;
					case "InitialSMSSent":
						return Row["InitialSMSSent"] == System.DBNull.Value;
					case "InitialSMSSendAttempts":
						return Row["InitialSMSSendAttempts"] == System.DBNull.Value;
					case "InitialSMSSendError":
						return Row["InitialSMSSendError"] == System.DBNull.Value;
					case "JoinRoomEmailSent":
						return Row["JoinRoomEmailSent"] == System.DBNull.Value;
					case "JoinRoomEmailSendAttempts":
						return Row["JoinRoomEmailSendAttempts"] == System.DBNull.Value;
					case "JoinRoomSMSSent":
						return Row["JoinRoomSMSSent"] == System.DBNull.Value;
					case "JoinRoomSMSSendAttempts":
						return Row["JoinRoomSMSSendAttempts"] == System.DBNull.Value;
					case "JoinRoomSMSSendError":
						return Row["JoinRoomSMSSendError"] == System.DBNull.Value;
					case "IsUninvited":
						return Row["IsUninvited"] == System.DBNull.Value;
					case "UninvitedSentToVideoServer":
						return Row["UninvitedSentToVideoServer"] == System.DBNull.Value;
					case "UninvitedEmailSent":
						return Row["UninvitedEmailSent"] == System.DBNull.Value;
					case "UninvitedEmailSendAttempts":
						return Row["UninvitedEmailSendAttempts"] == System.DBNull.Value;
					case "UninvitedSMSSent":
						return Row["UninvitedSMSSent"] == System.DBNull.Value;
					case "UninvitedSMSSendAttempts":
						return Row["UninvitedSMSSendAttempts"] == System.DBNull.Value;
					case "UninvitedSMSSendError":
						return Row["UninvitedSMSSendError"] == System.DBNull.Value;
					case "ApptUpdateEmailSendAttempts":
						return Row["ApptUpdateEmailSendAttempts"] == System.DBNull.Value;
					case "ApptUpdateEmailLastModifiedDate":
						return Row["ApptUpdateEmailLastModifiedDate"] == System.DBNull.Value;
					case "ApptUpdateEmailDetails":
						return Row["ApptUpdateEmailDetails"] == System.DBNull.Value;
					case "ApptUpdateSMSSendAttempts":
						return Row["ApptUpdateSMSSendAttempts"] == System.DBNull.Value;
					case "ApptUpdateSMSSendError":
						return Row["ApptUpdateSMSSendError"] == System.DBNull.Value;
					case "ApptUpdateSMSLastModifiedDate":
						return Row["ApptUpdateSMSLastModifiedDate"] == System.DBNull.Value;
					case "ApptUpdateSMSDetails":
						return Row["ApptUpdateSMSDetails"] == System.DBNull.Value;
					case "JoinRoomURL":
						return Row["JoinRoomURL"] == System.DBNull.Value;
					case "MiscData":
						return Row["MiscData"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					// For example, "Appointment" or "Participant" returns false even when the key
					// column behind that relation is DBNull.
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// True when every column that gets a constructor default, plus the three key Guids, is
		/// non-null. The strings, the two appointment-update dates, LastModifiedDate and
		/// LastModifiedByUid may be null. Unlike IsDBNullValue, this getter takes no lock.
		/// </summary>
		public override bool IsComplete
		{
			// The columns are read without the read lock that IsDBNullValue takes.
			get 
			{ 				
				// A row built by the constructor as new satisfies everything here except
				// AppointmentUid and ParticipantUid. Those two must still be set before the row
				// counts as complete.
				return (Row["AppointmentTelehealthParticipantUid"] != System.DBNull.Value && 
				Row["AppointmentUid"] != System.DBNull.Value && 
				Row["ParticipantUid"] != System.DBNull.Value && 
				Row["ParticipantType"] != System.DBNull.Value && 
				Row["SentToVideoServer"] != System.DBNull.Value && 
				Row["InitialEmailSent"] != System.DBNull.Value && 
				Row["InitialEmailSendAttempts"] != System.DBNull.Value && 
				Row["InitialSMSSent"] != System.DBNull.Value && 
				Row["InitialSMSSendAttempts"] != System.DBNull.Value && 
				Row["JoinRoomEmailSent"] != System.DBNull.Value && 
				Row["JoinRoomEmailSendAttempts"] != System.DBNull.Value && 
				Row["JoinRoomSMSSent"] != System.DBNull.Value && 
				Row["JoinRoomSMSSendAttempts"] != System.DBNull.Value && 
				Row["IsUninvited"] != System.DBNull.Value && 
				Row["UninvitedSentToVideoServer"] != System.DBNull.Value && 
				Row["UninvitedEmailSent"] != System.DBNull.Value && 
				Row["UninvitedEmailSendAttempts"] != System.DBNull.Value && 
				Row["UninvitedSMSSent"] != System.DBNull.Value && 
				Row["UninvitedSMSSendAttempts"] != System.DBNull.Value && 
				Row["ApptUpdateEmailSendAttempts"] != System.DBNull.Value && 
				Row["ApptUpdateSMSSendAttempts"] != System.DBNull.Value );
			}
		}

		/// <summary>
		/// Untyped read by property name. A DBNull column comes back as null, and a set value is
		/// boxed as a nullable of the property type. The Guid columns are returned through their
		/// typed getters without a DBNull check. Names that are not listed fall through to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Each nullable case checks Row for DBNull and then calls the typed getter, so a
			// non-null column is read twice per call.
			switch (propName)
			{
				case "AppointmentTelehealthParticipantUid":
					// The three key Guids and LastModifiedByUid skip the DBNull check. Their
					// result is whatever GetRowValue<Guid> gives for the column.
					return AppointmentTelehealthParticipantUid;
				case "AppointmentUid":
					return AppointmentUid;
				case "ParticipantUid":
					return ParticipantUid;
				case "ParticipantType":
					// The cast to a nullable type makes both branches of the conditional share one
					// type, so the result boxes as the value itself or as null.
					return (Row["ParticipantType"] == System.DBNull.Value) ? null : (ParticipantTypes?)ParticipantType;
				// The other flag and counter cases follow the same pattern: null for DBNull,
				// otherwise the value boxed as a bool or an int.
				case "SentToVideoServer":
					return (Row["SentToVideoServer"] == System.DBNull.Value) ? null : (System.Boolean?)SentToVideoServer;
				case "InitialEmailSent":
					return (Row["InitialEmailSent"] == System.DBNull.Value) ? null : (System.Boolean?)InitialEmailSent;
				case "InitialEmailSendAttempts":
					return (Row["InitialEmailSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)InitialEmailSendAttempts;
				case "InitialSMSSent":
					return (Row["InitialSMSSent"] == System.DBNull.Value) ? null : (System.Boolean?)InitialSMSSent;
				case "InitialSMSSendAttempts":
					return (Row["InitialSMSSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)InitialSMSSendAttempts;
				case "InitialSMSSendError":
					// Casting to string gives both branches one type, so the result is null or the
					// stored text.
					return (Row["InitialSMSSendError"] == System.DBNull.Value) ? null : (System.String)InitialSMSSendError;
				case "JoinRoomEmailSent":
					return (Row["JoinRoomEmailSent"] == System.DBNull.Value) ? null : (System.Boolean?)JoinRoomEmailSent;
				case "JoinRoomEmailSendAttempts":
					return (Row["JoinRoomEmailSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)JoinRoomEmailSendAttempts;
				case "JoinRoomSMSSent":
					return (Row["JoinRoomSMSSent"] == System.DBNull.Value) ? null : (System.Boolean?)JoinRoomSMSSent;
				case "JoinRoomSMSSendAttempts":
					return (Row["JoinRoomSMSSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)JoinRoomSMSSendAttempts;
				case "JoinRoomSMSSendError":
					return (Row["JoinRoomSMSSendError"] == System.DBNull.Value) ? null : (System.String)JoinRoomSMSSendError;
				case "IsUninvited":
					return (Row["IsUninvited"] == System.DBNull.Value) ? null : (System.Boolean?)IsUninvited;
				case "UninvitedSentToVideoServer":
					return (Row["UninvitedSentToVideoServer"] == System.DBNull.Value) ? null : (System.Boolean?)UninvitedSentToVideoServer;
				case "UninvitedEmailSent":
					return (Row["UninvitedEmailSent"] == System.DBNull.Value) ? null : (System.Boolean?)UninvitedEmailSent;
				case "UninvitedEmailSendAttempts":
					return (Row["UninvitedEmailSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)UninvitedEmailSendAttempts;
				case "UninvitedSMSSent":
					return (Row["UninvitedSMSSent"] == System.DBNull.Value) ? null : (System.Boolean?)UninvitedSMSSent;
				case "UninvitedSMSSendAttempts":
					return (Row["UninvitedSMSSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)UninvitedSMSSendAttempts;
				case "UninvitedSMSSendError":
					return (Row["UninvitedSMSSendError"] == System.DBNull.Value) ? null : (System.String)UninvitedSMSSendError;
				case "ApptUpdateEmailSendAttempts":
					return (Row["ApptUpdateEmailSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)ApptUpdateEmailSendAttempts;
				case "ApptUpdateEmailLastModifiedDate":
					// Returns local time, as the typed getter does.
					return (Row["ApptUpdateEmailLastModifiedDate"] == System.DBNull.Value) ? null : (System.DateTime?)ApptUpdateEmailLastModifiedDate;
				case "ApptUpdateEmailDetails":
					return (Row["ApptUpdateEmailDetails"] == System.DBNull.Value) ? null : (System.String)ApptUpdateEmailDetails;
				case "ApptUpdateSMSSendAttempts":
					return (Row["ApptUpdateSMSSendAttempts"] == System.DBNull.Value) ? null : (System.Int32?)ApptUpdateSMSSendAttempts;
				case "ApptUpdateSMSSendError":
					return (Row["ApptUpdateSMSSendError"] == System.DBNull.Value) ? null : (System.String)ApptUpdateSMSSendError;
				case "ApptUpdateSMSLastModifiedDate":
					return (Row["ApptUpdateSMSLastModifiedDate"] == System.DBNull.Value) ? null : (System.DateTime?)ApptUpdateSMSLastModifiedDate;
				case "ApptUpdateSMSDetails":
					return (Row["ApptUpdateSMSDetails"] == System.DBNull.Value) ? null : (System.String)ApptUpdateSMSDetails;
				case "JoinRoomURL":
					return (Row["JoinRoomURL"] == System.DBNull.Value) ? null : (System.String)JoinRoomURL;
				case "MiscData":
					return (Row["MiscData"] == System.DBNull.Value) ? null : (System.String)MiscData;
				case "LastModifiedDate":
					// Returns local time through the typed getter. A new row gives its creation
					// stamp.
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (System.DateTime?)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// Resolves through the Appointment getter, so DBNull in AppointmentUid returns
				// null.
				case "Appointment":
					return Appointment; 
				// Resolves through the Participant getter, so DBNull in ParticipantUid returns
				// null.
				case "Participant":
					return Participant; 
				default:
					// Any name not listed here, including a misspelled column name, is passed to
					// the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Untyped write by property name. For most columns, null writes DBNull under the write
		/// lock. For the Guid columns, null is stored as Guid.Empty instead, so those columns never
		/// become DBNull through this method.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Each value is converted with Convert.ChangeType to the column's type and then
			// assigned through the typed property. The property setter, not this method, does the
			// SetRowValue write and any UTC conversion.
			switch (propName)
			{
				case "AppointmentTelehealthParticipantUid":
					// Convert.ChangeType to Guid works only when value is already a Guid. Any
					// other type makes Convert throw, because Guid does not implement
					// IConvertible.
					AppointmentTelehealthParticipantUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "AppointmentUid":
					// With null, AppointmentUid becomes Guid.Empty rather than DBNull. The
					// Appointment getter then still looks up an object for that empty key.
					AppointmentUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ParticipantUid":
					ParticipantUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ParticipantType":
					// The write lock is taken only for the DBNull write. The lambda returns the
					// assigned DBNull, and that result is discarded.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ParticipantType"] = System.DBNull.Value;
						});
					else
						ParticipantType = (ParticipantTypes)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "SentToVideoServer":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["SentToVideoServer"] = System.DBNull.Value;
						});
					else
						SentToVideoServer = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "InitialEmailSent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["InitialEmailSent"] = System.DBNull.Value;
						});
					else
						InitialEmailSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "InitialEmailSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["InitialEmailSendAttempts"] = System.DBNull.Value;
						});
					else
						InitialEmailSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "InitialSMSSent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["InitialSMSSent"] = System.DBNull.Value;
						});
					else
						InitialSMSSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "InitialSMSSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["InitialSMSSendAttempts"] = System.DBNull.Value;
						});
					else
						InitialSMSSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "InitialSMSSendError":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["InitialSMSSendError"] = System.DBNull.Value;
						});
					else
						InitialSMSSendError = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "JoinRoomEmailSent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["JoinRoomEmailSent"] = System.DBNull.Value;
						});
					else
						JoinRoomEmailSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "JoinRoomEmailSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["JoinRoomEmailSendAttempts"] = System.DBNull.Value;
						});
					else
						JoinRoomEmailSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "JoinRoomSMSSent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["JoinRoomSMSSent"] = System.DBNull.Value;
						});
					else
						JoinRoomSMSSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "JoinRoomSMSSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["JoinRoomSMSSendAttempts"] = System.DBNull.Value;
						});
					else
						JoinRoomSMSSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "JoinRoomSMSSendError":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["JoinRoomSMSSendError"] = System.DBNull.Value;
						});
					else
						JoinRoomSMSSendError = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "IsUninvited":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["IsUninvited"] = System.DBNull.Value;
						});
					else
						IsUninvited = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UninvitedSentToVideoServer":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UninvitedSentToVideoServer"] = System.DBNull.Value;
						});
					else
						UninvitedSentToVideoServer = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UninvitedEmailSent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UninvitedEmailSent"] = System.DBNull.Value;
						});
					else
						UninvitedEmailSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UninvitedEmailSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UninvitedEmailSendAttempts"] = System.DBNull.Value;
						});
					else
						UninvitedEmailSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "UninvitedSMSSent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UninvitedSMSSent"] = System.DBNull.Value;
						});
					else
						UninvitedSMSSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UninvitedSMSSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UninvitedSMSSendAttempts"] = System.DBNull.Value;
						});
					else
						UninvitedSMSSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "UninvitedSMSSendError":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UninvitedSMSSendError"] = System.DBNull.Value;
						});
					else
						UninvitedSMSSendError = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ApptUpdateEmailSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateEmailSendAttempts"] = System.DBNull.Value;
						});
					else
						ApptUpdateEmailSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "ApptUpdateEmailLastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateEmailLastModifiedDate"] = System.DBNull.Value;
						});
					else
						ApptUpdateEmailLastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "ApptUpdateEmailDetails":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateEmailDetails"] = System.DBNull.Value;
						});
					else
						ApptUpdateEmailDetails = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ApptUpdateSMSSendAttempts":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateSMSSendAttempts"] = System.DBNull.Value;
						});
					else
						ApptUpdateSMSSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "ApptUpdateSMSSendError":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateSMSSendError"] = System.DBNull.Value;
						});
					else
						ApptUpdateSMSSendError = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ApptUpdateSMSLastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateSMSLastModifiedDate"] = System.DBNull.Value;
						});
					else
						ApptUpdateSMSLastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "ApptUpdateSMSDetails":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ApptUpdateSMSDetails"] = System.DBNull.Value;
						});
					else
						ApptUpdateSMSDetails = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "JoinRoomURL":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["JoinRoomURL"] = System.DBNull.Value;
						});
					else
						JoinRoomURL = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "MiscData":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["MiscData"] = System.DBNull.Value;
						});
					else
						MiscData = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["LastModifiedDate"] = System.DBNull.Value;
						});
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					// With null, the column becomes Guid.Empty, as with the other Guid columns.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				default:
					// Names not handled here go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	
		/// <summary>
		/// Stored in the ParticipantType column as a short.
		/// </summary>
		public enum ParticipantTypes :short
		{
			/// <summary>
			/// The default the constructor assigns to new rows.
			/// </summary>
			Contact = 0,
			/// <summary>
			/// The ParticipantType column holds these numbers, so an existing row keeps its meaning
			/// only while each member keeps its number; this one is stored as 1.
			/// </summary>
			ExternalProvider = 1,
			Patient = 2
		}

	}
}
