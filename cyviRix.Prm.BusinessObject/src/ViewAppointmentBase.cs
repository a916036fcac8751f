using System;
using System.Linq;
using System.Data;
using System.Diagnostics;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 
	///		This class has the basic layout for the ViewAppointment object.
	///		You can customize this business object by creating a ViewAppointment
	///		class in the same namespace which extends from this one.
	///		
	/// </summary>
	[ExcludeFromCodeCoverage]
	// Delete this comment or use it as marker to prevent customizing this file.
	public class ViewAppointmentBase : EntityObject<ViewAppointment>, IHasCustomType
	{
		#region Class definition

		#region Private data members

		private readonly VisitRelation _VisitAppointment;

		#endregion Private data members

		// Delete this comment or use it as marker to prevent customizing this file.
		public ViewAppointmentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// This reads IsCreated once and throws the result away; the read is done only for
			// whatever the getter itself does.
			_ = IsCreated;
			// The visit relation is kept in a field so the VisitAppointment property can return
			// this same instance on every read.
			_VisitAppointment = new VisitRelation(this, "VisitAppointment", Rule.None, Rule.None);
			// Each relation is registered under the name that EntityMap uses for its relation
			// info. These names must match the entries in the map.
			AddRelation<Visit>("VisitAppointment", EntityMap.GetRelationInfo("VisitAppointment"), _VisitAppointment);
			// Both rule arguments are Rule.None, so this relation is registered with no rule on
			// either side.
			AddRelation<Appointment>("Appointment", EntityMap.GetRelationInfo("Appointment"), new ObjectRelationBase<Appointment>(this, "Appointment", Rule.None, Rule.None));
			// The next four relations have no explicit relation object, unlike Appointment and
			// VisitAppointment above.
			AddRelation("AppointmentStatus", EntityMap.GetRelationInfo("AppointmentStatus"));
			AddRelation("AppointmentType", EntityMap.GetRelationInfo("AppointmentType"));
			AddRelation("CallConfirmStatus", EntityMap.GetRelationInfo("CallConfirmStatus"));
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
		}
		#endregion  Class definition

		#region Generated properties

		/// <summary>
		/// AppointmentUid property
		/// </summary>
		public virtual Guid AppointmentUid
		{
			get { return GetRowValue<Guid>("AppointmentUid", false); }
		}

		/// <summary>
		/// AppointmentTypeUid property
		/// </summary>
		public virtual Guid AppointmentTypeUid
		{
			get { return GetRowValue<Guid>("AppointmentTypeUid", false); }
		}

		/// <summary>
		/// AppointmentStatusUid property
		/// </summary>
		public virtual Guid AppointmentStatusUid
		{
			get { return GetRowValue<Guid>("AppointmentStatusUid", false); }
		}

		/// <summary>
		/// CalendarUid property
		/// </summary>
		public virtual Guid CalendarUid
		{
			get { return GetRowValue<Guid>("CalendarUid", false); }
		}

		/// <summary>
		/// Calendar property
		/// </summary>
		public virtual String Calendar
		{
			get { return GetRowValue<String>("Calendar", false); }
		}

		/// <summary>
		/// TimeZone property
		/// </summary>
		public virtual String TimeZone
		{
			get { return GetRowValue<String>("TimeZone", false); }
		}

		/// <summary>
		/// ProviderUid property
		/// </summary>
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
		}

		/// <summary>
		/// Provider property
		/// </summary>
		public virtual String Provider
		{
			get { return GetRowValue<String>("Provider", false); }
		}

		/// <summary>
		/// ServiceSiteUid property
		/// </summary>
		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>("ServiceSiteUid", false); }
		}

		/// <summary>
		/// PatientUid property
		/// </summary>
		public virtual Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid", false); }
		}

		/// <summary>
		/// StartDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual DateTime StartDateTime
		{
			// DateTime.MinValue is returned unconverted, so a missing or default start time stays
			// MinValue instead of being shifted by the local offset. Any other value is converted
			// with ToLocalTime, so a stored 14:00 with Kind Utc reads as 09:00 on a UTC-5 machine.
			// A value whose Kind is Local comes back unchanged, and one whose Kind is Unspecified
			// is treated as UTC.
			get { var val = GetRowValue<DateTime>("StartDateTime", false); val = val == DateTime.MinValue ? val : val.ToLocalTime(); return  val; }
		}

		/// <summary>
		/// StartDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual DateTime? StartDateTimeNull
		{
			[DebuggerStepThrough]
			get
			{
				// The row is checked under the table's read lock. StartDateTime then runs inside
				// this lambda while the lock is still held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["StartDateTime"];
					// DBNull yields null. Any other value goes through StartDateTime, so the
					// nullable form gets the same MinValue guard and local-time conversion as the
					// plain property.
					return val == DBNull.Value ? (DateTime?)null : StartDateTime;
				});
			}
		}

		/// <summary>
		/// EndDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual DateTime EndDateTime
		{
			// This follows the same rule as StartDateTime: MinValue passes through unchanged and
			// every other value is converted to local time.
			get { var val = GetRowValue<DateTime>("EndDateTime", false); val = val == DateTime.MinValue ? val : val.ToLocalTime(); return  val; }
		}

		/// <summary>
		/// EndDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual DateTime? EndDateTimeNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["EndDateTime"];
					return val == DBNull.Value ? (DateTime?)null : EndDateTime;
				});
			}
		}

		/// <summary>
		/// FullName property
		/// </summary>
		public virtual String FullName
		{
			get { return GetRowValue<String>("FullName", false); }
		}

		/// <summary>
		/// Birthdate property
		/// </summary>
		public virtual NeoDate Birthdate
		{
			get { return GetRowValue<NeoDate>("Birthdate", false); }
		}

		/// <summary>
		/// MedicalRecordNumber property
		/// </summary>
		public virtual String MedicalRecordNumber
		{
			get { return GetRowValue<String>("MedicalRecordNumber", false); }
		}

		/// <summary>
		/// Reason property
		/// </summary>
		public virtual String Reason
		{
			get { return GetRowValue<String>("Reason", false); }
		}

		/// <summary>
		/// PhoneNumber property
		/// </summary>
		public virtual String PhoneNumber
		{
			get { return GetRowValue<String>("PhoneNumber", false); }
		}

		/// <summary>
		/// Address1 property
		/// </summary>
		public virtual Address Address1
		{
			get
			{
				// The Address wrapper is created on first access from the "Address1" column. It is
				// then cached until ReloadProperties clears it.
				if (address1 == null)
				{
					address1 = new Address(this, "Address1");
				}
				return address1; 
			}
		}

		/// <summary>
		/// AddressString property
		/// </summary>
		public virtual String AddressString
		{
			get { return GetRowValue<String>("AddressString", false); }
		}

		/// <summary>
		/// Phone1 property
		/// </summary>
		public virtual Phone Phone1
		{
			get
			{
				// The Phone wrapper is created on first access and cached until ReloadProperties
				// clears it.
				if (phone1 == null)
				{
					phone1 = new Phone(this, "Phone1");
				}
				return phone1; 
			}
		}

		/// <summary>
		/// Phone2 property
		/// </summary>
		public virtual Phone Phone2
		{
			get
			{
				// The Phone wrapper is created on first access and cached until ReloadProperties
				// clears it.
				if (phone2 == null)
				{
					phone2 = new Phone(this, "Phone2");
				}
				return phone2; 
			}
		}

		/// <summary>
		/// Name property
		/// </summary>
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", false); }
		}

		/// <summary>
		/// CallConfirmStatusUid property
		/// </summary>
		public virtual Guid CallConfirmStatusUid
		{
			get { return GetRowValue<Guid>("CallConfirmStatusUid", false); }
		}

		/// <summary>
		/// ApptStatusColor property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual int ApptStatusColor
		{
			get { return GetRowValue<int>("ApptStatusColor", false); }
		}

		/// <summary>
		/// ApptStatusColor property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual int? ApptStatusColorNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["ApptStatusColor"];
					return val == DBNull.Value ? (int?)null : ApptStatusColor;
				});
			}
		}

		/// <summary>
		/// ApptTypeColor property
		/// </summary>
		public virtual String ApptTypeColor
		{
			get { return GetRowValue<String>("ApptTypeColor", false); }
		}

		/// <summary>
		/// CheckinDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual DateTime CheckinDateTime
		{
			// This follows the same rule as StartDateTime: MinValue passes through unchanged and
			// every other value is converted to local time.
			get { var val = GetRowValue<DateTime>("CheckinDateTime", false); val = val == DateTime.MinValue ? val : val.ToLocalTime(); return  val; }
		}

		/// <summary>
		/// CheckinDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual DateTime? CheckinDateTimeNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["CheckinDateTime"];
					return val == DBNull.Value ? (DateTime?)null : CheckinDateTime;
				});
			}
		}

		/// <summary>
		/// DischargeDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual DateTime DischargeDateTime
		{
			// This follows the same rule as StartDateTime: MinValue passes through unchanged and
			// every other value is converted to local time.
			get { var val = GetRowValue<DateTime>("DischargeDateTime", false); val = val == DateTime.MinValue ? val : val.ToLocalTime(); return  val; }
		}

		/// <summary>
		/// DischargeDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual DateTime? DischargeDateTimeNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["DischargeDateTime"];
					return val == DBNull.Value ? (DateTime?)null : DischargeDateTime;
				});
			}
		}

		/// <summary>
		/// Inactive property
		/// </summary>
		/// <value>
		/// <c>[NotNull]</c> true if never returns null.
		/// </value>
		public virtual int Inactive
		{
			// This is read with _isNotNull: true because Inactive is one of the columns IsComplete
			// requires.
			get { return GetRowValue<int>("Inactive", true); }
		}

		/// <summary>
		/// ShowOnSchedule property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual bool ShowOnSchedule
		{
			get { return GetRowValue<bool>("ShowOnSchedule", false); }
		}

		/// <summary>
		/// ShowOnSchedule property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? ShowOnScheduleNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["ShowOnSchedule"];
					return val == DBNull.Value ? (bool?)null : ShowOnSchedule;
				});
			}
		}

		/// <summary>
		/// ShowOnDesktop property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual bool ShowOnDesktop
		{
			get { return GetRowValue<bool>("ShowOnDesktop", false); }
		}

		/// <summary>
		/// ShowOnDesktop property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? ShowOnDesktopNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["ShowOnDesktop"];
					return val == DBNull.Value ? (bool?)null : ShowOnDesktop;
				});
			}
		}

		/// <summary>
		/// CreatedDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual DateTime CreatedDateTime
		{
			// This follows the same rule as StartDateTime: MinValue passes through unchanged and
			// every other value is converted to local time.
			get { var val = GetRowValue<DateTime>("CreatedDateTime", false); val = val == DateTime.MinValue ? val : val.ToLocalTime(); return  val; }
		}

		/// <summary>
		/// CreatedDateTime property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual DateTime? CreatedDateTimeNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["CreatedDateTime"];
					return val == DBNull.Value ? (DateTime?)null : CreatedDateTime;
				});
			}
		}

		/// <summary>
		/// AppointmentTypeName property
		/// </summary>
		public virtual String AppointmentTypeName
		{
			get { return GetRowValue<String>("AppointmentTypeName", false); }
		}

		/// <summary>
		/// AppointmentStatusName property
		/// </summary>
		public virtual String AppointmentStatusName
		{
			get { return GetRowValue<String>("AppointmentStatusName", false); }
		}

		/// <summary>
		/// AccountUid property
		/// </summary>
		public virtual Guid AccountUid
		{
			get { return GetRowValue<Guid>("AccountUid", false); }
		}

		/// <summary>
		/// EligibilityStatus property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual EligibilityStatuss EligibilityStatus
		{
			// The stored short is returned as an EligibilityStatuss value, so 0 maps to Processing
			// and 5 maps to Expired.
			get { return GetRowValue<EligibilityStatuss>("EligibilityStatus", false); }
		}

		/// <summary>
		/// EligibilityStatus property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual EligibilityStatuss? EligibilityStatusNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["EligibilityStatus"];
					return val == DBNull.Value ? (EligibilityStatuss?)null : EligibilityStatus;
				});
			}
		}

		/// <summary>
		/// HasArpBalance property
		/// </summary>
		public virtual bool HasArpBalance
		{
			get { return GetRowValue<bool>("HasArpBalance", false); }
		}

		/// <summary>
		/// HasArpBalance property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? HasArpBalanceNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["HasArpBalance"];
					return val == DBNull.Value ? (bool?)null : HasArpBalance;
				});
			}
		}

		/// <summary>
		/// isCommitted property
		/// </summary>
		public virtual bool isCommitted
		{
			get { return GetRowValue<bool>("isCommitted", false); }
		}

		/// <summary>
		/// isCommitted property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? isCommittedNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["isCommitted"];
					return val == DBNull.Value ? (bool?)null : isCommitted;
				});
			}
		}

		/// <summary>
		/// AssociatedWithVisit property
		/// </summary>
		public virtual bool AssociatedWithVisit
		{
			get { return GetRowValue<bool>("AssociatedWithVisit", false); }
		}

		/// <summary>
		/// AssociatedWithVisit property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? AssociatedWithVisitNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["AssociatedWithVisit"];
					return val == DBNull.Value ? (bool?)null : AssociatedWithVisit;
				});
			}
		}

		/// <summary>
		/// ScheduleType property
		/// </summary>
		/// <value>
		/// <c>[NotNull]</c> true if never returns null.
		/// </value>
		public virtual ScheduleTypes ScheduleType
		{
			// This is read with _isNotNull: true because ScheduleType is one of the columns
			// IsComplete requires. The stored short is returned as a ScheduleTypes value.
			get { return GetRowValue<ScheduleTypes>("ScheduleType", true); }
		}

		/// <summary>
		/// CanCreateGroupVisit property
		/// </summary>
		public virtual bool CanCreateGroupVisit
		{
			get { return GetRowValue<bool>("CanCreateGroupVisit", false); }
		}

		/// <summary>
		/// CanCreateGroupVisit property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? CanCreateGroupVisitNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["CanCreateGroupVisit"];
					return val == DBNull.Value ? (bool?)null : CanCreateGroupVisit;
				});
			}
		}

		/// <summary>
		/// OtherPayerTypeCode property
		/// </summary>
		public virtual String OtherPayerTypeCode
		{
			get { return GetRowValue<String>("OtherPayerTypeCode", false); }
		}

		/// <summary>
		/// PlanMemberID property
		/// </summary>
		public virtual String PlanMemberID
		{
			get { return GetRowValue<String>("PlanMemberID", false); }
		}

		/// <summary>
		/// eligibilitySubscriberID property
		/// </summary>
		public virtual String eligibilitySubscriberID
		{
			get { return GetRowValue<String>("eligibilitySubscriberID", false); }
		}

		/// <summary>
		/// Gender property
		/// </summary>
		public virtual String Gender
		{
			get { return GetRowValue<String>("Gender", false); }
		}

		/// <summary>
		/// CollectionStatusUid property
		/// </summary>
		public virtual Guid CollectionStatusUid
		{
			get { return GetRowValue<Guid>("CollectionStatusUid", false); }
		}

		/// <summary>
		/// CollectionStatusName property
		/// </summary>
		public virtual String CollectionStatusName
		{
			get { return GetRowValue<String>("CollectionStatusName", false); }
		}

		/// <summary>
		/// CollectionAlerted property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual bool CollectionAlerted
		{
			get { return GetRowValue<bool>("CollectionAlerted", false); }
		}

		/// <summary>
		/// CollectionAlerted property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual bool? CollectionAlertedNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["CollectionAlerted"];
					return val == DBNull.Value ? (bool?)null : CollectionAlerted;
				});
			}
		}

		/// <summary>
		/// RoomType property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		public virtual short RoomType
		{
			get { return GetRowValue<short>("RoomType", false); }
		}

		/// <summary>
		/// RoomType property
		/// </summary>
		/// <value>
		/// <c>[CanBeNull]</c> true if may return null.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public virtual short? RoomTypeNull
		{
			[DebuggerStepThrough]
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = row["RoomType"];
					return val == DBNull.Value ? (short?)null : RoomType;
				});
			}
		}

		/// <summary>
		/// Appointment property
		/// </summary>
		public virtual Appointment Appointment
		{
			// Only the column read happens under the read lock. The related object is fetched
			// after the lock is released, and a DBNull key yields null without any lookup.
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["AppointmentUid"]); return val == DBNull.Value ? null : (Appointment)GetRelatedObject("Appointment", val); }
			// The setter copies the related object's AppointmentUid into this row's AppointmentUid
			// column.
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}

		/// <summary>
		/// Appointment property (which supports the Preference rules)
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
            // Delete this comment or use it as marker to prevent regeneration of this property.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = row["AppointmentUid"]; return val == DBNull.Value ? null : Context.GetObjectFromTable<Appointment>(val, ObjectContext.LoadRules.Preferred); }); }
			// This setter is identical to the setter on Appointment. Only the getter applies the
			// BothPreferred load rules.
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}

		/// <summary>
		/// AppointmentStatus property
		/// </summary>
		public virtual ListAppointmentStatus AppointmentStatus
		{
			// The related object is looked up under the name "ListAppointmentStatus", which is
			// different from the relation name "AppointmentStatus" registered in the constructor.
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["AppointmentStatusUid"]); return val == DBNull.Value ? null : (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", val); }
			set { SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid"); }
		}

		/// <summary>
		/// AppointmentStatus property (which supports the Preference rules)
		/// </summary>
		public virtual ListAppointmentStatus AppointmentStatusPreferred
		{
            // Delete this comment or use it as marker to prevent regeneration of this property.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = row["AppointmentStatusUid"]; return val == DBNull.Value ? null : Context.GetObjectFromTable<ListAppointmentStatus>(val, ObjectContext.LoadRules.Preferred); }); }
			set { SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid"); }
		}

		/// <summary>
		/// AppointmentType property
		/// </summary>
		public virtual ListAppointmentType AppointmentType
		{
			// The related object is looked up under the name "ListAppointmentType", which is
			// different from the relation name "AppointmentType".
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["AppointmentTypeUid"]); return val == DBNull.Value ? null : (ListAppointmentType)GetRelatedObject("ListAppointmentType", val); }
			set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
		}

		/// <summary>
		/// AppointmentType property (which supports the Preference rules)
		/// </summary>
		public virtual ListAppointmentType AppointmentTypePreferred
		{
            // Delete this comment or use it as marker to prevent regeneration of this property.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = row["AppointmentTypeUid"]; return val == DBNull.Value ? null : Context.GetObjectFromTable<ListAppointmentType>(val, ObjectContext.LoadRules.Preferred); }); }
			set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
		}

		/// <summary>
		/// CallConfirmStatus property
		/// </summary>
		public virtual ListMisc CallConfirmStatus
		{
			// The related object is looked up under the name "ListMisc", which is different from
			// the relation name "CallConfirmStatus" registered in the constructor.
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["CallConfirmStatusUid"]); return val == DBNull.Value ? null : (ListMisc)GetRelatedObject("ListMisc", val); }
			// The key on the related side is MiscUid, not CallConfirmStatusUid. The setter copies
			// that value into this row's CallConfirmStatusUid column.
			set { SetRelatedObject(value, "CallConfirmStatusUid", "MiscUid"); }
		}

		/// <summary>
		/// CallConfirmStatus property (which supports the Preference rules)
		/// </summary>
		public virtual ListMisc CallConfirmStatusPreferred
		{
            // Delete this comment or use it as marker to prevent regeneration of this property.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = row["CallConfirmStatusUid"]; return val == DBNull.Value ? null : Context.GetObjectFromTable<ListMisc>(val, ObjectContext.LoadRules.Preferred); }); }
			// The key on the related side is MiscUid, not CallConfirmStatusUid. The setter copies
			// that value into this row's CallConfirmStatusUid column.
			set { SetRelatedObject(value, "CallConfirmStatusUid", "MiscUid"); }
		}

		/// <summary>
		/// ServiceSite property
		/// </summary>
		public virtual ListServiceSite ServiceSite
		{
			// The related object is looked up under the name "ListServiceSite", which is different
			// from the relation name "ServiceSite".
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["ServiceSiteUid"]); return val == DBNull.Value ? null : (ListServiceSite)GetRelatedObject("ListServiceSite", val); }
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}

		/// <summary>
		/// ServiceSite property (which supports the Preference rules)
		/// </summary>
		public virtual ListServiceSite ServiceSitePreferred
		{
            // Delete this comment or use it as marker to prevent regeneration of this property.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = row["ServiceSiteUid"]; return val == DBNull.Value ? null : Context.GetObjectFromTable<ListServiceSite>(val, ObjectContext.LoadRules.Preferred); }); }
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}

		#region enum ViewAppointment_EligibilityStatus

		/// <summary>
		/// Enum values for ViewAppointment_EligibilityStatus property
		/// </summary>
		public enum EligibilityStatuss : short
		{
			/// <summary>
			/// Enum value Processing
			/// </summary>
			Processing = 0,

			/// <summary>
			/// Enum value Active Coverage
			/// </summary>
			ActiveCoverage = 1,

			/// <summary>
			/// Enum value Inactive Coverage
			/// </summary>
			InactiveCoverage = 2,

			/// <summary>
			/// Enum value Error
			/// </summary>
			Error = 3,

			/// <summary>
			/// Enum value Unknown
			/// </summary>
			Unknown = 4,

			/// <summary>
			/// Enum value Expired
			/// </summary>
			Expired = 5
		}

		#endregion enum ViewAppointment_EligibilityStatus

		#region enum ViewAppointment_ScheduleType

		/// <summary>
		/// Enum values for ViewAppointment_ScheduleType property
		/// </summary>
		public enum ScheduleTypes : short
		{
			/// <summary>
			/// Enum value Patient Visit
			/// </summary>
			PatientVisit = 0,

			/// <summary>
			/// Enum value Event
			/// </summary>
			Event = 1,

			/// <summary>
			/// Enum value Blocking Event
			/// </summary>
			BlockingEvent = 2,

			/// <summary>
			/// Enum value Group Visit
			/// </summary>
			GroupVisit = 3
		}

		#endregion enum ViewAppointment_ScheduleType

		#endregion Generated properties

		#region Generated relations

		#region Reverse relations

		/// <summary>
		/// Get list of Visit objects that are related to this ViewAppointment object by using the VisitAppointment relation.
		/// </summary>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public VisitRelation VisitAppointment
		{
			[DebuggerStepThrough]
			get { return _VisitAppointment; }
		}
		#endregion Reverse relations

#endregion Generated relations

		#region Generated business object specific methods

        /// <summary>
        /// Tests whether the DB value of a property is System.DBNull or not
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>True if equal to System.DBNull.Value. Otherwise false.</returns>
        public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the table's read lock. Names not listed here fall to the
			// default case and report false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					// Delete this comment or use it as marker to prevent regeneration of this method.
					case "AppointmentUid": return (row["AppointmentUid"] == DBNull.Value);
					case "AppointmentTypeUid": return (row["AppointmentTypeUid"] == DBNull.Value);
					case "AppointmentStatusUid": return (row["AppointmentStatusUid"] == DBNull.Value);
					case "CalendarUid": return (row["CalendarUid"] == DBNull.Value);
					case "Calendar": return (row["Calendar"] == DBNull.Value);
					case "TimeZone": return (row["TimeZone"] == DBNull.Value);
					case "ProviderUid": return (row["ProviderUid"] == DBNull.Value);
					case "Provider": return (row["Provider"] == DBNull.Value);
					case "ServiceSiteUid": return (row["ServiceSiteUid"] == DBNull.Value);
					case "PatientUid": return (row["PatientUid"] == DBNull.Value);
					case "StartDateTime": return (row["StartDateTime"] == DBNull.Value);
					case "EndDateTime": return (row["EndDateTime"] == DBNull.Value);
					case "FullName": return (row["FullName"] == DBNull.Value);
					case "Birthdate": return (row["Birthdate"] == DBNull.Value);
					case "MedicalRecordNumber": return (row["MedicalRecordNumber"] == DBNull.Value);
					case "Reason": return (row["Reason"] == DBNull.Value);
					case "PhoneNumber": return (row["PhoneNumber"] == DBNull.Value);
					// Address1 and the two phone properties always report false here. These are
					// custom-type properties that are never treated as DBNull by this check.
					case "Address1": return false;
					case "AddressString": return (row["AddressString"] == DBNull.Value);
					case "Phone1": return false;
					case "Phone2": return false;
					case "Name": return (row["Name"] == DBNull.Value);
					case "CallConfirmStatusUid": return (row["CallConfirmStatusUid"] == DBNull.Value);
					case "ApptStatusColor": return (row["ApptStatusColor"] == DBNull.Value);
					case "ApptTypeColor": return (row["ApptTypeColor"] == DBNull.Value);
					case "CheckinDateTime": return (row["CheckinDateTime"] == DBNull.Value);
					case "DischargeDateTime": return (row["DischargeDateTime"] == DBNull.Value);
					case "Inactive": return (row["Inactive"] == DBNull.Value);
					case "ShowOnSchedule": return (row["ShowOnSchedule"] == DBNull.Value);
					case "ShowOnDesktop": return (row["ShowOnDesktop"] == DBNull.Value);
					case "CreatedDateTime": return (row["CreatedDateTime"] == DBNull.Value);
					case "AppointmentTypeName": return (row["AppointmentTypeName"] == DBNull.Value);
					case "AppointmentStatusName": return (row["AppointmentStatusName"] == DBNull.Value);
					case "AccountUid": return (row["AccountUid"] == DBNull.Value);
					case "EligibilityStatus": return (row["EligibilityStatus"] == DBNull.Value);
					case "HasArpBalance": return (row["HasArpBalance"] == DBNull.Value);
					case "isCommitted": return (row["isCommitted"] == DBNull.Value);
					case "AssociatedWithVisit": return (row["AssociatedWithVisit"] == DBNull.Value);
					case "ScheduleType": return (row["ScheduleType"] == DBNull.Value);
					case "CanCreateGroupVisit": return (row["CanCreateGroupVisit"] == DBNull.Value);
					case "OtherPayerTypeCode": return (row["OtherPayerTypeCode"] == DBNull.Value);
					case "PlanMemberID": return (row["PlanMemberID"] == DBNull.Value);
					case "eligibilitySubscriberID": return (row["eligibilitySubscriberID"] == DBNull.Value);
					case "Gender": return (row["Gender"] == DBNull.Value);
					case "CollectionStatusUid": return (row["CollectionStatusUid"] == DBNull.Value);
					case "CollectionStatusName": return (row["CollectionStatusName"] == DBNull.Value);
					case "CollectionAlerted": return (row["CollectionAlerted"] == DBNull.Value);
					case "RoomType": return (row["RoomType"] == DBNull.Value);
					// Relation names such as Appointment are not listed, so they also fall to this
					// default and report false.
					default: return false;
				}
			});
		}

		/// <summary>
		/// Tests whether the object can be save to database.
		/// </summary>
		/// <value>
		/// True if the object is complete and can be saved. Otherwise false.
		/// </value>
		// Delete this comment or use it as marker to prevent regeneration of this property.
		public override bool IsComplete
		{
			get
			{
				// Only these four columns must be non-null for the row to count as complete; every
				// other column may be DBNull. The row is read here without the table read lock
				// that the other row accessors take.
				return (row["AppointmentUid"] != DBNull.Value && row["CalendarUid"] != DBNull.Value && row["Inactive"] != DBNull.Value && row["ScheduleType"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Returns the property value given its name.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Property value. Null if the property has DBNull.Value</returns>
		public override object GetProperty(String propName)
		{
			// The Guid properties are returned without a DBNull check. What GetRowValue returns
			// for a null Guid column therefore passes straight through, and no null is produced
			// for those columns.
			switch (propName)
			{
				// Delete this comment or use it as marker to prevent regeneration of this method.
				case "AppointmentUid": return AppointmentUid;
				case "AppointmentTypeUid": return AppointmentTypeUid;
				case "AppointmentStatusUid": return AppointmentStatusUid;
				case "CalendarUid": return CalendarUid;
				// DBNull is mapped to a null object here so callers can tell a missing value from
				// the type's default.
				case "Calendar": return (row["Calendar"] == DBNull.Value ? (object)null : Calendar);
				case "TimeZone": return (row["TimeZone"] == DBNull.Value ? (object)null : TimeZone);
				case "ProviderUid": return ProviderUid;
				case "Provider": return (row["Provider"] == DBNull.Value ? (object)null : Provider);
				case "ServiceSiteUid": return ServiceSiteUid;
				case "PatientUid": return PatientUid;
				case "StartDateTime": return (row["StartDateTime"] == DBNull.Value ? (object)null : StartDateTime);
				case "EndDateTime": return (row["EndDateTime"] == DBNull.Value ? (object)null : EndDateTime);
				case "FullName": return (row["FullName"] == DBNull.Value ? (object)null : FullName);
				case "Birthdate": return (row["Birthdate"] == DBNull.Value ? (object)null : Birthdate);
				case "MedicalRecordNumber": return (row["MedicalRecordNumber"] == DBNull.Value ? (object)null : MedicalRecordNumber);
				case "Reason": return (row["Reason"] == DBNull.Value ? (object)null : Reason);
				case "PhoneNumber": return (row["PhoneNumber"] == DBNull.Value ? (object)null : PhoneNumber);
				// The custom types are returned as their wrapper objects, which creates them on
				// first access.
				case "Address1": return Address1;
				case "AddressString": return (row["AddressString"] == DBNull.Value ? (object)null : AddressString);
				case "Phone1": return Phone1;
				case "Phone2": return Phone2;
				case "Name": return (row["Name"] == DBNull.Value ? (object)null : Name);
				case "CallConfirmStatusUid": return CallConfirmStatusUid;
				case "ApptStatusColor": return (row["ApptStatusColor"] == DBNull.Value ? (object)null : ApptStatusColor);
				case "ApptTypeColor": return (row["ApptTypeColor"] == DBNull.Value ? (object)null : ApptTypeColor);
				case "CheckinDateTime": return (row["CheckinDateTime"] == DBNull.Value ? (object)null : CheckinDateTime);
				case "DischargeDateTime": return (row["DischargeDateTime"] == DBNull.Value ? (object)null : DischargeDateTime);
				case "Inactive": return (row["Inactive"] == DBNull.Value ? (object) null : Inactive);
				case "ShowOnSchedule": return (row["ShowOnSchedule"] == DBNull.Value ? (object)null : ShowOnSchedule);
				case "ShowOnDesktop": return (row["ShowOnDesktop"] == DBNull.Value ? (object)null : ShowOnDesktop);
				case "CreatedDateTime": return (row["CreatedDateTime"] == DBNull.Value ? (object)null : CreatedDateTime);
				case "AppointmentTypeName": return (row["AppointmentTypeName"] == DBNull.Value ? (object)null : AppointmentTypeName);
				case "AppointmentStatusName": return (row["AppointmentStatusName"] == DBNull.Value ? (object)null : AppointmentStatusName);
				case "AccountUid": return AccountUid;
				case "EligibilityStatus": return (row["EligibilityStatus"] == DBNull.Value ? (object)null : EligibilityStatus);
				case "HasArpBalance": return (row["HasArpBalance"] == DBNull.Value ? (object)null : HasArpBalance);
				case "isCommitted": return (row["isCommitted"] == DBNull.Value ? (object)null : isCommitted);
				case "AssociatedWithVisit": return (row["AssociatedWithVisit"] == DBNull.Value ? (object)null : AssociatedWithVisit);
				case "ScheduleType": return (row["ScheduleType"] == DBNull.Value ? (object)null : ScheduleType);
				case "CanCreateGroupVisit": return (row["CanCreateGroupVisit"] == DBNull.Value ? (object)null : CanCreateGroupVisit);
				case "OtherPayerTypeCode": return (row["OtherPayerTypeCode"] == DBNull.Value ? (object)null : OtherPayerTypeCode);
				case "PlanMemberID": return (row["PlanMemberID"] == DBNull.Value ? (object)null : PlanMemberID);
				case "eligibilitySubscriberID": return (row["eligibilitySubscriberID"] == DBNull.Value ? (object)null : eligibilitySubscriberID);
				case "Gender": return (row["Gender"] == DBNull.Value ? (object)null : Gender);
				case "CollectionStatusUid": return CollectionStatusUid;
				case "CollectionStatusName": return (row["CollectionStatusName"] == DBNull.Value ? (object)null : CollectionStatusName);
				case "CollectionAlerted": return (row["CollectionAlerted"] == DBNull.Value ? (object)null : CollectionAlerted);
				case "RoomType": return (row["RoomType"] == DBNull.Value ? (object)null : RoomType);
				case "Appointment": return Appointment;
				case "AppointmentStatus": return AppointmentStatus;
				case "AppointmentType": return AppointmentType;
				case "CallConfirmStatus": return CallConfirmStatus;
				case "ServiceSite": return ServiceSite;
				// Any name not listed here is passed on to the base class's GetProperty.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Reloads the custom type properties with the values stored in the database
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Delete this comment or use it as marker to prevent regeneration of this method.
			if (address1 != null) 
			{
				Address temp = address1;
				// The handler is detached before the cache is cleared, so an Address the caller
				// still holds no longer reports its changes to this object.
				if (temp != null) temp.PropertyChanged -= base.CustomTypePropertyChanged;
				// Clearing the field makes the next read of Address1 build a fresh wrapper from
				// the row.
				address1 = null;
			}
			if (phone1 != null) 
			{
				Phone temp = phone1;
				// The handler is detached so a Phone the caller still holds no longer reports its
				// changes to this object.
				if (temp != null) temp.PropertyChanged -= base.CustomTypePropertyChanged;
				phone1 = null;
			}
			if (phone2 != null) 
			{
				Phone temp = phone2;
				// The handler is detached so a Phone the caller still holds no longer reports its
				// changes to this object.
				if (temp != null) temp.PropertyChanged -= base.CustomTypePropertyChanged;
				phone2 = null;
			}
		}

		// Delete this comment or use it as marker to prevent regeneration of this method.
		public override void Validate()
		{
			// The cached custom types are written back into their row columns before base
			// validation runs, so validation sees their current values. A wrapper that was never
			// accessed leaves its column untouched.
			if (address1 != null) row["Address1"] = address1.Serialize();
			if (phone1 != null) row["Phone1"] = phone1.Serialize();
			if (phone2 != null) row["Phone2"] = phone2.Serialize();
			// The base check runs last, after the serialized custom values are in the row.
			base.Validate();
		}

		#endregion Generated business object specific methods

		#region Custom Type definition

		/// <summary>
		/// The Address property
		/// </summary>
		protected Address address1;

		/// <summary>
		/// The Phone property
		/// </summary>
		protected Phone phone1;

		/// <summary>
		/// The Phone property
		/// </summary>
		protected Phone phone2;

		#endregion Custom Type definition
	}
}
