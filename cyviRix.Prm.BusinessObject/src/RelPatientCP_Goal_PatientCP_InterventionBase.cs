/*
 * A row-backed entity links one goal history record to one intervention history record. The
 * constructor gives a newly created row a Guid key and a UTC timestamp, and registers the two
 * parent relations. Scalar properties read and write the underlying DataRow. Navigation properties
 * turn the stored foreign key Guids into related objects. LastModifiedDate is stored in UTC and
 * exposed in local time. GetProperty, SetProperty and IsDBNullValue dispatch by column name.
 * Several paths take the context's read or write lock, keyed by table name, around row access.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Generated from a NEO TableSchema document. You should not modify this file
/// directly.  Instead, edit the TableSchema and generate a new version.
/// </summary>

	[ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientCP_InterventionBase : EntityObject<RelPatientCP_Goal_PatientCP_Intervention>
	{
		/// <summary>
		/// Defaults are filled only for a newly created row, under the write lock. A value already
		/// present in the key or date column is kept; only DBNull is replaced.
		/// </summary>
		public RelPatientCP_Goal_PatientCP_InterventionBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext)
		{
            if (IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                if( this.Row["RelPatientCP_Goal_PatientCP_InterventionUid"] == DBNull.Value )
				    this.Row["RelPatientCP_Goal_PatientCP_InterventionUid"] = Guid.NewGuid();
                if (this.Row["LastModifiedDate"] == DBNull.Value)
                    this.Row["LastModifiedDate"] = DateTime.UtcNow;
                }
        );
            }
			// These names must match what the entity map's GetRelationInfo resolves. Both calls
			// run for loaded rows as well as new ones.
			AddRelation( "PatientCP_GoalHistory", base.EntityMap.GetRelationInfo("PatientCP_GoalHistory") );
			AddRelation( "PatientCP_InterventionHistory", base.EntityMap.GetRelationInfo("PatientCP_InterventionHistory") );
		}

		public virtual Guid RelPatientCP_Goal_PatientCP_InterventionUid
		{
			get { return GetRowValue<Guid>("RelPatientCP_Goal_PatientCP_InterventionUid", false); }
			set { SetRowValue("RelPatientCP_Goal_PatientCP_InterventionUid", value, true); }
		}

		public virtual Guid PatientCP_GoalHistoryUid
		{
			get { return GetRowValue<Guid>("PatientCP_GoalHistoryUid", false); }
			set { SetRowValue("PatientCP_GoalHistoryUid", value, true); }
		}

		public virtual Guid PatientCP_InterventionHistoryUid
		{
			get { return GetRowValue<Guid>("PatientCP_InterventionHistoryUid", false); }
			set { SetRowValue("PatientCP_InterventionHistoryUid", value, true); }
		}

		/// <summary>
		/// Its setter passes false as the last SetRowValue argument; the other column setters here
		/// pass true.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unconverted as the unset value; any other value is
			// converted from the UTC it is stored in to local time. For example, 10:00 stored in a
			// UTC+2 zone reads as 12:00, and setting 12:00 stores 10:00.
			get { DateTime date1 = GetRowValue<DateTime>("LastModifiedDate", true); return date1 == DateTime.MinValue ? date1 : date1.ToLocalTime(); }
			set { DateTime theDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", theDate == DateTime.MinValue ? theDate : theDate.ToUniversalTime(), true); }
		}

		public virtual PatientCP_GoalHistory PatientCP_GoalHistory
		{
            get
            {
                // Only the foreign key read happens under the read lock; the related object is
                // resolved afterward. A DBNull key gives null.
                object result1 = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PatientCP_GoalHistoryUid"]);
                return (result1 != DBNull.Value) ? (PatientCP_GoalHistory)(GetRelatedObject("PatientCP_GoalHistory", result1)) : null;
            }
			set { SetRelatedObject( value, "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"); }
		}

		public virtual PatientCP_GoalHistory PatientCP_GoalHistoryPreferred
		{
            get
            {
                // Unlike the plain getter, the whole lookup, including loading through
                // GetObjectFromTable with the Preferred rule, runs inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object elemUid = Row["PatientCP_GoalHistoryUid"];
				    return ((elemUid != DBNull.Value) ? Context.GetObjectFromTable<PatientCP_GoalHistory>(elemUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred) : null);
			});
            }
			// Uses the same setter as PatientCP_GoalHistory, so both properties write the same
			// foreign key column.
			set { SetRelatedObject( value, "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"); }
		}

		public virtual PatientCP_InterventionHistory PatientCP_InterventionHistory
		{
            get
            {
                object result = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PatientCP_InterventionHistoryUid"]);
                return (result != DBNull.Value) ? (PatientCP_InterventionHistory)(GetRelatedObject("PatientCP_InterventionHistory", result)) : null;
            }
			set { SetRelatedObject( value, "PatientCP_InterventionHistoryUid", "PatientCP_InterventionHistoryUid"); }
		}

		public virtual PatientCP_InterventionHistory PatientCP_InterventionHistoryPreferred
		{
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object elemUid = Row["PatientCP_InterventionHistoryUid"];
				    return ((elemUid != DBNull.Value) ? Context.GetObjectFromTable<PatientCP_InterventionHistory>(elemUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred) : null);
                });
            }
			set { SetRelatedObject( value, "PatientCP_InterventionHistoryUid", "PatientCP_InterventionHistoryUid"); }
		}
		/// <summary>
		/// The check runs under the read lock. An unknown name gives false rather than an
		/// exception.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {

                    case "RelPatientCP_Goal_PatientCP_InterventionUid":
                        return Row["RelPatientCP_Goal_PatientCP_InterventionUid"] == DBNull.Value;
                    case "PatientCP_GoalHistoryUid":
                        return Row["PatientCP_GoalHistoryUid"] == DBNull.Value;
                    case "PatientCP_InterventionHistoryUid":
                        return Row["PatientCP_InterventionHistoryUid"] == DBNull.Value;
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
		/// Only the key and the two foreign keys must be set; the modifier Guid and the date are
		/// not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                        return (Row["RelPatientCP_Goal_PatientCP_InterventionUid"] != DBNull.Value) 
					 && (Row["PatientCP_GoalHistoryUid"] != DBNull.Value) 
					 && (Row["PatientCP_InterventionHistoryUid"] != DBNull.Value);
			}
		}

		/// <summary>
		/// For LastModifiedDate, null is returned when the column is DBNull, so callers can tell an
		/// unset date apart from the MinValue the property would give.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				case "RelPatientCP_Goal_PatientCP_InterventionUid" :

					return RelPatientCP_Goal_PatientCP_InterventionUid;
				case "PatientCP_GoalHistoryUid" :

					return PatientCP_GoalHistoryUid;
				case "PatientCP_InterventionHistoryUid" :

					return PatientCP_InterventionHistoryUid;
				case "LastModifiedByUid" :

					return LastModifiedByUid;
				case "LastModifiedDate" :
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;

				case "PatientCP_GoalHistory" : return PatientCP_GoalHistory;
				case "PatientCP_InterventionHistory" : return PatientCP_InterventionHistory;
				default :
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null Guid value is stored as Guid.Empty, not DBNull. Because Guid does not implement
		/// IConvertible, Convert.ChangeType accepts only a value that is already a Guid; a string,
		/// for example, throws InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{

				case "RelPatientCP_Goal_PatientCP_InterventionUid" :

					RelPatientCP_Goal_PatientCP_InterventionUid = (Guid)Convert.ChangeType(((value != null) ? value : Guid.Empty), typeof(Guid));
					break;
				case "PatientCP_GoalHistoryUid" :

					PatientCP_GoalHistoryUid = (Guid)Convert.ChangeType(((value != null) ? value : Guid.Empty), typeof(Guid));
					break;
				case "PatientCP_InterventionHistoryUid" :

					PatientCP_InterventionHistoryUid = (Guid)Convert.ChangeType(((value != null) ? value : Guid.Empty), typeof(Guid));
					break;
				case "LastModifiedByUid" :

					LastModifiedByUid = (Guid)Convert.ChangeType(((value != null) ? value : Guid.Empty), typeof(Guid));
					break;
				case "LastModifiedDate" :
					
					// A null date bypasses the property and writes DBNull directly under the write
					// lock, so the column becomes unset instead of holding MinValue.
					if (value != null)
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					break;
				default :
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
