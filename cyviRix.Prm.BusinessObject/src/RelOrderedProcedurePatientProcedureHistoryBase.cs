using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region RelOrderedProcedurePatientProcedureHistoryRelation Class
	/// <summary>
	///  Summary description for ObjectRelationBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelOrderedProcedurePatientProcedureHistoryRelation : ObjectRelationBase<RelOrderedProcedurePatientProcedureHistory>
	{
        /// <summary>
        /// Constructor for RelOrderedProcedurePatientProcedureHistoryRelation
        /// </summary>
        public RelOrderedProcedurePatientProcedureHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor for RelOrderedProcedurePatientProcedureHistoryRelation
        /// </summary>
        public RelOrderedProcedurePatientProcedureHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		///  Get the list of all RelOrderedProcedurePatientProcedureHistory that in this context in read-only mode.
		/// </summary>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> GetReadOnlyList()
		{
			IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelOrderedProcedurePatientProcedureHistory>();
			CopyToListAndMakeReadOnly(resultList);
			return resultList;
		}

		/// <summary>
		///  Get the list of all RelOrderedProcedurePatientProcedureHistory that in this context, sorted by specified property.
		/// </summary>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelOrderedProcedurePatientProcedureHistory>();
			CopyToListAndSort(resultList, propName, dir);
			return resultList;
		}

		/// <summary>
		///  Get the list of all RelOrderedProcedurePatientProcedureHistory that in this context, sorted by specified property names.
		/// </summary>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelOrderedProcedurePatientProcedureHistory>();
			CopyToListAndSort(resultList, propertyNames, dir);
			return resultList;
		}

		/// <summary>
		///  Get the list of all RelOrderedProcedurePatientProcedureHistory that in this context using comparer class.
		/// </summary>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelOrderedProcedurePatientProcedureHistory>();
			CopyToListAndSort(resultList, comparer);
			return resultList;
		}

		/// <summary>
		///  Get the list of all RelOrderedProcedurePatientProcedureHistory based on specified criteria and argument.
		/// </summary>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelOrderedProcedurePatientProcedureHistory>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region RelOrderedProcedurePatientProcedureHistoryBase Class
	/// <summary>
	///  A partial implementation of the base class that represents 
	///  the database table "RelOrderedProcedurePatientProcedureHistory".
	///  Each instance of this class represents one row in the database
	///  table.  This class is offered without the trailing "Base" name to allow ease of business
	///  object customization.  Just create a partial class of RelOrderedProcedurePatientProcedureHistory
	///  to define your own business rules/functionality.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelOrderedProcedurePatientProcedureHistoryBase : EntityObject<RelOrderedProcedurePatientProcedureHistory>
	{
		/// <summary>
		/// Constructor for RelOrderedProcedurePatientProcedureHistory.
		/// </summary>
		/// <param name="aRow">A DataRow.</param>
		/// <param name="aContext">A database context.</param>
		public RelOrderedProcedurePatientProcedureHistoryBase(System.Data.DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext) 
		{
			if( this.IsCreated)
			{
				// The write lock on this table keeps the key check and assignment together when
				// other threads use the same context.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A key already placed in the row, for example from CreateObject(pkvalue), is
					// kept; only a missing key gets a new Guid.
					if(base.Row["RelOrderedProcedurePatientProcedureHistoryUid"] == System.DBNull.Value)
					{
						base.Row["RelOrderedProcedurePatientProcedureHistoryUid"] = Guid.NewGuid();
					}
				});
			}

			// Both relations are registered for every instance, including rows loaded from the
			// database, so the relation accessors below can resolve them.
			AddRelation("PatientProcedureHistory", base.EntityMap.GetRelationInfo("PatientProcedureHistory"));
			AddRelation("VisitProcedure", base.EntityMap.GetRelationInfo("VisitProcedure"));
		}

		/// <summary>
		/// Property accessor for RelOrderedProcedurePatientProcedureHistoryUid
		/// </summary>
		public virtual Guid RelOrderedProcedurePatientProcedureHistoryUid
		{
			get
			{
				return GetRowValue<Guid>("RelOrderedProcedurePatientProcedureHistoryUid", false);
			}
			set
			{
				// The third argument differs between key and audit columns: true for the Uid and
				// link columns and LastModifiedDate, false for LastModifiedByUid.
				SetRowValue("RelOrderedProcedurePatientProcedureHistoryUid", value, true);
			}
		}

		/// <summary>
		/// Property accessor for PatientProcedureHistoryUid
		/// </summary>
		public virtual Guid PatientProcedureHistoryUid
		{
			get
			{
				return GetRowValue<Guid>("PatientProcedureHistoryUid", false);
			}
			set
			{
				SetRowValue("PatientProcedureHistoryUid", value, true);
			}
		}

		/// <summary>
		/// Property accessor for VisitProcedureUid
		/// </summary>
		public virtual Guid VisitProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("VisitProcedureUid", false);
			}
			set
			{
				SetRowValue("VisitProcedureUid", value, true);
			}
		}

		/// <summary>
		/// Property accessor for LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Property accessor for LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime returnValue = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is passed through unchanged because converting it to local time could
				// shift it below the representable range.
				if (returnValue != DateTime.MinValue)
				{
					return returnValue.ToLocalTime();
				}
				return returnValue;
			}
			set
			{
				DateTime convertedValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Values are stored in UTC, except MinValue, which is kept as a sentinel. For
				// example, a local 10:00 at UTC+2 is stored as 08:00.
				SetRowValue("LastModifiedDate", (convertedValue == DateTime.MinValue) ? convertedValue : convertedValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Accessor for relation PatientProcedureHistory.
		/// </summary>
		public virtual PatientProcedureHistory PatientProcedureHistory
		{
			get
			{
				// Only the raw key is read under the lock; the related object is looked up after
				// the lock has been released.
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["PatientProcedureHistoryUid"];
				});
				// A null foreign key yields null instead of a lookup.
				if (value != System.DBNull.Value)
				{
					return (PatientProcedureHistory)GetRelatedObject("PatientProcedureHistory", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");
			}
		}

		/// <summary>
		/// Accessor for prefer-read-from-database relation PatientProcedureHistory.
		/// </summary>
		public virtual PatientProcedureHistory PatientProcedureHistoryPreferred
		{
			get
			{
				// Unlike PatientProcedureHistory, the fetch with LoadRules.Preferred runs while
				// the read lock is held.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = base.Row["PatientProcedureHistoryUid"];
					if (value != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<PatientProcedureHistory>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");
			}
		}

		/// <summary>
		/// Accessor for relation VisitProcedure.
		/// </summary>
		public virtual VisitProcedure VisitProcedure
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["VisitProcedureUid"];
				});
				if (value != System.DBNull.Value)
				{
					return (VisitProcedure)GetRelatedObject("VisitProcedure", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}

		/// <summary>
		/// Accessor for prefer-read-from-database relation VisitProcedure.
		/// </summary>
		public virtual VisitProcedure VisitProcedurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = base.Row["VisitProcedureUid"];
					if (value != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<VisitProcedure>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelOrderedProcedurePatientProcedureHistoryUid":
						return base.Row["RelOrderedProcedurePatientProcedureHistoryUid"] == System.DBNull.Value;
					case "PatientProcedureHistoryUid":
						return base.Row["PatientProcedureHistoryUid"] == System.DBNull.Value;
					case "VisitProcedureUid":
						return base.Row["VisitProcedureUid"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// ReturnsWhether this object is complete (has no null values in required fields).
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The three key columns are required; the audit columns may still be DBNull.
				if (base.Row["RelOrderedProcedurePatientProcedureHistoryUid"] == System.DBNull.Value ) return false;
				if (base.Row["PatientProcedureHistoryUid"] == System.DBNull.Value ) return false;
				if (base.Row["VisitProcedureUid"] == System.DBNull.Value ) return false;
				return true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelOrderedProcedurePatientProcedureHistoryUid":
					return RelOrderedProcedurePatientProcedureHistoryUid ;
				case "PatientProcedureHistoryUid":
					return PatientProcedureHistoryUid ;
				case "VisitProcedureUid":
					return VisitProcedureUid ;
				case "LastModifiedByUid":
					return LastModifiedByUid ;
				case "LastModifiedDate":
					// Returns null rather than MinValue when the column is DBNull, so callers can
					// distinguish an unset date.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
					return LastModifiedDate ;
				case "PatientProcedureHistory":
					return this.PatientProcedureHistory ;
				case "VisitProcedure":
					return this.VisitProcedure ;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelOrderedProcedurePatientProcedureHistoryUid":
					// A null value becomes Guid.Empty, which is stored as a value and not as
					// DBNull.
					RelOrderedProcedurePatientProcedureHistoryUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid));
					break;
				case "PatientProcedureHistoryUid":
					PatientProcedureHistoryUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid));
					break;
				case "VisitProcedureUid":
					VisitProcedureUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						// Null clears the column directly, because the property setter would store
						// MinValue instead of DBNull.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return (base.Row["LastModifiedDate"] = System.DBNull.Value);
						});
						return;
					}
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName,value);
					break;
			}
		}
	}
	#endregion
}
