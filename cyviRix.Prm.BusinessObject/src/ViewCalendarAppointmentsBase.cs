/*
 * Gives typed, read-only access to one row of the ViewCalendarAppointments view held in an
 * ObjectContext. Plain getters read the row through GetRowValue. The two date getters turn stored
 * values into local time, except for DateTime.MinValue. The *Null variants check for DBNull under
 * the context's read lock on this table and then hand off to the plain getter. The Calendar
 * relation is registered in the constructor and is resolved through the context from the
 * CalendarUid column. GetProperty and IsDBNullValue give access by name, and nullable columns come
 * back as nullable boxes.
 */
using System;
using System.Data;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewCalendarAppointments

	[ExcludeFromCodeCoverage]
	public class ViewCalendarAppointmentsBase : EntityObject<ViewCalendarAppointments>
	{
		public ViewCalendarAppointmentsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var crTouchToLoadForCoverage = IsCreated;
			// The name "Calendar" must match the key that
			// ViewCalendarAppointmentsMap.GetRelationInfos uses, or the lookup finds no relation
			// info.
			AddRelation("Calendar", EntityMap.GetRelationInfo("Calendar"));
		}

		#region Properties

		public virtual Guid AppointmentUid
		{
			get { return GetRowValue<Guid>("AppointmentUid", false); }
		}

		public virtual Guid CalendarUid
		{
			get { return GetRowValue<Guid>("CalendarUid", false); }
		}

		public virtual DateTime StartDateTime
		{
			get
			{
				var dt = GetRowValue<DateTime>("StartDateTime", false);
				// The map marks this column as UTC, so a value stored as 14:00 comes back as 15:00
				// on a machine at UTC+1. MinValue is passed back unchanged, so the empty-date
				// sentinel still compares equal to DateTime.MinValue.
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
		}

		public virtual DateTime? StartDateTimeNull
		{
			// Returns null when the column holds DBNull; otherwise it returns the local-time value
			// from StartDateTime.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { var propertyValue = Row["StartDateTime"]; if (propertyValue == DBNull.Value) return null; return StartDateTime; }); }
		}

		public virtual DateTime EndDateTime
		{
			get
			{
				var dt = GetRowValue<DateTime>("EndDateTime", false);
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
		}

		public virtual DateTime? EndDateTimeNull
		{
			// Works like StartDateTimeNull, but for the EndDateTime column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { var propertyValue = Row["EndDateTime"]; if (propertyValue == DBNull.Value) return null; return EndDateTime; }); }
		}

		public virtual Guid AppointmentStatusUid
		{
			get { return GetRowValue<Guid>("AppointmentStatusUid", false); }
		}

		public virtual Guid AppointmentTypeUid
		{
			get { return GetRowValue<Guid>("AppointmentTypeUid", false); }
		}

		public virtual bool Blocking
		{
			get { return GetRowValue<bool>("Blocking", false); }
		}

		public virtual Boolean? BlockingNull
		{
			// Returns null for a DBNull Blocking column instead of the bool default that Blocking
			// would give.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () => { var propertyValue = Row["Blocking"]; if (propertyValue == DBNull.Value) return null; return Blocking; }); }
		}

		public virtual short ScheduleType
		{
			get { return GetRowValue<short>("ScheduleType", true); }
		}

		#endregion

		#region Relations

		public virtual cyviRix.Prm.BusinessObject.ListCalendar Calendar
		{
			get
			{
				// Only the key read happens under the lock. The calendar is then fetched by
				// GetRelatedObject, and the result is null when CalendarUid is DBNull.
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["CalendarUid"]; });
				if (value != DBNull.Value)
					return (ListCalendar)GetRelatedObject("ListCalendar", value);
				return null;
			}
			// Both relation properties assign through the same SetRelatedObject call, with
			// CalendarUid as both the local and the foreign column.
			set { SetRelatedObject(value, "CalendarUid", "CalendarUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.ListCalendar CalendarPreferred
		{
			get
			{
				// Unlike Calendar, the whole lookup runs inside the read lock and loads through
				// GetObjectFromTable with LoadRules.Preferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = Row["CalendarUid"];
					if (value != DBNull.Value)
						return (ListCalendar)Context.GetObjectFromTable<ListCalendar>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "CalendarUid", "CalendarUid"); }
		}


		#endregion

		#region Overrides

		/// <summary>
		/// Unknown names, including the relation name "Calendar", report false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "AppointmentUid": return Row["AppointmentUid"] == DBNull.Value;
					case "CalendarUid": return Row["CalendarUid"] == DBNull.Value;
					case "StartDateTime": return Row["StartDateTime"] == DBNull.Value;
					case "EndDateTime": return Row["EndDateTime"] == DBNull.Value;
					case "AppointmentStatusUid": return Row["AppointmentStatusUid"] == DBNull.Value;
					case "AppointmentTypeUid": return Row["AppointmentTypeUid"] == DBNull.Value;
					case "Blocking": return Row["Blocking"] == DBNull.Value;
					case "ScheduleType": return Row["ScheduleType"] == DBNull.Value;
					default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Checks the same three columns that the map's IsRequired marks as required.
				return Row["AppointmentUid"] != DBNull.Value && Row["CalendarUid"] != DBNull.Value && Row["ScheduleType"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns are returned as a null Nullable when they hold DBNull, so callers can
		/// tell "missing" apart from a default value. Names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid": return AppointmentUid;
				case "CalendarUid": return CalendarUid;
				case "StartDateTime": return (Row["StartDateTime"] == DBNull.Value) ? (DateTime?)null : StartDateTime;
				case "EndDateTime": return (Row["EndDateTime"] == DBNull.Value) ? (DateTime?)null : EndDateTime;
				case "AppointmentStatusUid": return AppointmentStatusUid;
				case "AppointmentTypeUid": return AppointmentTypeUid;
				case "Blocking": return (Row["Blocking"] == DBNull.Value) ? (Boolean?)null : Blocking;
				case "ScheduleType": return (Row["ScheduleType"] == DBNull.Value) ? (Int16?)null : ScheduleType;
				case "Calendar": return Calendar;
				default: return base.GetProperty(propName);
			}
		}
		#endregion
	}

	#endregion
}
