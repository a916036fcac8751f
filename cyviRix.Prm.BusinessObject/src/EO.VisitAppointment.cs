/*
 * Exposes one row of a VisitAppointment source as a read-only entity: every column has only a
 * getter, and no defaults are written when the object is created. Value-type columns that may be
 * DBNull get a paired ...Null property that returns a nullable value under the table's read lock.
 * IsDBNullValue and GetProperty give name-based access to the same eleven columns. GetProperty
 * returns null for DBNull in the date, flag, count and schedule-type columns. Its factory derives
 * from ObjectFactoryView and offers no create method.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
    using System.Windows.Forms;
	using System.Data;
	using System.Xml.Serialization;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;


	[ExcludeFromCodeCoverage]
	public class VisitAppointmentBase : EntityObject<VisitAppointment>
	{
		public VisitAppointmentBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// The created branch is empty, so a new object starts with whatever its DataRow
			// already holds.
			if (IsCreated)
			{
			}
		}
		
		#region Properties.
		public virtual System.Guid AppointmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
		}

		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}

		/// <summary>
		/// VisitDate and DischargeDateTime are read as NeoDate rather than System.DateTime and get
		/// no local-time conversion here.
		/// </summary>
		public virtual NeoDate VisitDate
		{
			get
			{
				return GetRowValue<NeoDate>("VisitDate", false);
			}
		}

		public virtual System.Guid ClinicalNoteTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicalNoteTypeUid", false);
			}
		}

		public virtual bool VisitIsCompleted
		{
			get
			{
				return GetRowValue<bool>("VisitIsCompleted", false);
			}
		}

		/// <summary>
		/// Reads the raw column under the read lock and reports DBNull as null. Only a non-null
		/// value is read through VisitIsCompleted.
		/// </summary>
		public virtual bool? VisitIsCompletedNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["VisitIsCompleted"];
                    if (v == DBNull.Value)
                        return null;
                    else
                        return (bool?)this.VisitIsCompleted;
                });
			}
		}

		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}

		public virtual System.Guid AccountUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountUid", false);
			}
		}

		public virtual int VisitCount
		{
			get
			{
				return GetRowValue<int>("VisitCount", false);
			}
		}

		/// <summary>
		/// Same pattern as VisitIsCompletedNull: null for DBNull, otherwise VisitCount as an int?.
		/// </summary>
		public virtual int? VisitCountNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["VisitCount"];
                    if (v == DBNull.Value)
                        return null;
                    else
                        return (int?)this.VisitCount;
                });
			}
		}

		public virtual System.Guid AppointmentStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentStatusUid", false);
			}
		}

		public virtual NeoDate DischargeDateTime
		{
			get
			{
				return GetRowValue<NeoDate>("DischargeDateTime", false);
			}
		}

		public virtual short ScheduleType
		{
			get
			{
				return GetRowValue<short>("ScheduleType", false);
			}
		}

		/// <summary>
		/// Same pattern for ScheduleType, giving a short? that is null when the column is DBNull.
		/// </summary>
		public virtual short? ScheduleTypeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["ScheduleType"];
                    if (v == DBNull.Value)
                        return null;
                    else
                        return (short?)this.ScheduleType;
                });
			}
		}
		#endregion

		/// <summary>
		/// Tests the raw row under the read lock for any of the eleven columns; an unknown name
		/// reports false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "AppointmentUid":
                        return Row["AppointmentUid"] == DBNull.Value;
                    case "VisitUid":
                        return Row["VisitUid"] == DBNull.Value;
                    case "VisitDate":
                        return Row["VisitDate"] == DBNull.Value;
                    case "ClinicalNoteTypeUid":
                        return Row["ClinicalNoteTypeUid"] == DBNull.Value;
                    case "VisitIsCompleted":
                        return Row["VisitIsCompleted"] == DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case "AccountUid":
                        return Row["AccountUid"] == DBNull.Value;
                    case "VisitCount":
                        return Row["VisitCount"] == DBNull.Value;
                    case "AppointmentStatusUid":
                        return Row["AppointmentStatusUid"] == DBNull.Value;
                    case "DischargeDateTime":
                        return Row["DischargeDateTime"] == DBNull.Value;
                    case "ScheduleType":
                        return Row["ScheduleType"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

		/// <summary>
		/// Always true, because this entity checks no column as required.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Guid columns are returned directly. VisitDate, VisitIsCompleted, VisitCount,
		/// DischargeDateTime and ScheduleType return null when the row holds DBNull. This class
		/// does not override SetProperty, so writes by name fall to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid":
					return this.AppointmentUid;
				case "VisitUid":
					return this.VisitUid;
				case "VisitDate":
					if (this.Row["VisitDate"] == DBNull.Value) return null;
					return this.VisitDate;
				case "ClinicalNoteTypeUid":
					return this.ClinicalNoteTypeUid;
				case "VisitIsCompleted":
					if (this.Row["VisitIsCompleted"] == DBNull.Value) return null;
					return this.VisitIsCompleted;
				case "PatientUid":
					return this.PatientUid;
				case "AccountUid":
					return this.AccountUid;
				case "VisitCount":
					if (this.Row["VisitCount"] == DBNull.Value) return null;
					return this.VisitCount;
				case "AppointmentStatusUid":
					return this.AppointmentStatusUid;
				case "DischargeDateTime":
					if (this.Row["DischargeDateTime"] == DBNull.Value) return null;
					return this.DischargeDateTime;
				case "ScheduleType":
					if (this.Row["ScheduleType"] == DBNull.Value) return null;
					return this.ScheduleType;
				default:
					return base.GetProperty (propName);
			}
		}
    }
}
