/*
 * Wraps one row of a job schedule table as a typed entity object, with a relation wrapper and a
 * factory for loading and querying such objects. The entity reads and writes columns through
 * GetRowValue and SetRowValue. For raw DBNull checks and writes it works directly on Row, inside
 * the context's per-table read or write lock keyed by the table name. A newly created row gets
 * column defaults in the constructor before its relations are registered, and date columns are
 * stored in UTC but shown in local time. GetProperty and SetProperty give access by property name,
 * mapping DBNull to null and back, while the factory and relation classes return typed lists from
 * the base query, sort and stored procedure methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for a job schedule: typed properties over the row's columns, parent lookups
	/// through foreign key columns, and child relations to job history and list filters.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class JobScheduleBase : EntityObject<JobSchedule>
	{
		/// <summary>
		/// Child relation to JobHistory, created in the constructor with update rule None and
		/// delete rule Cascade.
		/// </summary>
		private readonly JobHistoryRelation _JobHistoryJobSchedule;
		/// <summary>
		/// Child relation to ListFilter, created with delete rule SetNull rather than Cascade, so
		/// the two child relations are given different rules for a deleted schedule.
		/// </summary>
		private readonly ListFilterRelation _ListFilterJobSchedule;

		public JobScheduleBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for a newly created row, and only into columns that are
			// still DBNull, so values already in the row are kept and loaded rows are left as they
			// are.
			if(IsCreated)
			{
				// Bug 1295 - F2F: Fixed bug, thread unsafe access to data set.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>
				{
					if(Row["JobScheduleUid"] == System.DBNull.Value)
						Row["JobScheduleUid"] = Guid.NewGuid();
					if(Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					if(Row["RunImmediately"] == System.DBNull.Value)
						Row["RunImmediately"] = false;
					if(Row["JobRestart"] == System.DBNull.Value)
						Row["JobRestart"] = true;
					if(Row["JobSuccessHistoryDepth"] == System.DBNull.Value)
						Row["JobSuccessHistoryDepth"] = 50;
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if(Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					if(Row["JobServer"] == System.DBNull.Value)
						Row["JobServer"] = 1;
				});
			}

			// Each relation object is kept in a field for the public relation properties and also
			// registered with AddRelation, together with the relation info that the entity map
			// holds under the same name.
			this._JobHistoryJobSchedule = new JobHistoryRelation(this, "JobHistoryJobSchedule", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation("JobHistoryJobSchedule", this.EntityMap.GetRelationInfo("JobHistoryJobSchedule"), this._JobHistoryJobSchedule);
			this._ListFilterJobSchedule = new ListFilterRelation(this, "ListFilterJobSchedule", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation("ListFilterJobSchedule", this.EntityMap.GetRelationInfo("ListFilterJobSchedule"), this._ListFilterJobSchedule);
			
			// The parent relations to Job and JobScheduleTimeBase are registered with map info
			// only and no relation object; their values are reached through the Job and
			// JobScheduleTimeBase properties.
			AddRelation("Job", EntityMap.GetRelationInfo("Job"));
			AddRelation("JobScheduleTimeBase", EntityMap.GetRelationInfo("JobScheduleTimeBase"));
			}

		#region Strongly typed accessor properties
		/// <summary>
		/// Primary key column; the constructor fills it with a new Guid for created rows, and the
		/// factory looks schedules up by this value.
		/// </summary>
		public virtual Guid JobScheduleUid
		{
			get { return GetRowValue<Guid>("JobScheduleUid", false); }
			set { SetRowValue<Guid>("JobScheduleUid", value, true); }
		}

		/// <summary>
		/// Foreign key to the parent job; Job and JobPreferred read this column, and their setters
		/// write it through SetRelatedObject.
		/// </summary>
		public virtual Guid JobUid
		{
			get { return GetRowValue<Guid>("JobUid", false); }
			set { SetRowValue<Guid>("JobUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// IsComplete requires Name, yet the constructor gives it no default, so a new schedule
		/// stays incomplete until a name is set.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name"); }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive"); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual string MethodParams
		{
			get { return GetRowValue<string>("MethodParams", false); }
			set { SetRowValue<string>("MethodParams", value, false); }
		}

		public virtual bool RunImmediately
		{
			get { return GetRowValue<bool>("RunImmediately"); }
			set { SetRowValue<bool>("RunImmediately", value, true); }
		}

		/// <summary>
		/// Foreign key to the parent time base, read by JobScheduleTimeBase and
		/// JobScheduleTimeBasePreferred; IsComplete requires it.
		/// </summary>
		public virtual Guid JobScheduleTimeBaseUid
		{
			get { return GetRowValue<Guid>("JobScheduleTimeBaseUid", false); }
			set { SetRowValue<Guid>("JobScheduleTimeBaseUid", value, true); }
		}

		public virtual string JobRepeatInterval
		{
			get { return GetRowValue<string>("JobRepeatInterval", false); }
			set { SetRowValue<string>("JobRepeatInterval", value, false); }
		}

		/// <summary>
		/// The column holds UTC: the getter converts to local time and the setter converts to UTC,
		/// while DateTime.MinValue passes through both ways unchanged. A value whose Kind is Utc is
		/// stored as is, and Local or Unspecified values are treated as local. In a zone at UTC+2,
		/// setting 10:00 local stores 08:00, and reading it back gives 10:00.
		/// </summary>
		public virtual DateTime JobRepeatFrom
		{
			get { DateTime dt = GetRowValue<DateTime>("JobRepeatFrom"); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set { DateTime dt = (DateTime) System.Convert.ChangeType(value, typeof (DateTime)); SetRowValue<DateTime>("JobRepeatFrom", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}

		public virtual bool JobRestart
		{
			get { return GetRowValue<bool>("JobRestart"); }
			set { SetRowValue<bool>("JobRestart", value, true); }
		}

		public virtual int JobSuccessHistoryDepth
		{
			get { return GetRowValue<int>("JobSuccessHistoryDepth"); }
			set { SetRowValue<int>("JobSuccessHistoryDepth", value, true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Same local and UTC conversion as JobRepeatFrom; the UtcNow default set in the
		/// constructor fits this UTC storage.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate"); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set { DateTime dt = (DateTime) System.Convert.ChangeType(value, typeof (DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined"); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		/// <summary>
		/// Same conversion as the other dates; LastErrorDateNull reports a DBNull column as null,
		/// while this property leaves DBNull handling to GetRowValue.
		/// </summary>
		public virtual DateTime LastErrorDate
		{
			get { DateTime dt = GetRowValue<DateTime>("LastErrorDate", false); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set { DateTime dt = (DateTime) System.Convert.ChangeType(value, typeof (DateTime)); SetRowValue<DateTime>("LastErrorDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); }
		}
		
		/// <summary>
		/// Nullable view of LastErrorDate. Under the read lock, the getter returns null for a
		/// DBNull column and otherwise the local time from LastErrorDate. The setter writes DBNull
		/// for null and otherwise assigns through LastErrorDate, so the UTC conversion still
		/// applies.
		/// </summary>
		public virtual DateTime? LastErrorDateNull
		{
			get { object value = null; return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {value = Row["LastErrorDate"]; return value == System.DBNull.Value ? (DateTime?)null : LastErrorDate;}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {if(value == null) Row["LastErrorDate"] = System.DBNull.Value;else LastErrorDate = value.Value;}); }
		}

		public virtual short JobServer
		{
			get { return GetRowValue<short>("JobServer"); }
			set { SetRowValue<short>("JobServer", value, true); }
		}

		public virtual string ActionAQN
		{
			get { return GetRowValue<string>("ActionAQN", false); }
			set { SetRowValue<string>("ActionAQN", value, false); }
		}
		
		/// <summary>
		/// Gets or sets this JobSchedule's parent ListJob.
		/// </summary>
		public virtual ListJob Job
		{
			// The key is read under the read lock, but the GetRelatedObject lookup runs after the
			// lock is released; a DBNull key yields null without any lookup.
			get
			{
				object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["JobUid"]);
				if(pk != System.DBNull.Value)
					return (ListJob) GetRelatedObject("ListJob",pk);
				else
					return null;
			}
			// Setting the parent writes its JobUid into this row's JobUid column through
			// SetRelatedObject; JobPreferred uses the same setter.
			set { SetRelatedObject(value,"JobUid","JobUid"); }
		}

		/// <summary>
		/// Reads the same key as Job, but the whole lookup runs inside the read lock and goes to
		/// the context with LoadRules.Preferred instead of GetRelatedObject.
		/// </summary>
		public virtual ListJob JobPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object pk = Row["JobUid"];
					if(pk != System.DBNull.Value)
						return Context.GetObjectFromTable<ListJob>(pk, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value,"JobUid","JobUid"); }
		}

		/// <summary>
		/// Gets or sets this JobSchedule's parent ListJobScheduleTimeBase.
		/// </summary>
		public virtual ListJobScheduleTimeBase JobScheduleTimeBase
		{
			// Works like Job, for the JobScheduleTimeBaseUid column: DBNull gives null, and
			// otherwise the parent is fetched by that key after the lock is released.
			get
			{
				object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["JobScheduleTimeBaseUid"]);
				if(pk != System.DBNull.Value)
					return (ListJobScheduleTimeBase) GetRelatedObject("ListJobScheduleTimeBase",pk);
				else
					return null;
			}
			set { SetRelatedObject(value,"JobScheduleTimeBaseUid","JobScheduleTimeBaseUid"); }
		}

		/// <summary>
		/// Works like JobPreferred: the key read and the Preferred-rule lookup both run under one
		/// read lock.
		/// </summary>
		public virtual ListJobScheduleTimeBase JobScheduleTimeBasePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object pk = Row["JobScheduleTimeBaseUid"];
					if(pk != System.DBNull.Value)
						return Context.GetObjectFromTable<ListJobScheduleTimeBase>(pk, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value,"JobScheduleTimeBaseUid","JobScheduleTimeBaseUid"); }
		}
		#endregion

		#region Relationship Members

		/// <summary>
		/// Returns the relationship for all related JobHistory
		/// </summary>
		public JobHistoryRelation JobHistoryJobSchedule
		{
			// Returns the relation object built once in the constructor; every call hands out the
			// same instance.
			get { return _JobHistoryJobSchedule; }
		}

		/// <summary>
		/// Returns the relationship for all related ListFilter
		/// </summary>
		public ListFilterRelation ListFilterJobSchedule
		{
			get { return _ListFilterJobSchedule; }
		}
		#endregion
		/// <summary>
		/// Tells, under the read lock, whether the column behind a property name is DBNull. The two
		/// parent property names and any unknown name fall through to false without asking the base
		/// class, so a misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
				switch(propName)
				{
					case "JobScheduleUid" : return Row["JobScheduleUid"] == System.DBNull.Value;
					case "JobUid" : return Row["JobUid"] == System.DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value;
					case "Name" : return Row["Name"] == System.DBNull.Value;
					case "Inactive" : return Row["Inactive"] == System.DBNull.Value;
					case "Notes" : return Row["Notes"] == System.DBNull.Value;
					case "MethodParams" : return Row["MethodParams"] == System.DBNull.Value;
					case "RunImmediately" : return Row["RunImmediately"] == System.DBNull.Value;
					case "JobScheduleTimeBaseUid" : return Row["JobScheduleTimeBaseUid"] == System.DBNull.Value;
					case "JobRepeatInterval" : return Row["JobRepeatInterval"] == System.DBNull.Value;
					case "JobRepeatFrom" : return Row["JobRepeatFrom"] == System.DBNull.Value;
					case "JobRestart" : return Row["JobRestart"] == System.DBNull.Value;
					case "JobSuccessHistoryDepth" : return Row["JobSuccessHistoryDepth"] == System.DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined" : return Row["UserDefined"] == System.DBNull.Value;
					case "LastErrorDate" : return Row["LastErrorDate"] == System.DBNull.Value;
					case "JobServer" : return Row["JobServer"] == System.DBNull.Value;
					case "ActionAQN" : return Row["ActionAQN"] == System.DBNull.Value;
				}
					
				return false;
			});
		}

        /// <summary>
        /// A row is complete when all 11 checked columns are non-DBNull; ExternalID, Notes,
        /// MethodParams, JobRepeatInterval, LastModifiedByUid, LastModifiedDate, LastErrorDate and
        /// ActionAQN may stay DBNull. The constructor defaults cover seven of the eleven, so a
        /// newly created schedule becomes complete once JobUid, Name, JobScheduleTimeBaseUid and
        /// JobRepeatFrom are set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				if(Row["JobScheduleUid"] == System.DBNull.Value)
					return false;
				if(Row["JobUid"] == System.DBNull.Value)
					return false;
				if(Row["Name"] == System.DBNull.Value)
					return false;
				if(Row["Inactive"] == System.DBNull.Value)
					return false;
				if(Row["RunImmediately"] == System.DBNull.Value)
					return false;
				if(Row["JobScheduleTimeBaseUid"] == System.DBNull.Value)
					return false;
				if(Row["JobRepeatFrom"] == System.DBNull.Value)
					return false;
				if(Row["JobRestart"] == System.DBNull.Value)
					return false;
				if(Row["JobSuccessHistoryDepth"] == System.DBNull.Value)
					return false;
				if(Row["UserDefined"] == System.DBNull.Value)
					return false;
				if(Row["JobServer"] == System.DBNull.Value)
					return false;				

                return true;
            }
        }

		#region IEntityObject Members

		/// <summary>
		/// Read by property name: a nullable column comes back as null when DBNull, and otherwise
		/// as its typed property value boxed, so dates are already in local time. The four Guid
		/// columns JobScheduleUid, JobUid, JobScheduleTimeBaseUid and LastModifiedByUid are
		/// returned straight from their properties with no DBNull check. Job and
		/// JobScheduleTimeBase return the parent objects, and any other name goes to the base
		/// class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch(propName)
			{
		case "JobScheduleUid" : return JobScheduleUid;
		case "JobUid" : return JobUid;
		case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value ? null : (Object) ExternalID;
		case "Name" : return Row["Name"] == System.DBNull.Value ? null : (Object) Name;
		case "Inactive" : return Row["Inactive"] == System.DBNull.Value ? null : (Object) Inactive;
		case "Notes" : return Row["Notes"] == System.DBNull.Value ? null : (Object) Notes;
		case "MethodParams" : return Row["MethodParams"] == System.DBNull.Value ? null : (Object) MethodParams;
		case "RunImmediately" : return Row["RunImmediately"] == System.DBNull.Value ? null : (Object) RunImmediately;
		case "JobScheduleTimeBaseUid" : return JobScheduleTimeBaseUid;
		case "JobRepeatInterval" : return Row["JobRepeatInterval"] == System.DBNull.Value ? null : (Object) JobRepeatInterval;
		case "JobRepeatFrom" : return Row["JobRepeatFrom"] == System.DBNull.Value ? null : (Object) JobRepeatFrom;
		case "JobRestart" : return Row["JobRestart"] == System.DBNull.Value ? null : (Object) JobRestart;
		case "JobSuccessHistoryDepth" : return Row["JobSuccessHistoryDepth"] == System.DBNull.Value ? null : (Object) JobSuccessHistoryDepth;
		case "LastModifiedByUid" : return LastModifiedByUid;
		case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value ? null : (Object) LastModifiedDate;
		case "UserDefined" : return Row["UserDefined"] == System.DBNull.Value ? null : (Object) UserDefined;
		case "LastErrorDate" : return Row["LastErrorDate"] == System.DBNull.Value ? null : (Object) LastErrorDate;
		case "JobServer" : return Row["JobServer"] == System.DBNull.Value ? null : (Object) JobServer;
		case "ActionAQN" : return Row["ActionAQN"] == System.DBNull.Value ? null : (Object) ActionAQN;
		case "Job" : return Job;
		case "JobScheduleTimeBase" : return JobScheduleTimeBase;
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// Write by property name, the inverse of GetProperty. Null writes DBNull into the column
		/// under the write lock. Any other value is converted with Convert.ChangeType to the
		/// property's type and set through the typed property, so date columns still get their UTC
		/// conversion. For example, SetProperty("JobSuccessHistoryDepth", "75") converts the string
		/// to the int 75 and stores it. Names not listed, including Job and JobScheduleTimeBase, go
		/// to the base class.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch(propName)
			{
		// For the four Guid columns, null is turned into Guid.Empty instead of being written as
		// DBNull, so this method always gives them a Guid value.
		case "JobScheduleUid" : JobScheduleUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break; 
		case "JobUid" : JobUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break; 
		case "ExternalID" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["ExternalID"] = System.DBNull.Value); else ExternalID = (string) System.Convert.ChangeType(value, typeof(string)); break;
		case "Name" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Name"] = System.DBNull.Value); else Name = (string) System.Convert.ChangeType(value, typeof(string)); break;
		case "Inactive" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Inactive"] = System.DBNull.Value); else Inactive = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
		case "Notes" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Notes"] = System.DBNull.Value); else Notes = (string) System.Convert.ChangeType(value, typeof(string)); break;
		case "MethodParams" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["MethodParams"] = System.DBNull.Value); else MethodParams = (string) System.Convert.ChangeType(value, typeof(string)); break;
		case "RunImmediately" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["RunImmediately"] = System.DBNull.Value); else RunImmediately = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
		case "JobScheduleTimeBaseUid" : JobScheduleTimeBaseUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break; 
		case "JobRepeatInterval" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["JobRepeatInterval"] = System.DBNull.Value); else JobRepeatInterval = (string) System.Convert.ChangeType(value, typeof(string)); break;
		case "JobRepeatFrom" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["JobRepeatFrom"] = System.DBNull.Value); else JobRepeatFrom = (DateTime) System.Convert.ChangeType(value, typeof(DateTime)); break;
		case "JobRestart" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["JobRestart"] = System.DBNull.Value); else JobRestart = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
		case "JobSuccessHistoryDepth" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["JobSuccessHistoryDepth"] = System.DBNull.Value); else JobSuccessHistoryDepth = (int) System.Convert.ChangeType(value, typeof(int)); break;
		case "LastModifiedByUid" : LastModifiedByUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break; 
		case "LastModifiedDate" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = (DateTime) System.Convert.ChangeType(value, typeof(DateTime)); break;
		case "UserDefined" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["UserDefined"] = System.DBNull.Value); else UserDefined = (short) System.Convert.ChangeType(value, typeof(short)); break;
		case "LastErrorDate" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["LastErrorDate"] = System.DBNull.Value); else LastErrorDate = (DateTime) System.Convert.ChangeType(value, typeof(DateTime)); break;
		case "JobServer" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["JobServer"] = System.DBNull.Value); else JobServer = (short) System.Convert.ChangeType(value, typeof(short)); break;
		case "ActionAQN" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["ActionAQN"] = System.DBNull.Value); else ActionAQN = (string) System.Convert.ChangeType(value, typeof(string)); break;
				default : base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}

    /// <summary>
    /// Typed wrapper over a relation whose members are JobSchedule objects. Each list method
    /// creates a new list from the entity map factory and fills it from the relation, so callers
    /// get a separate list rather than the relation itself.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class JobScheduleRelation : ObjectRelationBase<JobSchedule>
    {
        /// <summary>
        /// Constructor without update or delete rules, leaving them to the base class; the other
        /// overload passes them through.
        /// </summary>
        public JobScheduleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public JobScheduleRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Gets a read-only IEntityObjectList of the objects under this relation.
        /// </summary>
        /// <returns>The read-only list of objects under this relation.</returns>
		public IEntityObjectList<JobSchedule> GetReadOnlyList()
		{
			// The new list is filled and then made read-only in one base call, so callers cannot
			// add to or remove from it.
			IEntityObjectList<JobSchedule> aReadOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<JobSchedule>();
			CopyToListAndMakeReadOnly(aReadOnlyList);
			return aReadOnlyList;
		}

		/// <summary>
		/// Gets an IEntityObjectList sorted by the specified property.
		/// </summary>
		/// <param name="propName">The name of the property to sort by.</param>
		/// <param name="dir">The sort order ascending/descending.</param>
		/// <returns>The sorted list of objects under this relation.</returns>
		public IEntityObjectList<JobSchedule> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts by one property name in the given direction; the overloads below take several
			// property names or an IComparer instead.
			IEntityObjectList<JobSchedule> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<JobSchedule>();
			this.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Gets an IEntityObjectList sorted by the specified properties.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort by.</param>
		/// <param name="dir">The sort order ascending/descending.</param>
		/// <returns>The sorted list of objects under this relation.</returns>
		public IEntityObjectList<JobSchedule> GetSortedList(string[] propertyNames,SortDirection dir)
		{
			IEntityObjectList<JobSchedule> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<JobSchedule>();
			this.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Gets an IEntityObjectList sorted by the specified comparer.
		/// </summary>
		/// <param name="comparer">The comparer</param>
		/// <returns>The sorted list of objects under this relation.</returns>
		public IEntityObjectList<JobSchedule> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<JobSchedule> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<JobSchedule>();
			this.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Locates objects within the relation that match the qualifier built from the format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string.</param>
		/// <param name="parameters">The parameters for the qualifier format.</param>
		/// <returns>A filtered list containing all objects meeting the specified filter criteria.</returns>
		public IEntityObjectList<JobSchedule> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the untyped base result to the typed list; the explicit cast throws if the
			// base returns a list of another type.
			return (IEntityObjectList<JobSchedule>) base.Find(qualifierFormat,parameters);
		}
    }

	/// <summary>
	/// Factory for JobSchedule entities bound to one ObjectContext; each method calls the matching
	/// base or context method and returns the result as JobSchedule types.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class JobScheduleFactory : ObjectFactoryTable<JobSchedule>
	{
		public JobScheduleFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// Create a new JobSchedule with the specified values
		/// </summary>
		public JobSchedule CreateObject(Guid pkvalue)
		{
			// The as cast yields null instead of throwing when the base object is not a
			// JobSchedule.
			return base.CreateObject(pkvalue) as JobSchedule;
		}

		/// <summary>
		/// Replace the specified JobSchedule in-memory
		/// </summary>
		public JobSchedule ReplaceObject(System.Guid arg0)
		{
			// Calls ReloadObject for the given key and returns the result as a JobSchedule, or
			// null through the as cast.
			return base.ReloadObject(arg0) as JobSchedule;
		}

		/// <summary>
		/// Find the specified JobSchedule by primary key
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The specified JobSchedule</returns>
		public JobSchedule FindObject(Guid arg0)
		{
			// Looks up one schedule by its JobScheduleUid primary key; the as cast gives null for
			// a result of another type.
			return base.FindObject( arg0) as JobSchedule;
		}

		public IEntityObjectList<JobSchedule> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find all entities that match the qualifier built from the format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string</param>
		/// <param name="parameters">The optional list of parameters to the qualifier</param>
		/// <returns>A list containing all of the objects meeting the filter criteria</returns>
		public IEntityObjectList<JobSchedule> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier first, and the search then uses
			// the same base Find as the Qualifier overload.
			Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( qualifier );
		}

		/// <summary>
		/// Fetch a list of JobSchedule using the custom stored procedure.
		/// </summary>
		/// <param name="args">The optional stored procedure parameters.</param>
		public IEntityObjectList<JobSchedule> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure with the given arguments
			// and casts the result to the typed list.
			return (IEntityObjectList<JobSchedule>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all JobSchedule in the data store.
		/// </summary>
		public IEntityObjectList<JobSchedule> FindAllObjects()
		{
			return (IEntityObjectList<JobSchedule>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Use the custom stored procedure to find a list of JobSchedule
		/// and replace all in-memory instances from the data store.
		/// </summary>
		/// <param name="args">The optional stored procedure parameters.</param>
		public IEntityObjectList<JobSchedule> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this goes through Context.ReplaceEntityList rather than
			// the factory base class.
			return (IEntityObjectList<JobSchedule>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find entities matching the qualifier built from the format and parameters,
		/// limited by the number specified.
		/// </summary>
		/// <param name="limit">The quantity of objects requested</param>
		/// <param name="qualifierFormat">The qualifier format string</param>
		/// <param name="parameters">The optional list of parameters to the qualifier</param>
		/// <returns>A list containing all of the objects meeting the filter criteria</returns>
		public IEntityObjectList<JobSchedule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier the same way as Find, then passes the limit on to the base
			// FindWithLimit.
			Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<JobSchedule>) base.FindWithLimit( limit, qualifier );
		}
	}
}
