/*
 * Wraps one row of the RelObservationProcedure table, exposing its columns as typed properties and
 * its two foreign keys as Observation and Procedure objects. The constructor fills default values
 * on newly created rows and registers both relations from the entity map. Reads that touch the row
 * for relations and null checks go through the context's EntityObjectLock, keyed by the table
 * name. GetProperty and SetProperty dispatch by name to the typed members and fall back to the
 * base class for other names. LastModifiedDate is stored in UTC and read back in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// A base class for the RelObservationProcedure entity which allows generated code to
  /// be separated from user code to ease regeneration.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelObservationProcedureBase : EntityObject<RelObservationProcedure>
  {
    #region RelObservationProcedureBase - Initialization

    /// <summary>
		/// Initializes a new instance of the <see cref="RelObservationProcedureBase" /> class.
    /// </summary>
    /// <param name="aRow">the data row</param>
    /// <param name="aContext">the object context</param>
    public RelObservationProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      // Defaults apply only to rows flagged IsCreated, and each is set only while the column is
      // still DBNull, so a key or date already in the row is kept.
      if (IsCreated)
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
      {
				if (Equals(Row[@"RelObservationProcedureUid"], DBNull.Value))
					Row[@"RelObservationProcedureUid"] = System.Guid.NewGuid();
				if (Equals(Row[@"LastModifiedDate"], DBNull.Value))
					Row[@"LastModifiedDate"] = DateTime.UtcNow;
			});
      // Relations are registered for every instance, created or loaded, using the relation info
      // the entity map holds under each name.
      AddRelation(@"Observation", EntityMap.GetRelationInfo(@"Observation"));
      AddRelation(@"Procedure", EntityMap.GetRelationInfo(@"Procedure"));
    }
    #endregion

    #region RelObservationProcedureBase - Properties/Attributes

		public virtual Guid RelObservationProcedureUid
		{
			get
			{
				return GetRowValue<Guid>(@"RelObservationProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>(@"RelObservationProcedureUid", value, true);
			}
		}
		
		public virtual Guid ObservationUid
		{
			get
			{
				return GetRowValue<Guid>(@"ObservationUid", false);
			}
			set
			{
				SetRowValue<Guid>(@"ObservationUid", value, true);
			}
		}
		
		public virtual Guid ProcedureUid
		{
			get
			{
				return GetRowValue<Guid>(@"ProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>(@"ProcedureUid", value, true);
			}
		}
		
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>(@"LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>(@"LastModifiedByUid", value, false);
			}
		}
		
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime datetime = GetRowValue<DateTime>(@"LastModifiedDate", true);
				// DateTime.MinValue passes through unconverted in both directions, so an unset
				// date stays MinValue instead of being shifted by the local offset; any other
				// stored value, such as 12:00 UTC, is returned as 12:00 UTC converted to local
				// time.
				return datetime == DateTime.MinValue ? datetime : datetime.ToLocalTime();
			}
			set
			{
				DateTime datetime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats a value of Unspecified kind as local time, so callers
				// should pass local or UTC times, not UTC values marked Unspecified.
				SetRowValue<DateTime>(@"LastModifiedDate", datetime == DateTime.MinValue ? datetime : datetime.ToUniversalTime(), true);
			}
		}
		#endregion

    #region RelObservationProcedureBase - Relations

		public virtual ListObservation Observation
		{
			get
			{
				// Only the foreign key read happens under the read lock; the related object is
				// looked up after the lock is released, and a DBNull key yields null without any
				// lookup.
				object rvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row[@"ObservationUid"]);
				return Equals(rvalue, DBNull.Value) ? null : GetRelatedObject(@"ListObservation", rvalue) as ListObservation;
			}
			set { SetRelatedObject(value, @"ObservationUid", @"ObservationUid"); }
		}
		
		public virtual ListObservation ObservationPreferred
		{
			get
			{
				// Unlike Observation, the whole lookup, including GetObjectFromTable with
				// LoadRules.Preferred, runs inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object rvalue = Row[@"ObservationUid"];
					return Equals(rvalue, DBNull.Value) ? null : Context.GetObjectFromTable<ListObservation>(rvalue, ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, @"ObservationUid", @"ObservationUid"); }
		}

		public virtual ListProcedure Procedure
		{
			get
			{
				// Same pattern as Observation: the key is read under the lock, and DBNull yields
				// null.
				object rvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row[@"ProcedureUid"]);
				return Equals(rvalue, DBNull.Value) ? null : GetRelatedObject(@"ListProcedure", rvalue) as ListProcedure;
			}
			set { SetRelatedObject(value, @"ProcedureUid", @"ProcedureUid"); }
		}
		
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object rvalue = Row[@"ProcedureUid"];
					return Equals(rvalue, DBNull.Value) ? null : Context.GetObjectFromTable<ListProcedure>(rvalue, ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, @"ProcedureUid", @"ProcedureUid"); }
		}
		#endregion

    #region RelObservationProcedureBase - IsNull/IsComplete

    public override bool IsDBNullValue(string propName)
    {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				// Names outside the five columns return false instead of throwing.
				return propName == @"RelObservationProcedureUid" ?
					Row[@"RelObservationProcedureUid"] == DBNull.Value :
				propName == @"ObservationUid" ?
					Row[@"ObservationUid"] == DBNull.Value :
				propName == @"ProcedureUid" ?
					Row[@"ProcedureUid"] == DBNull.Value :
				propName == @"LastModifiedByUid" ?
					Row[@"LastModifiedByUid"] == DBNull.Value :
				propName == @"LastModifiedDate" ?
					Row[@"LastModifiedDate"] == DBNull.Value :
				false;
			});
    }

    public override bool IsComplete
    {
      // Only the key and both foreign keys must be set; LastModifiedByUid and LastModifiedDate may
      // still be DBNull.
      get { return Row[@"RelObservationProcedureUid"] != DBNull.Value &&
			Row[@"ObservationUid"] != DBNull.Value &&
			Row[@"ProcedureUid"] != DBNull.Value; }
    }
    #endregion

    #region RelObservationProcedureBase - GetProperty/SetProperty

    public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case @"RelObservationProcedureUid":
					return RelObservationProcedureUid;
				case @"ObservationUid":
					return ObservationUid;
				case @"ProcedureUid":
					return ProcedureUid;
				case @"LastModifiedByUid":
					return LastModifiedByUid;
				case @"LastModifiedDate":
					// A DBNull date is reported as null here instead of going through the
					// LastModifiedDate getter.
					if (Row[@"LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case @"Observation":
					return Observation;
				case @"Procedure":
					return Procedure;
				default:
					return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case @"RelObservationProcedureUid":
					// A null value becomes Guid.Empty before conversion, so clearing a Guid
					// property stores Guid.Empty, not DBNull.
					RelObservationProcedureUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case @"ObservationUid":
					ObservationUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case @"ProcedureUid":
					ProcedureUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case @"LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case @"LastModifiedDate":
					// Null is the only path that writes DBNull to LastModifiedDate; it writes the
					// row directly under the write lock, skipping the property's UTC conversion.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[@"LastModifiedDate"] = DBNull.Value);
						break;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				// Names not handled above, including Observation and Procedure, are passed to the
				// base class.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
    #endregion
  }
}
