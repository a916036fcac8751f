/*
 * Wraps one data row of a goal review history record as an entity object, with typed properties
 * over its columns, a typed relation collection and a factory for creating and finding records.
 * The constructor fills missing column values on newly created rows under a table-wide write lock
 * and registers the two relations that the related-object properties resolve through. Date-time
 * columns are stored in UTC and read back in local time, while DateTime.MinValue passes through
 * both ways unchanged. GetProperty and SetProperty give access by property name and map between
 * null and DBNull. The relation and factory classes mostly cast base results to typed lists.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for a goal review history row; every column access goes through
	/// GetRowValue/SetRowValue or through Row under the context's per-table lock keyed by
	/// emap.TableName.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCP_GoalReviewHistoryBase : EntityObject<PatientCP_GoalReviewHistory>
	{
		/// <summary>
		/// For a newly created row (IsCreated), any column still DBNull gets a default, and values
		/// the caller already supplied are kept. Relations are registered for new and loaded rows
		/// alike.
		/// </summary>
		public PatientCP_GoalReviewHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The whole default-filling block runs under one write lock, so other locked
				// readers of this table do not see a partly filled row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["PatientCP_GoalReviewHistoryUid"] == DBNull.Value)
					{
						// A fresh key is generated only when none was supplied, so a key given to
						// the factory's CreateObject is kept.
						Row["PatientCP_GoalReviewHistoryUid"] = Guid.NewGuid();
					}
					if(Row["IsCurrentHistoryRow"] == DBNull.Value)
					{
						Row["IsCurrentHistoryRow"] = false;
					}
					if(Row["Comments"] == DBNull.Value)
					{
						Row["Comments"] = "";
					}
					if(Row["Achieved"] == DBNull.Value)
					{
						Row["Achieved"] = false;
					}
					if(Row["IsDelete"] == DBNull.Value)
					{
						Row["IsDelete"] = false;
					}
					if(Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if(Row["CreatedDateTime"] == DBNull.Value)
					{
						// Each of the three timestamps calls DateTime.UtcNow separately, so they
						// can differ by a few ticks. They are stored in UTC to match what the
						// date-time setters write.
						Row["CreatedDateTime"] = DateTime.UtcNow;
					}
					if(Row["Sequence"] == DBNull.Value)
					{
						Row["Sequence"] = DateTime.UtcNow;
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					return;
				});
			}
			// These relation names must match the names passed to GetRelatedObject in the
			// PatientCP_GoalHistory and Visit getters.
			AddRelation("PatientCP_GoalHistory", EntityMap.GetRelationInfo("PatientCP_GoalHistory"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		public virtual System.Guid PatientCP_GoalReviewHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientCP_GoalReviewHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientCP_GoalReviewHistoryUid", value);
			}
		}

		public virtual System.Guid PatientCP_GoalHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientCP_GoalHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientCP_GoalHistoryUid", value);
			}
		}

		public virtual System.Boolean IsCurrentHistoryRow
		{
			get
			{
				return GetRowValue<System.Boolean>("IsCurrentHistoryRow");
			}
			set
			{
				SetRowValue<System.Boolean>("IsCurrentHistoryRow", value);
			}
		}

		public virtual System.Guid GroupingUid
		{
			get
			{
				return GetRowValue<System.Guid>("GroupingUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("GroupingUid", value, false);
			}
		}

		public virtual System.String Comments
		{
			get
			{
				return GetRowValue<System.String>("Comments");
			}
			set
			{
				SetRowValue<System.String>("Comments", value);
			}
		}

		public virtual System.Boolean Achieved
		{
			get
			{
				return GetRowValue<System.Boolean>("Achieved");
			}
			set
			{
				SetRowValue<System.Boolean>("Achieved", value);
			}
		}

		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, false);
			}
		}

		public virtual System.Boolean IsDelete
		{
			get
			{
				return GetRowValue<System.Boolean>("IsDelete");
			}
			set
			{
				SetRowValue<System.Boolean>("IsDelete", value);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive");
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value);
			}
		}

		/// <summary>
		/// The getter reads the column as a NeoDate, but the setter stores value.DateTime, so the
		/// row holds a plain DateTime.
		/// </summary>
		public virtual NeoDate ActiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("ActiveDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("ActiveDate", value.DateTime, false);
			}
		}

		public virtual NeoDate InactiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("InactiveDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("InactiveDate", value.DateTime, false);
			}
		}

		/// <summary>
		/// Stored in UTC and returned in local time. For example, 12:00 UTC read on a UTC+2 machine
		/// returns 14:00. DateTime.MinValue is returned untouched so it still compares equal to
		/// MinValue.
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				DateTime result = GetRowValue<System.DateTime>("CreatedDateTime");
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				// The setter treats a DateTime with Local or Unspecified kind as local and
				// converts it to UTC. A value of kind Utc is stored as it is, and MinValue is
				// stored without conversion.
				DateTime dtTmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("CreatedDateTime", dtTmp == DateTime.MinValue ? dtTmp : dtTmp.ToUniversalTime());
			}
		}

		/// <summary>
		/// Uses the same UTC-store, local-read conversion as CreatedDateTime. The constructor
		/// defaults it to the creation time.
		/// </summary>
		public virtual System.DateTime Sequence
		{
			get
			{
				DateTime result = GetRowValue<System.DateTime>("Sequence", false);
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				DateTime dtTmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("Sequence", dtTmp == DateTime.MinValue ? dtTmp : dtTmp.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Nullable view of Sequence: null when the column is DBNull, otherwise the local-time
		/// value from the Sequence getter, read while the table read lock is held.
		/// </summary>
		public virtual System.DateTime? SequenceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["Sequence"];
					return obj == DBNull.Value ? default(System.DateTime?) : Sequence;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Null clears the column to DBNull directly. Any other value goes through the
					// Sequence setter, so it is converted to UTC while the write lock is held.
					if(!value.HasValue)
					{
						Row["Sequence"] = DBNull.Value;
						return;
					}
					Sequence = value.Value;
				});
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate");
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				DateTime dtTmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dtTmp == DateTime.MinValue ? dtTmp : dtTmp.ToUniversalTime());
			}
		}

		/// <summary>
		/// Only the foreign key read takes the read lock. The related object is looked up
		/// afterwards through the relation registered in the constructor, and a DBNull key yields
		/// null.
		/// </summary>
		public virtual PatientCP_GoalHistory PatientCP_GoalHistory
		{
			get
			{
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientCP_GoalHistoryUid"]);
				return obj != DBNull.Value ? (PatientCP_GoalHistory)(GetRelatedObject("PatientCP_GoalHistory", obj)) : null;
			}
			set
			{
				SetRelatedObject(value, "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid");
			}
		}

		/// <summary>
		/// Unlike PatientCP_GoalHistory, this loads the related row straight from the context with
		/// LoadRules.Preferred, and the whole lookup runs inside the read lock. The setter matches
		/// the plain property.
		/// </summary>
		public virtual PatientCP_GoalHistory PatientCP_GoalHistoryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["PatientCP_GoalHistoryUid"];
					return obj != DBNull.Value ? Context.GetObjectFromTable<PatientCP_GoalHistory>(obj, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid");
			}
		}

		/// <summary>
		/// Resolves the visit the same way as PatientCP_GoalHistory: the key is read under the lock
		/// and the lookup runs outside it, giving null when VisitUid is DBNull.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
				return obj != DBNull.Value ? (Visit)(GetRelatedObject("Visit", obj)) : null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of Visit, with the lookup done inside the read lock.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["VisitUid"];
					return obj != DBNull.Value ? Context.GetObjectFromTable<Visit>(obj, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Checks only the column names listed in the conditional chain. Any other name, including
		/// the relation names, returns false and is not passed to the base class.
		/// </summary>
		public override Boolean IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "PatientCP_GoalReviewHistoryUid" ? Row["PatientCP_GoalReviewHistoryUid"] == DBNull.Value : propName == "PatientCP_GoalHistoryUid" ? Row["PatientCP_GoalHistoryUid"] == DBNull.Value : propName == "IsCurrentHistoryRow" ? Row["IsCurrentHistoryRow"] == DBNull.Value : propName == "GroupingUid" ? Row["GroupingUid"] == DBNull.Value : propName == "Comments" ? Row["Comments"] == DBNull.Value : propName == "Achieved" ? Row["Achieved"] == DBNull.Value : propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value : propName == "IsDelete" ? Row["IsDelete"] == DBNull.Value : propName == "Inactive" ? Row["Inactive"] == DBNull.Value : propName == "ActiveDate" ? Row["ActiveDate"] == DBNull.Value : propName == "InactiveDate" ? Row["InactiveDate"] == DBNull.Value : propName == "CreatedDateTime" ? Row["CreatedDateTime"] == DBNull.Value : propName == "Sequence" ? Row["Sequence"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false);
		}
		/// <summary>
		/// Requires the eight listed columns to be non-null, while the grouping, visit, date,
		/// sequence and last-modified columns may be null. The constructor defaults cover all
		/// required columns except PatientCP_GoalHistoryUid, so a new row becomes complete once
		/// that key is set.
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				return Row["PatientCP_GoalReviewHistoryUid"] != DBNull.Value && Row["PatientCP_GoalHistoryUid"] != DBNull.Value && Row["IsCurrentHistoryRow"] != DBNull.Value && Row["Comments"] != DBNull.Value && Row["Achieved"] != DBNull.Value && Row["IsDelete"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["CreatedDateTime"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Guid columns are returned through their properties with no DBNull check. Every other
		/// column returns null when DBNull, and date-time columns come back in local time. The two
		/// relation names return related objects, and any other name goes to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			if(propName == "PatientCP_GoalReviewHistoryUid")
			{
				return PatientCP_GoalReviewHistoryUid;
			}
			else if(propName == "PatientCP_GoalHistoryUid")
			{
				return PatientCP_GoalHistoryUid;
			}
			else if(propName == "IsCurrentHistoryRow")
			{
				// The cast to object lets the conditional return either null or the boxed Boolean.
				return Row["IsCurrentHistoryRow"] == DBNull.Value ? null : (object)IsCurrentHistoryRow;
			}
			else if(propName == "GroupingUid")
			{
				return GroupingUid;
			}
			else if(propName == "Comments")
			{
				return Row["Comments"] == DBNull.Value ? null : (object)Comments;
			}
			else if(propName == "Achieved")
			{
				return Row["Achieved"] == DBNull.Value ? null : (object)Achieved;
			}
			else if(propName == "VisitUid")
			{
				return VisitUid;
			}
			else if(propName == "IsDelete")
			{
				return Row["IsDelete"] == DBNull.Value ? null : (object)IsDelete;
			}
			else if(propName == "Inactive")
			{
				return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
			}
			else if(propName == "ActiveDate")
			{
				return Row["ActiveDate"] == DBNull.Value ? null : (object)ActiveDate;
			}
			else if(propName == "InactiveDate")
			{
				return Row["InactiveDate"] == DBNull.Value ? null : (object)InactiveDate;
			}
			else if(propName == "CreatedDateTime")
			{
				return Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime;
			}
			else if(propName == "Sequence")
			{
				return Row["Sequence"] == DBNull.Value ? null : (object)Sequence;
			}
			else if(propName == "LastModifiedByUid")
			{
				return LastModifiedByUid;
			}
			else if(propName == "LastModifiedDate")
			{
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			}
			else if(propName == "PatientCP_GoalHistory")
			{
				return PatientCP_GoalHistory;
			}
			else if(propName == "Visit")
			{
				return Visit;
			}
			else 
			{
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Null for a Guid column is stored as Guid.Empty rather than DBNull. Null for any other
		/// column writes DBNull directly under the write lock, bypassing the property setter.
		/// Non-null values go through Convert.ChangeType, so an unconvertible value such as "maybe"
		/// for a Boolean throws.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			if(propName == "PatientCP_GoalReviewHistoryUid")
			{
				// Convert.ChangeType returns a boxed Guid as it is, but it cannot turn a string or
				// other IConvertible into a Guid and throws instead.
				PatientCP_GoalReviewHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			}
			else if(propName == "PatientCP_GoalHistoryUid")
			{
				PatientCP_GoalHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			}
			else if(propName == "IsCurrentHistoryRow")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsCurrentHistoryRow"] = DBNull.Value);
					return;
				}
				IsCurrentHistoryRow = (Boolean) Convert.ChangeType(value, typeof(Boolean));
			}
			else if(propName == "GroupingUid")
			{
				GroupingUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			}
			else if(propName == "Comments")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Comments"] = DBNull.Value);
					return;
				}
				Comments = (String) Convert.ChangeType(value, typeof(String));
			}
			else if(propName == "Achieved")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Achieved"] = DBNull.Value);
					return;
				}
				Achieved = (Boolean) Convert.ChangeType(value, typeof(Boolean));
			}
			else if(propName == "VisitUid")
			{
				VisitUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			}
			else if(propName == "IsDelete")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = DBNull.Value);
					return;
				}
				IsDelete = (Boolean) Convert.ChangeType(value, typeof(Boolean));
			}
			else if(propName == "Inactive")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					return;
				}
				Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
			}
			else if(propName == "ActiveDate")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = DBNull.Value);
					return;
				}
				// Date-only columns are built with the NeoDate constructor from the raw value
				// rather than with Convert.ChangeType.
				ActiveDate = new NeoDate(value);
			}
			else if(propName == "InactiveDate")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = DBNull.Value);
					return;
				}
				InactiveDate = new NeoDate(value);
			}
			else if(propName == "CreatedDateTime")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
					return;
				}
				// Goes through the CreatedDateTime setter, so a local time is stored as UTC. A
				// null instead stores DBNull and skips that setter.
				CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			}
			else if(propName == "Sequence")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Sequence"] = DBNull.Value);
					return;
				}
				// As with CreatedDateTime, the value passes through the Sequence setter and is
				// stored in UTC.
				Sequence = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			}
			else if(propName == "LastModifiedByUid")
			{
				LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			}
			else if(propName == "LastModifiedDate")
			{
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					return;
				}
				// Stored in UTC through the LastModifiedDate setter. A null value clears the
				// column to DBNull.
				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			}
			else
				base.SetProperty(propName, value);
		}
	}

	/// <summary>
	/// Typed relation collection of goal review history entities belonging to an owning entity.
	/// Each list method creates an empty typed list from the entity map factory and fills it
	/// through a base copy method.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCP_GoalReviewHistoryRelation : ObjectRelationBase<PatientCP_GoalReviewHistory>
	{
		public PatientCP_GoalReviewHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
	
		/// <summary>
		/// This overload also passes update and delete rules to the base relation.
		/// </summary>
		public PatientCP_GoalReviewHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list is made read-only by the base copy method.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> GetReadOnlyList()
		{
			IEntityObjectList<PatientCP_GoalReviewHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalReviewHistory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<PatientCP_GoalReviewHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientCP_GoalReviewHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalReviewHistory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names in a single direction, which applies to all the names
		/// given.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> GetSortedList(System.String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientCP_GoalReviewHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalReviewHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Orders items with a caller-supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientCP_GoalReviewHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalReviewHistory>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base result to the typed list interface, so a base result of another type
		/// throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientCP_GoalReviewHistory>)(base.Find(qualifierFormat, parameters));
		}
	}

	/// <summary>
	/// Typed factory that creates, reloads and queries goal review history entities in one object
	/// context.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCP_GoalReviewHistoryFactory : ObjectFactoryTable<PatientCP_GoalReviewHistory>
	{
		public PatientCP_GoalReviewHistoryFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The given key becomes the new row's primary key. The constructor generates a Guid only
		/// when this value is missing.
		/// </summary>
		public PatientCP_GoalReviewHistory CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject on the base.
		/// </summary>
		public PatientCP_GoalReviewHistory ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Casts the base result to the entity type.
		/// </summary>
		public PatientCP_GoalReviewHistory FindObject(System.Guid arg0)
		{
			return (PatientCP_GoalReviewHistory)base.FindObject(arg0);
		}

		public IEntityObjectList<PatientCP_GoalReviewHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then follows the same path as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientCP_GoalReviewHistory>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every object the base class finds for this entity type, cast to the typed list.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> FindAllObjects()
		{
			return (IEntityObjectList<PatientCP_GoalReviewHistory>)base.FindAllObjects();
		}
	
		/// <summary>
		/// Unlike the other list methods, this goes through the context's ReplaceEntityList rather
		/// than through the factory base class.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientCP_GoalReviewHistory>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier as Find does, then passes the limit and qualifier to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalReviewHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientCP_GoalReviewHistory>)base.FindWithLimit(limit, q);
		}
	}
}
