/*
 * Wraps one row of the ListCalendarTemplateDaySlot table as a typed entity object. Scalar
 * properties read and write the row through GetRowValue and SetRowValue. The two relation
 * properties turn the AppointmentTypeUid and CalendarTemplateDayUid keys into related objects.
 * Several direct row reads and writes run inside the context's read or write lock for this table,
 * keyed by the map's table name. GetProperty and SetProperty give access by name, turning DBNull
 * into null on the way out and null into DBNull or Guid.Empty on the way in. LastModifiedDate is
 * kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// DO NOT CUSTOMIZE THIS CLASS. THIS IS REGENERATED EVERY TIME WE BUILD. CUSTOMIZE CLASS DERIVED FROM THIS (ex: AppointmentType.cs).

	[ExcludeFromCodeCoverage]
	public class ListCalendarTemplateDaySlotBase : Neo.Framework.EntityObject<ListCalendarTemplateDaySlot>
	{


		/// <summary>
		/// For a newly created object, fills defaults under the table's write lock: a new Guid key,
		/// DisplayOrder 0, Inactive false, and LastModifiedDate set to the current UTC time. Only
		/// fields holding DBNull are filled, so values already in the row stay. Both relations are
		/// then registered for every object, new or loaded, by names the entity map must supply.
		/// </summary>
		public ListCalendarTemplateDaySlotBase(DataRow aRow, ObjectContext aContext) :
			base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["CalendarTemplateDaySlotUid"] == DBNull.Value)  Row["CalendarTemplateDaySlotUid"] = System.Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value)  Row["DisplayOrder"] = (short)0;
					if (Row["Inactive"] == DBNull.Value)  Row["Inactive"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)  Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				);

			}
			
			this.AddRelation("AppointmentType", base.EntityMap.GetRelationInfo("AppointmentType"));
			this.AddRelation("CalendarTemplateDay", base.EntityMap.GetRelationInfo("CalendarTemplateDay"));
		}

        #region Property: CalendarTemplateDaySlotUid

		public virtual System.Guid CalendarTemplateDaySlotUid
		{
			get { return GetRowValue<System.Guid>("CalendarTemplateDaySlotUid", false); }
			set { SetRowValue<System.Guid>( "CalendarTemplateDaySlotUid", value, true); }
		}


        #endregion

        #region Property: CalendarTemplateDayUid

		public virtual System.Guid CalendarTemplateDayUid
		{
			get { return GetRowValue<System.Guid>("CalendarTemplateDayUid", false); }
			set { SetRowValue<System.Guid>( "CalendarTemplateDayUid", value, true); }
		}


        #endregion

        #region Property: AppointmentTypeUid

		public virtual System.Guid AppointmentTypeUid
		{
			get { return GetRowValue<System.Guid>("AppointmentTypeUid", false); }
			set { SetRowValue<System.Guid>( "AppointmentTypeUid", value, true); }
		}


        #endregion

        #region Property: StartTime

		public virtual short StartTime
		{
			get { return GetRowValue<short>("StartTime", true); }
			set { SetRowValue<short>( "StartTime", value, true); }
		}


        #endregion

        #region Property: EndTime

		public virtual short EndTime
		{
			get { return GetRowValue<short>("EndTime", true); }
			set { SetRowValue<short>( "EndTime", value, true); }
		}


        #endregion

        #region Property: DisplayOrder

		public virtual short DisplayOrder
		{
			get { return GetRowValue<short>("DisplayOrder", true); }
			set { SetRowValue<short>( "DisplayOrder", value, true); }
		}


        #endregion

        #region Property: Inactive

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>( "Inactive", value, true); }
		}


        #endregion

        #region Property: LastModifiedByUid

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>( "LastModifiedByUid", value, false); }
		}


        #endregion

        #region Property: LastModifiedDate

		/// <summary>
		/// Stored as UTC and returned in local time; DateTime.MinValue passes through unchanged
		/// both ways, so an empty date is not shifted. For example, 12:00 UTC in the row reads as
		/// 14:00 on a machine at UTC+2, and setting 14:00 there stores 12:00. ToUniversalTime
		/// treats a value whose Kind is Unspecified as local.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { 
					DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
					if (dt != System.DateTime.MinValue)
						return 	dt.ToLocalTime();
					else
						return	dt;
				}

			set { 
					System.DateTime nd = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					SetRowValue<System.DateTime>(
						"LastModifiedDate", 
						nd == System.DateTime.MinValue ? nd : nd.ToUniversalTime(), 
						true);
				}
		}


        #endregion

        #region Property: AppointmentType

		/// <summary>
		/// Reads the key under the read lock and returns null when it is DBNull; otherwise
		/// GetRelatedObject looks it up under the type name ListAppointmentType. The setter passes
		/// the related object and the key column name, on both sides, to SetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAppointmentType AppointmentType
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AppointmentTypeUid"]);
				if (val == DBNull.Value)
					return null;

				return (cyviRix.Prm.BusinessObject.ListAppointmentType) GetRelatedObject( "ListAppointmentType", val);
			}
			set { 
				SetRelatedObject( (Neo.Core.IEntityObject) value, "AppointmentTypeUid", "AppointmentTypeUid"); 
				}
		}
		
		/// <summary>
		/// Uses the same key as AppointmentType, but the whole lookup, including the fetch from the
		/// context with LoadRules.Preferred, runs inside the read lock. The setter is identical to
		/// the one on AppointmentType.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAppointmentType AppointmentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["AppointmentTypeUid"];

					if (val != DBNull.Value)
					{
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListAppointmentType>(val, ObjectContext.LoadRules.Preferred);
					}

					return null;
				});
			}
			set
			{
				SetRelatedObject( (Neo.Core.IEntityObject) value, "AppointmentTypeUid", "AppointmentTypeUid");
			}
		}

        #endregion

        #region Property: CalendarTemplateDay

		/// <summary>
		/// Follows the same pattern as AppointmentType, for the owning day reached through
		/// CalendarTemplateDayUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCalendarTemplateDay CalendarTemplateDay
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CalendarTemplateDayUid"]);
				if (val == DBNull.Value)
					return null;

				return (cyviRix.Prm.BusinessObject.ListCalendarTemplateDay) GetRelatedObject( "ListCalendarTemplateDay", val);
			}
			set { 
				SetRelatedObject( (Neo.Core.IEntityObject) value, "CalendarTemplateDayUid", "CalendarTemplateDayUid"); 
				}
		}
		
		/// <summary>
		/// Preferred-rule variant of CalendarTemplateDay, done wholly inside the read lock like
		/// AppointmentTypePreferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCalendarTemplateDay CalendarTemplateDayPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["CalendarTemplateDayUid"];

					if (val != DBNull.Value)
					{
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListCalendarTemplateDay>(val, ObjectContext.LoadRules.Preferred);
					}

					return null;
				});
			}
			set
			{
				SetRelatedObject( (Neo.Core.IEntityObject) value, "CalendarTemplateDayUid", "CalendarTemplateDayUid");
			}
		}

        #endregion

		/// <summary>
		/// True only when the named column holds DBNull; relation names and unknown names return
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
				case "CalendarTemplateDaySlotUid":
					return Row["CalendarTemplateDaySlotUid"] == DBNull.Value;
				case "CalendarTemplateDayUid":
					return Row["CalendarTemplateDayUid"] == DBNull.Value;
				case "AppointmentTypeUid":
					return Row["AppointmentTypeUid"] == DBNull.Value;
				case "StartTime":
					return Row["StartTime"] == DBNull.Value;
				case "EndTime":
					return Row["EndTime"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
				}
			});
		}

        /// <summary>
        /// Every column except LastModifiedByUid and LastModifiedDate must be non-null. A row just
        /// built by the constructor still lacks CalendarTemplateDayUid, AppointmentTypeUid,
        /// StartTime and EndTime, so it stays incomplete until those four are set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				return Row["CalendarTemplateDaySlotUid"] != DBNull.Value 
						&&  Row["CalendarTemplateDayUid"] != DBNull.Value 
						&&  Row["AppointmentTypeUid"] != DBNull.Value 
						&&  Row["StartTime"] != DBNull.Value 
						&&  Row["EndTime"] != DBNull.Value 
						&&  Row["DisplayOrder"] != DBNull.Value 
						&&  Row["Inactive"] != DBNull.Value ;
            }
        }
        
		/// <summary>
		/// Guid columns are returned through their properties without a DBNull check, while the
		/// short, bool and date columns return null when the row holds DBNull. LastModifiedDate
		/// comes back in local time through its property. Relation names return the related object,
		/// and other names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "CalendarTemplateDaySlotUid":
				return CalendarTemplateDaySlotUid;
			case "CalendarTemplateDayUid":
				return CalendarTemplateDayUid;
			case "AppointmentTypeUid":
				return AppointmentTypeUid;
			case "StartTime":
				return Row["StartTime"] != DBNull.Value ? (object) StartTime : null as object;
			case "EndTime":
				return Row["EndTime"] != DBNull.Value ? (object) EndTime : null as object;
			case "DisplayOrder":
				return Row["DisplayOrder"] != DBNull.Value ? (object) DisplayOrder : null as object;

			case "Inactive":
				return Row["Inactive"] != DBNull.Value ? (object) Inactive : null as object;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] != DBNull.Value ? (object) LastModifiedDate : null as object;

			case "AppointmentType":
				return AppointmentType;
			case "CalendarTemplateDay":
				return CalendarTemplateDay;
			default:
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value becomes Guid.Empty for the three Guid columns, but DBNull, written under
		/// the write lock, for the other columns. Non-null values go through Convert.ChangeType and
		/// then the typed property, so LastModifiedDate is still converted to UTC. For example, an
		/// int 40000 for StartTime throws OverflowException, because it exceeds the short maximum
		/// of 32767. A value that is already a Guid is accepted as it is.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "CalendarTemplateDaySlotUid":
				CalendarTemplateDaySlotUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				return;
			case "CalendarTemplateDayUid":
				CalendarTemplateDayUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				return;
			case "AppointmentTypeUid":
				AppointmentTypeUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				return;
			case "StartTime":
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StartTime"] = DBNull.Value);
				else
					StartTime = (short) Convert.ChangeType( value, typeof(short) );
				return;
			case "EndTime":
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EndTime"] = DBNull.Value);
				else
					EndTime = (short) Convert.ChangeType( value, typeof(short) );
				return;
			case "DisplayOrder":
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
				else
					DisplayOrder = (short) Convert.ChangeType( value, typeof(short) );
				return;


			case "Inactive":
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
				else
					Inactive = (bool) Convert.ChangeType( value, typeof(bool) );

				return;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				return;
			case "LastModifiedDate":
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				else
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));

				return;
			default: 
				base.SetProperty(propName, value);
				return;
			}
		}

 
	}   
}
