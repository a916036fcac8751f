/*
 * Wraps one DataRow of the RelAppointmentResourceAppointment table as an entity that links two
 * appointments. It exposes the five columns as typed properties and the two foreign keys as
 * Appointment lookups. For a new row, the constructor fills in the key and the timestamp and
 * registers the relations that later lookups use by name. GetProperty, SetProperty and
 * IsDBNullValue map property-name strings onto the same columns for generic callers. Most direct
 * Row accesses take the context's EntityObjectLock for this table's name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Framework;
	using Neo.Core.Util;
	using Neo.Core;

	/// <summary>
	/// This object represents the properties and methods of a RelAppointmentResourceAppointment.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAppointmentResourceAppointmentBase : Neo.Framework.EntityObject<RelAppointmentResourceAppointment>
	{
		/// <summary>
		/// Relation object for the view rows that share this row's
		/// RelAppointmentResourceAppointmentUid. It is built once in the constructor and returned
		/// as is by the public property of the same name.
		/// </summary>
		private readonly ViewResourceAppointmentRelation _ViewResourceAppointmentRelAppointmentResourceAppointment;
		public RelAppointmentResourceAppointmentBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows. Each column is set only while it is
			// DBNull, so a key or date the caller already supplied is kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (this.Row["RelAppointmentResourceAppointmentUid"] == System.DBNull.Value)
						Row["RelAppointmentResourceAppointmentUid"] = System.Guid.NewGuid();
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			_ViewResourceAppointmentRelAppointmentResourceAppointment = new ViewResourceAppointmentRelation(this, "ViewResourceAppointmentRelAppointmentResourceAppointment", System.Data.Rule.None, System.Data.Rule.None);
            // Each relation is registered under the name EntityMap.GetRelationInfo looks up. The
            // two Appointment relations are registered by name only, without a relation object.
            AddRelation<ViewResourceAppointment>("ViewResourceAppointmentRelAppointmentResourceAppointment", EntityMap.GetRelationInfo("ViewResourceAppointmentRelAppointmentResourceAppointment"), _ViewResourceAppointmentRelAppointmentResourceAppointment);
			AddRelation("ResourceAppointment", EntityMap.GetRelationInfo("ResourceAppointment"));
			AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
		}

		public virtual System.Guid RelAppointmentResourceAppointmentUid
		{
			get { return GetRowValue<System.Guid>("RelAppointmentResourceAppointmentUid", false);}
			set { SetRowValue<System.Guid>("RelAppointmentResourceAppointmentUid", value); }
		}
		public virtual System.Guid ResourceAppointmentUid
		{
			get { return GetRowValue<System.Guid>("ResourceAppointmentUid", false);}
			set { SetRowValue<System.Guid>("ResourceAppointmentUid", value); }
		}
		public virtual System.Guid AppointmentUid
		{
			get { return GetRowValue<System.Guid>("AppointmentUid", false);}
			set { SetRowValue<System.Guid>("AppointmentUid", value); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get {
				// The column holds UTC. DateTime.MinValue passes through unconverted as an empty
				// marker, and any other value is shifted to local time: 08:00 stored, read in a
				// UTC+2 zone, returns 10:00.
				var utcTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return utcTime == System.DateTime.MinValue
                    ? utcTime
                    : utcTime.ToLocalTime();
			}
			set {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Mirror of the getter: MinValue is stored as is, and other values go through
				// ToUniversalTime, which treats an Unspecified kind as local. So 10:00 set in a
				// UTC+2 zone is stored as 08:00.
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#region Relationships

		public virtual Appointment ResourceAppointment
		{
			// Only the key read happens under the read lock; the fetch runs after the lock is
			// released. The lookup goes through the relation named Appointment with the
			// ResourceAppointmentUid value, so it resolves to an Appointment row.
			get { var pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ResourceAppointmentUid"]);
				if (pk != DBNull.Value)
					return (Appointment) GetRelatedObject("Appointment", pk);
				else
					return null;
			}
			set {  SetRelatedObject(value, "ResourceAppointmentUid", "AppointmentUid"); }
		}

		/// <summary>
		/// Get or Set a Appointment object 
		/// by accessing the pre-cached value in the object.
		/// </summary>
		public virtual Appointment ResourceAppointmentPreferred
		{
			get
			{
				// Unlike ResourceAppointment, both the key read and the fetch happen inside one
				// read lock. The object comes from Context.GetObjectFromTable with
				// LoadRules.Preferred rather than from GetRelatedObject.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var pk = Row["ResourceAppointmentUid"];
					if (pk != DBNull.Value)
						return Context.GetObjectFromTable<Appointment>(pk, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set {  SetRelatedObject(value, "ResourceAppointmentUid", "AppointmentUid"); }
		}
		public virtual Appointment Appointment
		{
			get { var pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AppointmentUid"]);
				if (pk != DBNull.Value)
					return (Appointment) GetRelatedObject("Appointment", pk);
				else
					return null;
			}
			set {  SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}

		/// <summary>
		/// Get or Set a Appointment object 
		/// by accessing the pre-cached value in the object.
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var pk = Row["AppointmentUid"];
					if (pk != DBNull.Value)
						return Context.GetObjectFromTable<Appointment>(pk, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set {  SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
		}
		#endregion
		#region Generic Object Support

		/// <summary>
		/// Provides access to the ViewResourceAppointment to handle its relationship to this object.
		/// </summary>
		public ViewResourceAppointmentRelation ViewResourceAppointmentRelAppointmentResourceAppointment { get { return _ViewResourceAppointmentRelAppointmentResourceAppointment; } }

		public override bool IsDBNullValue(string propName)
		{
			// Checks the raw row, so a null column can be detected even though the typed getters
			// return a Guid or DateTime. Names outside the five columns, relation names included,
			// return false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "RelAppointmentResourceAppointmentUid":
						return Row["RelAppointmentResourceAppointmentUid"] == System.DBNull.Value;
					case "ResourceAppointmentUid":
						return Row["ResourceAppointmentUid"] == System.DBNull.Value;
					case "AppointmentUid":
						return Row["AppointmentUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		public override bool IsComplete 
		{
			get {
				// Only the key and the two foreign keys must be set. LastModifiedDate and
				// LastModifiedByUid are not checked here.
				return Row["RelAppointmentResourceAppointmentUid"] != System.DBNull.Value
                       && Row["ResourceAppointmentUid"] != System.DBNull.Value
                       && Row["AppointmentUid"] != System.DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
            switch (propName)
            {
                case "RelAppointmentResourceAppointmentUid":
                    return RelAppointmentResourceAppointmentUid;
                case "ResourceAppointmentUid":
                    return ResourceAppointmentUid;
                case "AppointmentUid":
                    return AppointmentUid;
                case "LastModifiedDate":
                    // A DBNull date is reported as null; a non-null value comes back through the
                    // getter in local time.
                    return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "ResourceAppointment":
                    return ResourceAppointment;
                case "Appointment":
                    return Appointment;
                default:
                    return base.GetProperty(propName);
            }
		}

		public override void SetProperty(string propName, object value)
		{
            switch (propName)
            {
                case "RelAppointmentResourceAppointmentUid":
                    // null becomes Guid.Empty, not DBNull. Any other value goes through
                    // Convert.ChangeType, which throws if it cannot produce a Guid.
                    RelAppointmentResourceAppointmentUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
                    break;
                case "ResourceAppointmentUid":
                    ResourceAppointmentUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
                    break;
                case "AppointmentUid":
                    AppointmentUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
                    break;
                case "LastModifiedDate":
                    // The typed setter cannot express null, so null writes DBNull straight into
                    // the row under the write lock and skips the UTC conversion.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
		}
		#endregion
	}
}
