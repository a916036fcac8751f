/*
 * Exposes one DataRow of appointment data as read-only typed properties, together with the
 * appointment's type, status, location, provider and patient columns. Plain getters read columns
 * through GetRowValue, and date-time getters also convert to local time. Each *Null companion
 * takes the context's read lock on the table, maps DBNull to null and otherwise defers to its
 * plain getter. The constructor registers the relations that the relationship properties later use
 * to resolve linked objects from a key column. Phone and address columns are wrapped lazily in
 * custom-type objects; Validate writes any created wrapper back to the row before base validation,
 * and ReloadProperties discards them so they are rebuilt from the row.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
	// <summary>
	// Read-only entity object for ViewAppointmentWithGroup. Implement Extended properties and methods here.
	// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()] //This class is generated. Please remove ExcludeFromCodeCoverage if you have customized this class and unit testing is required.
	public class ViewAppointmentWithGroupBase : Neo.Framework.EntityObject<ViewAppointmentWithGroup>, Neo.Core.IHasCustomType
	{
		#region Enumerations
		/// <summary>
		/// The explicit numbers are what stored EligibilityStatus column values map to when read
		/// through GetRowValue&lt;EligibilityStatuss&gt;, so renumbering a member changes how
		/// existing rows read. With a short underlying type, a stored 1 reads as ActiveCoverage and
		/// a stored 5 reads as Expired.
		/// </summary>
		public enum EligibilityStatuss : short
		{
			Processing = 0,
			ActiveCoverage = 1,
			InactiveCoverage = 2,
			Error = 3,
			Unknown = 4,
			Expired = 5
		}

		/// <summary>
		/// Read by the ScheduleType property and mapped by number in the same way as
		/// EligibilityStatuss: a stored 3 reads as GroupVisit. Keep the numbering stable if the
		/// column holds existing data.
		/// </summary>
		public enum ScheduleTypes : short
		{
			PatientVisit = 0,
			Event = 1,
			BlockingEvent = 2,
			GroupVisit = 3
		}

		#endregion

		//Member variable for each relation in the entity
		private readonly VisitRelation _VisitAppointment;         // (1-\*)

		#region Constructor
		/// <summary>
		/// Each relation must be registered here, before any relationship property is read, because
		/// those getters and GetProperty resolve linked objects through the names registered in
		/// this constructor.
		/// </summary>
		public ViewAppointmentWithGroupBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool isCreated = this.IsCreated;
			// Kept in a readonly field so the VisitAppointment property hands back this same
			// instance on every call instead of building a new relation each time. Rule.None for
			// both delete and update means no cascading action is configured for related rows.
			_VisitAppointment = new VisitRelation(this, "VisitAppointment", System.Data.Rule.None, System.Data.Rule.None); //only create once
			// Registers the stored VisitRelation under the same name it was built with, so the
			// framework and the VisitAppointment property refer to one object.
			this.AddRelation("VisitAppointment", EntityMap.GetRelationInfo("VisitAppointment"), _VisitAppointment);
			// Unlike the four registrations below, this one supplies its own
			// ObjectRelationBase<Appointment>, again with no delete or update rule.
			this.AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"), new Neo.Framework.ObjectRelationBase<Appointment>(this, "Appointment", System.Data.Rule.None, System.Data.Rule.None));
			// These four relations are registered with only a name and the entity map's relation
			// info. Any relation object behind them comes from the base class overload.
			AddRelation("AppointmentStatus", EntityMap.GetRelationInfo("AppointmentStatus"));
			AddRelation("AppointmentType", EntityMap.GetRelationInfo("AppointmentType"));
			AddRelation("CallConfirmStatus", EntityMap.GetRelationInfo("CallConfirmStatus"));
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
		}

		#endregion

		#region Properties

		#region AppointmentUid
		/// <summary>
		/// Guid columns are read directly with no DBNull check here, and no nullable companion is
		/// defined for them. Use IsDBNullValue with the column name to tell a missing key apart
		/// from a stored value.
		/// </summary>
		public virtual System.Guid AppointmentUid => GetRowValue<System.Guid>("AppointmentUid");

		#endregion
		#region AppointmentTypeUid
		public virtual System.Guid AppointmentTypeUid => GetRowValue<System.Guid>("AppointmentTypeUid");

		#endregion
		#region AppointmentStatusUid
		public virtual System.Guid AppointmentStatusUid => GetRowValue<System.Guid>("AppointmentStatusUid");

		#endregion
		#region CheckinDateTime
		/// <summary>
		/// Returns the stored value converted to local time. For example, a stored 14:00 UTC reads
		/// as 09:00 on a machine at UTC-5. A value whose Kind is already Local is returned as
		/// stored.
		/// </summary>
		public virtual System.DateTime CheckinDateTime { 
			get { 
				var t = GetRowValue<System.DateTime>("CheckinDateTime"); 
				// DateTime.MinValue is returned untouched, so callers that compare against
				// MinValue to detect an empty value still get a match after the local-time
				// conversion is skipped.
				if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); 
			} 
		}
		/// <summary>
		/// Nullable view of CheckinDateTime: DBNull in the row gives null, and any other value goes
		/// through the plain getter, so the MinValue rule and the local-time conversion still
		/// apply.
		/// </summary>
		public virtual DateTime? CheckinDateTimeNull
		{
			get
			{
				// The row is read under the context's read lock for this entity's table, so the
				// DBNull check and the value read happen while the same lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["CheckinDateTime"];
					  if (v == DBNull.Value)
						  return null;
					  // Delegates to the plain getter rather than casting v, so both access paths
					  // apply the same time-zone handling.
					  return this.CheckinDateTime;
				  });
			}
		}

		#endregion
		#region DischargeDateTime
		public virtual System.DateTime DischargeDateTime { 
			get { 
				var t = GetRowValue<System.DateTime>("DischargeDateTime"); 
				if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); 
			} 
		}
		public virtual DateTime? DischargeDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["DischargeDateTime"];
					  if (v == DBNull.Value)
						  return null;
					  return this.DischargeDateTime;
				  });
			}
		}

		#endregion
		#region PatientCaseUid
		public virtual System.Guid PatientCaseUid => GetRowValue<System.Guid>("PatientCaseUid");

		#endregion
		#region PatientUid
		public virtual System.Guid PatientUid => GetRowValue<System.Guid>("PatientUid");

		#endregion
		#region AccountUid
		public virtual System.Guid AccountUid => GetRowValue<System.Guid>("AccountUid");

		#endregion
		#region CalendarUid
		public virtual System.Guid CalendarUid => GetRowValue<System.Guid>("CalendarUid");

		#endregion
		#region ServiceSiteUid
		public virtual System.Guid ServiceSiteUid => GetRowValue<System.Guid>("ServiceSiteUid");

		#endregion
		#region VisitLocationUid
		public virtual System.Guid VisitLocationUid => GetRowValue<System.Guid>("VisitLocationUid");

		#endregion
		#region VisitLocationName
		public virtual System.String VisitLocationName => GetRowValue<System.String>("VisitLocationName");

		#endregion
		#region VisitLocationAddress1
		public virtual System.String VisitLocationAddress1 => GetRowValue<System.String>("VisitLocationAddress1");

		#endregion
		#region VisitLocationCity
		public virtual System.String VisitLocationCity => GetRowValue<System.String>("VisitLocationCity");

		#endregion
		#region VisitLocationState
		public virtual System.String VisitLocationState => GetRowValue<System.String>("VisitLocationState");

		#endregion
		#region VisitLocationZip
		public virtual System.String VisitLocationZip => GetRowValue<System.String>("VisitLocationZip");

		#endregion
		#region VisitLocationPhoneNumber
		public virtual System.String VisitLocationPhoneNumber => GetRowValue<System.String>("VisitLocationPhoneNumber");

		#endregion
		#region VisitLocationPhoneType
		public virtual System.String VisitLocationPhoneType => GetRowValue<System.String>("VisitLocationPhoneType");

		#endregion
		#region FinancialCenterUid
		public virtual System.Guid FinancialCenterUid => GetRowValue<System.Guid>("FinancialCenterUid");

		#endregion
		#region ProviderUid
		public virtual System.Guid ProviderUid => GetRowValue<System.Guid>("ProviderUid");

		#endregion
		#region ProviderCareTypeUid
		public virtual System.Guid ProviderCareTypeUid => GetRowValue<System.Guid>("ProviderCareTypeUid");

		#endregion
		#region BillingProviderUid
		public virtual System.Guid BillingProviderUid => GetRowValue<System.Guid>("BillingProviderUid");

		#endregion
		#region ReferredbyProviderUid
		public virtual System.Guid ReferredbyProviderUid => GetRowValue<System.Guid>("ReferredbyProviderUid");

		#endregion
		#region ReferringDate
		/// <summary>
		/// NeoDate is read directly, without a nullable companion. GetProperty and IsDBNullValue
		/// check the ReferringDate column for DBNull separately.
		/// </summary>
		public virtual Neo.Core.NeoDate ReferringDate => GetRowValue<Neo.Core.NeoDate>("ReferringDate");

		#endregion
		#region Phone
		/// <summary>
		/// Backing field for the lazy Phone wrapper. It stays null until first access, and
		/// ReloadProperties and Validate act only when it is set.
		/// </summary>
		protected Phone phone;
		/// <summary>
		/// Built on first access from this entity and the "Phone" column name, then cached, so
		/// later reads return the same object and any edits to it persist until Validate serializes
		/// them into the row.
		/// </summary>
		public virtual Phone Phone => phone ?? (phone = new Phone(this, "Phone"));

		#endregion
		#region CallConfirmStatusUid
		public virtual System.Guid CallConfirmStatusUid => GetRowValue<System.Guid>("CallConfirmStatusUid");

		#endregion
		#region CallConfirmStatusDetail
		public virtual System.String CallConfirmStatusDetail => GetRowValue<System.String>("CallConfirmStatusDetail");

		#endregion
		#region Reason
		public virtual System.String Reason => GetRowValue<System.String>("Reason");

		#endregion
		#region AuthorizationReminder
		/// <summary>
		/// Passes true as the second argument, as do TriggerOverride, ScheduleType, Inactive and
		/// LastModifiedDate. Apart from LastModifiedDate, these are among the columns that
		/// IsComplete requires to be non-null.
		/// </summary>
		public virtual System.Boolean AuthorizationReminder => GetRowValue<System.Boolean>("AuthorizationReminder", true);

		#endregion
		#region AuthorizationCode
		public virtual System.String AuthorizationCode => GetRowValue<System.String>("AuthorizationCode");

		#endregion
		#region StartDateTime
		public virtual System.DateTime StartDateTime { 
			get { 
				var t = GetRowValue<System.DateTime>("StartDateTime"); 
				if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); 
			} 
		}
		/// <summary>
		/// Same pattern as CheckinDateTimeNull. DBNull gives null, and anything else is read
		/// through StartDateTime with its MinValue and local-time handling.
		/// </summary>
		public virtual DateTime? StartDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["StartDateTime"];
					  if (v == DBNull.Value)
						  return null;
					  return this.StartDateTime;
				  });
			}
		}

		#endregion
		#region EndDateTime
		public virtual System.DateTime EndDateTime { 
			get { 
				var t = GetRowValue<System.DateTime>("EndDateTime"); 
				if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); 
			} 
		}
		public virtual DateTime? EndDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["EndDateTime"];
					  if (v == DBNull.Value)
						  return null;
					  return this.EndDateTime;
				  });
			}
		}

		#endregion
		#region ExternalID
		public virtual System.String ExternalID => GetRowValue<System.String>("ExternalID");

		#endregion
		#region Notes
		public virtual System.String Notes => GetRowValue<System.String>("Notes");

		#endregion
		#region CreatedByUid
		public virtual System.Guid CreatedByUid => GetRowValue<System.Guid>("CreatedByUid");

		#endregion
		#region CreatedDateTime
		public virtual System.DateTime CreatedDateTime { 
			get { 
				var t = GetRowValue<System.DateTime>("CreatedDateTime"); 
				if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); 
			} 
		}
		public virtual DateTime? CreatedDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["CreatedDateTime"];
					  if (v == DBNull.Value)
						  return null;
					  return this.CreatedDateTime;
				  });
			}
		}

		#endregion
		#region LastModifiedDate
		/// <summary>
		/// Same MinValue and local-time rule as the other date-time getters, but it passes true to
		/// GetRowValue like the other flagged columns. It has no nullable companion; GetProperty
		/// handles DBNull for this column itself.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get { 
				var t = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); 
			} 
		}

		#endregion
		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid => GetRowValue<System.Guid>("LastModifiedByUid");

		#endregion
		#region TriggerOverride
		public virtual System.Boolean TriggerOverride => GetRowValue<System.Boolean>("TriggerOverride", true);

		#endregion
		#region ReferralSrcUid
		public virtual System.Guid ReferralSrcUid => GetRowValue<System.Guid>("ReferralSrcUid");

		#endregion
		#region ScheduleType
		/// <summary>
		/// Converts the stored number to ScheduleTypes. A value outside 0 to 3 still becomes an
		/// unnamed ScheduleTypes value, since C# enum conversion does not check membership.
		/// </summary>
		public virtual ScheduleTypes ScheduleType => GetRowValue<ScheduleTypes>("ScheduleType", true);

		#endregion
		#region Calendar
		public virtual System.String Calendar => GetRowValue<System.String>("Calendar");

		#endregion
		#region TimeZone
		public virtual System.String TimeZone => GetRowValue<System.String>("TimeZone");

		#endregion
		#region Provider
		public virtual System.String Provider => GetRowValue<System.String>("Provider");

		#endregion
		#region ProviderFullName
		public virtual System.String ProviderFullName => GetRowValue<System.String>("ProviderFullName");

		#endregion
		#region FullName
		public virtual System.String FullName => GetRowValue<System.String>("FullName");

		#endregion
		#region Birthdate
		public virtual Neo.Core.NeoDate Birthdate => GetRowValue<Neo.Core.NeoDate>("Birthdate");

		#endregion
		#region MedicalRecordNumber
		public virtual System.String MedicalRecordNumber => GetRowValue<System.String>("MedicalRecordNumber");

		#endregion
		#region PhoneNumber
		public virtual System.String PhoneNumber => GetRowValue<System.String>("PhoneNumber");

		#endregion
		#region Address1
		/// <summary>
		/// Backing field for the lazy Address1 wrapper. It follows the same life cycle as phone:
		/// created on first read, serialized by Validate, and cleared by ReloadProperties.
		/// </summary>
		protected Address address1;
		public virtual Address Address1 => address1 ?? (address1 = new Address(this, "Address1"));

		#endregion
		#region AddressString
		public virtual System.String AddressString => GetRowValue<System.String>("AddressString");

		#endregion
		#region Phone1
		protected Phone phone1;
		/// <summary>
		/// Phone1 and Phone2 use the same lazy-wrapper pattern as Phone, each bound to its own
		/// column name.
		/// </summary>
		public virtual Phone Phone1 => phone1 ?? (phone1 = new Phone(this, "Phone1"));

		#endregion
		#region Phone2
		protected Phone phone2;
		public virtual Phone Phone2 => phone2 ?? (phone2 = new Phone(this, "Phone2"));

		#endregion
		#region Name
		public virtual System.String Name => GetRowValue<System.String>("Name");

		#endregion
		#region Inactive
		/// <summary>
		/// Inactive is an Int32 rather than a Boolean and has no nullable companion. IsComplete
		/// treats a DBNull here as an incomplete row.
		/// </summary>
		public virtual System.Int32 Inactive => GetRowValue<System.Int32>("Inactive", true);

		#endregion
		#region ShowOnSchedule
		public virtual System.Boolean ShowOnSchedule => GetRowValue<System.Boolean>("ShowOnSchedule");
		/// <summary>
		/// Returns null for DBNull, otherwise the Boolean from ShowOnSchedule. This lets callers
		/// tell an unset flag from a stored false.
		/// </summary>
		public virtual Boolean? ShowOnScheduleNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["ShowOnSchedule"];
					  if (v == DBNull.Value)
						  return null;
					  return this.ShowOnSchedule;
				  });
			}
		}

		#endregion
		#region ShowOnDesktop
		public virtual System.Boolean ShowOnDesktop => GetRowValue<System.Boolean>("ShowOnDesktop");
		public virtual Boolean? ShowOnDesktopNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["ShowOnDesktop"];
					  if (v == DBNull.Value)
						  return null;
					  return this.ShowOnDesktop;
				  });
			}
		}

		#endregion
		#region ApptTypeColor
		public virtual System.String ApptTypeColor => GetRowValue<System.String>("ApptTypeColor");

		#endregion
		#region AppointmentTypeName
		public virtual System.String AppointmentTypeName => GetRowValue<System.String>("AppointmentTypeName");

		#endregion
		#region AppointmentTypeDuration
		public virtual System.Int32 AppointmentTypeDuration => GetRowValue<System.Int32>("AppointmentTypeDuration");
		/// <summary>
		/// Nullable view of AppointmentTypeDuration: DBNull gives null, and any other stored
		/// integer is returned through the plain getter.
		/// </summary>
		public virtual Int32? AppointmentTypeDurationNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["AppointmentTypeDuration"];
					  if (v == DBNull.Value)
						  return null;
					  return this.AppointmentTypeDuration;
				  });
			}
		}

		#endregion
		#region AppointmentTypeExternalId
		public virtual System.String AppointmentTypeExternalId => GetRowValue<System.String>("AppointmentTypeExternalId");

		#endregion
		#region AppointmentTypeGroupVisit
		public virtual System.Boolean AppointmentTypeGroupVisit => GetRowValue<System.Boolean>("AppointmentTypeGroupVisit");
		public virtual Boolean? AppointmentTypeGroupVisitNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["AppointmentTypeGroupVisit"];
					  if (v == DBNull.Value)
						  return null;
					  return this.AppointmentTypeGroupVisit;
				  });
			}
		}

		#endregion
		#region ApptStatusColor
		public virtual System.Int32 ApptStatusColor => GetRowValue<System.Int32>("ApptStatusColor");
		public virtual Int32? ApptStatusColorNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["ApptStatusColor"];
					  if (v == DBNull.Value)
						  return null;
					  return this.ApptStatusColor;
				  });
			}
		}

		#endregion
		#region AppointmentStatusName
		public virtual System.String AppointmentStatusName => GetRowValue<System.String>("AppointmentStatusName");

		#endregion
		#region AppointmentStatusExternalId
		public virtual System.String AppointmentStatusExternalId => GetRowValue<System.String>("AppointmentStatusExternalId");

		#endregion
		#region EligibilityStatus
		public virtual EligibilityStatuss EligibilityStatus => GetRowValue<EligibilityStatuss>("EligibilityStatus");
		/// <summary>
		/// Returns null when the column is DBNull, otherwise the mapped enum from
		/// EligibilityStatus. Callers can then tell an unset status apart from a stored Processing
		/// (0).
		/// </summary>
		public virtual EligibilityStatuss? EligibilityStatusNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<EligibilityStatuss?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["EligibilityStatus"];
					  if (v == DBNull.Value)
						  return null;
					  return this.EligibilityStatus;
				  });
			}
		}

		#endregion
		#region isCommitted
		public virtual System.Boolean isCommitted => GetRowValue<System.Boolean>("isCommitted");
		public virtual Boolean? isCommittedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["isCommitted"];
					  if (v == DBNull.Value)
						  return null;
					  return this.isCommitted;
				  });
			}
		}

		#endregion
		#region AssociatedWithVisit
		public virtual System.Boolean AssociatedWithVisit => GetRowValue<System.Boolean>("AssociatedWithVisit");
		public virtual Boolean? AssociatedWithVisitNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["AssociatedWithVisit"];
					  if (v == DBNull.Value)
						  return null;
					  return this.AssociatedWithVisit;
				  });
			}
		}

		#endregion
		#region CanCreateGroupVisit
		public virtual System.Boolean CanCreateGroupVisit => GetRowValue<System.Boolean>("CanCreateGroupVisit");
		public virtual Boolean? CanCreateGroupVisitNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
				  delegate
				  {
					  object v = this.Row["CanCreateGroupVisit"];
					  if (v == DBNull.Value)
						  return null;
					  return this.CanCreateGroupVisit;
				  });
			}
		}

		#endregion

		#endregion

		#region Relationship Properties
		/// <summary>
		/// Reads the key under the read lock, then releases it before calling GetRelatedObject. If
		/// AppointmentUid is DBNull the property returns null without any lookup.
		/// </summary>
		public virtual Appointment Appointment
		{
			get
			{
				object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate { return this.Row["AppointmentUid"]; });
				// The lookup uses the name "Appointment", which matches the relation registered in
				// the constructor. The other relationship getters pass names prefixed with List.
				return oid == DBNull.Value ? null : (Appointment)GetRelatedObject("Appointment", oid);
			}
			// Passes the local key column and the related object's key column. Here both are
			// AppointmentUid.
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}
		/// <summary>
		/// Differs from Appointment in that the whole lookup, including
		/// Context.GetObjectFromTable&lt;Appointment&gt;, runs while the read lock is held, and it
		/// does not go through GetRelatedObject.
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate
				  {
					  object oid = this.Row["AppointmentUid"];
					  // DBNull gives null with no table lookup, otherwise the key is looked up in
					  // the context's Appointment table.
					  return oid == DBNull.Value ? null : Context.GetObjectFromTable<Appointment>(oid);
				  });
			}
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}
		public virtual ListAppointmentStatus AppointmentStatus
		{
			get
			{
				object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate { return this.Row["AppointmentStatusUid"]; });
				// Resolved under the name "ListAppointmentStatus" with the AppointmentStatusUid
				// key, and returns null when that key is DBNull.
				return oid == DBNull.Value ? null : (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", oid);
			}
			set { SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid"); }
		}
		public virtual ListAppointmentStatus AppointmentStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate
				  {
					  object oid = this.Row["AppointmentStatusUid"];
					  return oid == DBNull.Value ? null : Context.GetObjectFromTable<ListAppointmentStatus>(oid);
				  });
			}
			set { SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid"); }
		}
		public virtual ListAppointmentType AppointmentType
		{
			get
			{
				object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate { return this.Row["AppointmentTypeUid"]; });
				return oid == DBNull.Value ? null : (ListAppointmentType)GetRelatedObject("ListAppointmentType", oid);
			}
			set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
		}
		public virtual ListAppointmentType AppointmentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate
				  {
					  object oid = this.Row["AppointmentTypeUid"];
					  return oid == DBNull.Value ? null : Context.GetObjectFromTable<ListAppointmentType>(oid);
				  });
			}
			set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
		}
		public virtual ListMisc CallConfirmStatus
		{
			get
			{
				object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate { return this.Row["CallConfirmStatusUid"]; });
				return oid == DBNull.Value ? null : (ListMisc)GetRelatedObject("ListMisc", oid);
			}
			// The local CallConfirmStatusUid column pairs with MiscUid on the ListMisc side. This
			// is the only relation here whose two key column names differ.
			set { SetRelatedObject(value, "CallConfirmStatusUid", "MiscUid"); }
		}
		public virtual ListMisc CallConfirmStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate
				  {
					  object oid = this.Row["CallConfirmStatusUid"];
					  // Same in-lock lookup as the other Preferred getters, keyed by
					  // CallConfirmStatusUid against the ListMisc table.
					  return oid == DBNull.Value ? null : Context.GetObjectFromTable<ListMisc>(oid);
				  });
			}
			set { SetRelatedObject(value, "CallConfirmStatusUid", "MiscUid"); }
		}
		public virtual ListServiceSite ServiceSite
		{
			get
			{
				object oid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate { return this.Row["ServiceSiteUid"]; });
				return oid == DBNull.Value ? null : (ListServiceSite)GetRelatedObject("ListServiceSite", oid);
			}
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				  delegate
				  {
					  object oid = this.Row["ServiceSiteUid"];
					  return oid == DBNull.Value ? null : Context.GetObjectFromTable<ListServiceSite>(oid);
				  });
			}
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}
		/// <summary>
		/// Returns the single VisitRelation instance built in the constructor, so repeated reads
		/// share state.
		/// </summary>
		public VisitRelation VisitAppointment { get { return _VisitAppointment; } }         // (1-\*)
		#endregion

		#region Extended Methods
		/// <summary>
		/// This function is meant to test weather a entity object property of primitive type is DBNull.
		/// It has been optimized for performance.
		/// </summary>
		/// <param name="propName">Property Name.</param>
		/// <returns>True if property underlying value stored in internal data table is DBNull.
		/// If property is not a primitive type it returns false.
		/// If property in invalid it returns false.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the table read lock, so each check reads the row while
			// the lock is held. Only exact, case-sensitive property names match.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			  delegate
			  {
				  switch (propName)
				  {
					case "AppointmentUid": return this.Row["AppointmentUid"] == DBNull.Value;
					case "AppointmentTypeUid": return this.Row["AppointmentTypeUid"] == DBNull.Value;
					case "AppointmentStatusUid": return this.Row["AppointmentStatusUid"] == DBNull.Value;
					case "CheckinDateTime": return this.Row["CheckinDateTime"] == DBNull.Value;
					case "DischargeDateTime": return this.Row["DischargeDateTime"] == DBNull.Value;
					case "PatientCaseUid": return this.Row["PatientCaseUid"] == DBNull.Value;
					case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
					case "AccountUid": return this.Row["AccountUid"] == DBNull.Value;
					case "CalendarUid": return this.Row["CalendarUid"] == DBNull.Value;
					case "ServiceSiteUid": return this.Row["ServiceSiteUid"] == DBNull.Value;
					case "VisitLocationUid": return this.Row["VisitLocationUid"] == DBNull.Value;
					case "VisitLocationName": return this.Row["VisitLocationName"] == DBNull.Value;
					case "VisitLocationAddress1": return this.Row["VisitLocationAddress1"] == DBNull.Value;
					case "VisitLocationCity": return this.Row["VisitLocationCity"] == DBNull.Value;
					case "VisitLocationState": return this.Row["VisitLocationState"] == DBNull.Value;
					case "VisitLocationZip": return this.Row["VisitLocationZip"] == DBNull.Value;
					case "VisitLocationPhoneNumber": return this.Row["VisitLocationPhoneNumber"] == DBNull.Value;
					case "VisitLocationPhoneType": return this.Row["VisitLocationPhoneType"] == DBNull.Value;
					case "FinancialCenterUid": return this.Row["FinancialCenterUid"] == DBNull.Value;
					case "ProviderUid": return this.Row["ProviderUid"] == DBNull.Value;
					case "ProviderCareTypeUid": return this.Row["ProviderCareTypeUid"] == DBNull.Value;
					case "BillingProviderUid": return this.Row["BillingProviderUid"] == DBNull.Value;
					case "ReferredbyProviderUid": return this.Row["ReferredbyProviderUid"] == DBNull.Value;
					case "ReferringDate": return this.Row["ReferringDate"] == DBNull.Value;
					// Phone, Address1, Phone1 and Phone2 always report false here without reading
					// the row, regardless of the stored column value.
					case "Phone": return false;
					case "CallConfirmStatusUid": return this.Row["CallConfirmStatusUid"] == DBNull.Value;
					case "CallConfirmStatusDetail": return this.Row["CallConfirmStatusDetail"] == DBNull.Value;
					case "Reason": return this.Row["Reason"] == DBNull.Value;
					case "AuthorizationReminder": return this.Row["AuthorizationReminder"] == DBNull.Value;
					case "AuthorizationCode": return this.Row["AuthorizationCode"] == DBNull.Value;
					case "StartDateTime": return this.Row["StartDateTime"] == DBNull.Value;
					case "EndDateTime": return this.Row["EndDateTime"] == DBNull.Value;
					case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
					case "Notes": return this.Row["Notes"] == DBNull.Value;
					case "CreatedByUid": return this.Row["CreatedByUid"] == DBNull.Value;
					case "CreatedDateTime": return this.Row["CreatedDateTime"] == DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
					case "TriggerOverride": return this.Row["TriggerOverride"] == DBNull.Value;
					case "ReferralSrcUid": return this.Row["ReferralSrcUid"] == DBNull.Value;
					case "ScheduleType": return this.Row["ScheduleType"] == DBNull.Value;
					case "Calendar": return this.Row["Calendar"] == DBNull.Value;
					case "TimeZone": return this.Row["TimeZone"] == DBNull.Value;
					case "Provider": return this.Row["Provider"] == DBNull.Value;
					case "ProviderFullName": return this.Row["ProviderFullName"] == DBNull.Value;
					case "FullName": return this.Row["FullName"] == DBNull.Value;
					case "Birthdate": return this.Row["Birthdate"] == DBNull.Value;
					case "MedicalRecordNumber": return this.Row["MedicalRecordNumber"] == DBNull.Value;
					case "PhoneNumber": return this.Row["PhoneNumber"] == DBNull.Value;
					case "Address1": return false;
					case "AddressString": return this.Row["AddressString"] == DBNull.Value;
					case "Phone1": return false;
					case "Phone2": return false;
					case "Name": return this.Row["Name"] == DBNull.Value;
					case "Inactive": return this.Row["Inactive"] == DBNull.Value;
					case "ShowOnSchedule": return this.Row["ShowOnSchedule"] == DBNull.Value;
					case "ShowOnDesktop": return this.Row["ShowOnDesktop"] == DBNull.Value;
					case "ApptTypeColor": return this.Row["ApptTypeColor"] == DBNull.Value;
					case "AppointmentTypeName": return this.Row["AppointmentTypeName"] == DBNull.Value;
					case "AppointmentTypeDuration": return this.Row["AppointmentTypeDuration"] == DBNull.Value;
					case "AppointmentTypeExternalId": return this.Row["AppointmentTypeExternalId"] == DBNull.Value;
					case "AppointmentTypeGroupVisit": return this.Row["AppointmentTypeGroupVisit"] == DBNull.Value;
					case "ApptStatusColor": return this.Row["ApptStatusColor"] == DBNull.Value;
					case "AppointmentStatusName": return this.Row["AppointmentStatusName"] == DBNull.Value;
					case "AppointmentStatusExternalId": return this.Row["AppointmentStatusExternalId"] == DBNull.Value;
					case "EligibilityStatus": return this.Row["EligibilityStatus"] == DBNull.Value;
					case "isCommitted": return this.Row["isCommitted"] == DBNull.Value;
					case "AssociatedWithVisit": return this.Row["AssociatedWithVisit"] == DBNull.Value;
					case "CanCreateGroupVisit": return this.Row["CanCreateGroupVisit"] == DBNull.Value;
				  }
				  // A name that matches no case, including a relationship property name, returns
				  // false rather than throwing.
				  return false;
			  });
		}

		/// <summary>
		/// True only when all seven listed columns hold a value. For example, a row with every
		/// column set except ScheduleType reports false.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["AppointmentUid"] != DBNull.Value
					&& Row["CalendarUid"] != DBNull.Value
					&& Row["FinancialCenterUid"] != DBNull.Value
					&& Row["AuthorizationReminder"] != DBNull.Value
					&& Row["TriggerOverride"] != DBNull.Value
					&& Row["ScheduleType"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns></returns>
		/// <remarks>
		/// This function is meant to get the property values without knowing the name of property. This is useful for
		/// iterating through each property of an entity for the purpose of display, comparison and etc.
		/// </remarks>
		public override object GetProperty(string propName)
		{
			// Dispatches by exact property name. Guid keys and the custom-type wrappers are
			// returned as their getters produce them. Every other column returns null when it is
			// DBNull and its typed value otherwise, so date-times come back already converted to
			// local time.
			switch (propName)
			{
			  // Guid cases do not check for DBNull first, so a missing key yields whatever
			  // AppointmentUid's getter returns, not null.
			  case "AppointmentUid": return AppointmentUid;
			  case "AppointmentTypeUid": return AppointmentTypeUid;
			  case "AppointmentStatusUid": return AppointmentStatusUid;
			  // The (object) cast makes both branches of the conditional an object, so a non-null
			  // DateTime is boxed and null is a valid result.
			  case "CheckinDateTime": return Row["CheckinDateTime"] == DBNull.Value ? (object)null : CheckinDateTime;
			  case "DischargeDateTime": return Row["DischargeDateTime"] == DBNull.Value ? (object)null : DischargeDateTime;
			  case "PatientCaseUid": return PatientCaseUid;
			  case "PatientUid": return PatientUid;
			  case "AccountUid": return AccountUid;
			  case "CalendarUid": return CalendarUid;
			  case "ServiceSiteUid": return ServiceSiteUid;
			  case "VisitLocationUid": return VisitLocationUid;
			  case "VisitLocationName": return Row["VisitLocationName"] == DBNull.Value ? (object)null : VisitLocationName;
			  case "VisitLocationAddress1": return Row["VisitLocationAddress1"] == DBNull.Value ? (object)null : VisitLocationAddress1;
			  case "VisitLocationCity": return Row["VisitLocationCity"] == DBNull.Value ? (object)null : VisitLocationCity;
			  case "VisitLocationState": return Row["VisitLocationState"] == DBNull.Value ? (object)null : VisitLocationState;
			  case "VisitLocationZip": return Row["VisitLocationZip"] == DBNull.Value ? (object)null : VisitLocationZip;
			  case "VisitLocationPhoneNumber": return Row["VisitLocationPhoneNumber"] == DBNull.Value ? (object)null : VisitLocationPhoneNumber;
			  case "VisitLocationPhoneType": return Row["VisitLocationPhoneType"] == DBNull.Value ? (object)null : VisitLocationPhoneType;
			  case "FinancialCenterUid": return FinancialCenterUid;
			  case "ProviderUid": return ProviderUid;
			  case "ProviderCareTypeUid": return ProviderCareTypeUid;
			  case "BillingProviderUid": return BillingProviderUid;
			  case "ReferredbyProviderUid": return ReferredbyProviderUid;
			  case "ReferringDate": return Row["ReferringDate"] == DBNull.Value ? (object)null : ReferringDate;
			  // Returning Phone here also creates and caches the wrapper if it did not exist yet,
			  // which means a later Validate will serialize it into the row.
			  case "Phone": return Phone;
			  case "CallConfirmStatusUid": return CallConfirmStatusUid;
			  case "CallConfirmStatusDetail": return Row["CallConfirmStatusDetail"] == DBNull.Value ? (object)null : CallConfirmStatusDetail;
			  case "Reason": return Row["Reason"] == DBNull.Value ? (object)null : Reason;
			  case "AuthorizationReminder": return Row["AuthorizationReminder"] == DBNull.Value ? (object)null : AuthorizationReminder;
			  case "AuthorizationCode": return Row["AuthorizationCode"] == DBNull.Value ? (object)null : AuthorizationCode;
			  case "StartDateTime": return Row["StartDateTime"] == DBNull.Value ? (object)null : StartDateTime;
			  case "EndDateTime": return Row["EndDateTime"] == DBNull.Value ? (object)null : EndDateTime;
			  case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (object)null : ExternalID;
			  case "Notes": return Row["Notes"] == DBNull.Value ? (object)null : Notes;
			  case "CreatedByUid": return CreatedByUid;
			  case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value ? (object)null : CreatedDateTime;
			  case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
			  case "LastModifiedByUid": return LastModifiedByUid;
			  case "TriggerOverride": return Row["TriggerOverride"] == DBNull.Value ? (object)null : TriggerOverride;
			  case "ReferralSrcUid": return ReferralSrcUid;
			  case "ScheduleType": return Row["ScheduleType"] == DBNull.Value ? (object)null : ScheduleType;
			  case "Calendar": return Row["Calendar"] == DBNull.Value ? (object)null : Calendar;
			  case "TimeZone": return Row["TimeZone"] == DBNull.Value ? (object)null : TimeZone;
			  case "Provider": return Row["Provider"] == DBNull.Value ? (object)null : Provider;
			  case "ProviderFullName": return Row["ProviderFullName"] == DBNull.Value ? (object)null : ProviderFullName;
			  case "FullName": return Row["FullName"] == DBNull.Value ? (object)null : FullName;
			  case "Birthdate": return Row["Birthdate"] == DBNull.Value ? (object)null : Birthdate;
			  case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value ? (object)null : MedicalRecordNumber;
			  case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value ? (object)null : PhoneNumber;
			  case "Address1": return Address1;
			  case "AddressString": return Row["AddressString"] == DBNull.Value ? (object)null : AddressString;
			  case "Phone1": return Phone1;
			  case "Phone2": return Phone2;
			  case "Name": return Row["Name"] == DBNull.Value ? (object)null : Name;
			  case "Inactive": return Row["Inactive"] == DBNull.Value ? (object)null : Inactive;
			  case "ShowOnSchedule": return Row["ShowOnSchedule"] == DBNull.Value ? (object)null : ShowOnSchedule;
			  case "ShowOnDesktop": return Row["ShowOnDesktop"] == DBNull.Value ? (object)null : ShowOnDesktop;
			  case "ApptTypeColor": return Row["ApptTypeColor"] == DBNull.Value ? (object)null : ApptTypeColor;
			  case "AppointmentTypeName": return Row["AppointmentTypeName"] == DBNull.Value ? (object)null : AppointmentTypeName;
			  case "AppointmentTypeDuration": return Row["AppointmentTypeDuration"] == DBNull.Value ? (object)null : AppointmentTypeDuration;
			  case "AppointmentTypeExternalId": return Row["AppointmentTypeExternalId"] == DBNull.Value ? (object)null : AppointmentTypeExternalId;
			  case "AppointmentTypeGroupVisit": return Row["AppointmentTypeGroupVisit"] == DBNull.Value ? (object)null : AppointmentTypeGroupVisit;
			  case "ApptStatusColor": return Row["ApptStatusColor"] == DBNull.Value ? (object)null : ApptStatusColor;
			  case "AppointmentStatusName": return Row["AppointmentStatusName"] == DBNull.Value ? (object)null : AppointmentStatusName;
			  case "AppointmentStatusExternalId": return Row["AppointmentStatusExternalId"] == DBNull.Value ? (object)null : AppointmentStatusExternalId;
			  case "EligibilityStatus": return Row["EligibilityStatus"] == DBNull.Value ? (object)null : EligibilityStatus;
			  case "isCommitted": return Row["isCommitted"] == DBNull.Value ? (object)null : isCommitted;
			  case "AssociatedWithVisit": return Row["AssociatedWithVisit"] == DBNull.Value ? (object)null : AssociatedWithVisit;
			  case "CanCreateGroupVisit": return Row["CanCreateGroupVisit"] == DBNull.Value ? (object)null : CanCreateGroupVisit;
				// Relationship names return the resolved related object through the non-Preferred
				// getters, which is null when the key is DBNull.
				case "Appointment": return Appointment;
				case "AppointmentStatus": return AppointmentStatus;
				case "AppointmentType": return AppointmentType;
				case "CallConfirmStatus": return CallConfirmStatus;
				case "ServiceSite": return ServiceSite;
			  // Names this class does not know are passed to the base implementation rather than
			  // returning null here.
			  default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Used to flush custom type property backing fields in order to reload from raw data row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// For each wrapper that exists, the CustomTypePropertyChanged handler is detached
			// before the field is nulled. The next property read then builds a fresh wrapper from
			// the current row, and the discarded object no longer calls back into this entity.
			// Wrappers never created are skipped.
			if (phone != null) { ((System.ComponentModel.INotifyPropertyChanged)phone).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged); phone = null; }
			if (address1 != null) { ((System.ComponentModel.INotifyPropertyChanged)address1).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged); address1 = null; }
			if (phone1 != null) { ((System.ComponentModel.INotifyPropertyChanged)phone1).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged); phone1 = null; }
			if (phone2 != null) { ((System.ComponentModel.INotifyPropertyChanged)phone2).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged); phone2 = null; }
		}

		/// <summary>
		/// Serializes only the wrappers that have been created, so columns whose wrapper was never
		/// read keep their row values unchanged.
		/// </summary>
		public override void Validate()
		{
			// Writes the wrapper's serialized form back to its own column, so edits made on the
			// cached Phone object reach the row before validation.
			if (this.phone != null) row["Phone"] = this.phone.Serialize();
			if (this.address1 != null) row["Address1"] = this.address1.Serialize();
			if (this.phone1 != null) row["Phone1"] = this.phone1.Serialize();
			if (this.phone2 != null) row["Phone2"] = this.phone2.Serialize();

			// Called last, so base validation sees the row with every created wrapper already
			// serialized into it.
			base.Validate();
		}
		#endregion
	}
}
