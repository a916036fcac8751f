/*
 * Maps the PatientTrackingEvent table onto an entity class, a relation wrapper, a factory and a
 * schema map. The entity reads and writes columns of its DataRow through the context's per-table
 * read and write locks, fills defaults when a row is newly created, and reaches its event type and
 * patient through foreign-key columns. The map class supplies the column lists, property types,
 * required flags, the DataTable schema and the DataSet relations that the entity's row lives in.
 * The factory and relation classes narrow generic lookups and list operations to
 * PatientTrackingEvent. LastModifiedDate is stored in UTC in the row and shown in local time by
 * the entity.
 */
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region Base Classes

	/// <summary>
	/// Entity over one PatientTrackingEvent DataRow; each typed property reads or writes a single
	/// column, and the relation properties turn the two Guid foreign keys into related objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientTrackingEventBase : EntityObject<PatientTrackingEvent>
	{
		/// <summary>
		/// Runs for both loaded and newly created rows; only the default-filling step is limited to
		/// new ones.
		/// </summary>
		public PatientTrackingEventBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are written only for a newly created row and only into columns still
			// holding DBNull, so values the caller already put in the row are kept.
			if(IsCreated)
			{
				// The write lock is taken on this table's name, the same key every other row
				// access in this class locks on.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() =>
					{
						if (Row["PatientTrackingEventUid"] == DBNull.Value) Row["PatientTrackingEventUid"] = Guid.NewGuid();
						if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
// EventDate defaults to local time, while LastModifiedDate below defaults to UTC because that
// column is kept in UTC.
if (Row["EventDate"] == DBNull.Value) Row["EventDate"] = DateTime.Now;
		if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			}
			// The relation names registered here match the keys that the map's GetRelationInfos
			// fills.
			AddRelation("PatientTrackingEventType", EntityMap.GetRelationInfo("PatientTrackingEventType"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
		}
	
				/// <summary>
		/// Property accessor for PatientTrackingEvent.PatientTrackingEventUid.
		/// </summary>
		public virtual Guid PatientTrackingEventUid
		{
			get
			{
			    return GetRowValue<Guid>("PatientTrackingEventUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientTrackingEventUid", value, true);
			}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.Notes.
		/// </summary>
		public virtual string Notes
		{
			get
			{
			    return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.Inactive.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
			    return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.PatientTrackingEventTypeUid.
		/// </summary>
		public virtual Guid PatientTrackingEventTypeUid
		{
			get
			{
			    return GetRowValue<Guid>("PatientTrackingEventTypeUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientTrackingEventTypeUid", value, true);
			}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.PatientUid.
		/// </summary>
		public virtual Guid PatientUid
		{
			get
			{
			    return GetRowValue<Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientUid", value, true);
			}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.EventDate.
		/// </summary>
		public virtual NeoDate EventDate
		{
			get
			{
			    return GetRowValue<NeoDate>("EventDate", false);
			}
			set
			{
				// Only the DateTime inside the NeoDate is written to the row, since the schema
				// column is a plain DateTime.
				SetRowValue<NeoDate>("EventDate", value.DateTime, true);
			}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.LastModifiedDate.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
				// The row holds UTC; the getter converts it to local time, for example a stored
				// 14:00 UTC comes back as 16:00 in a UTC+2 zone. DateTime.MinValue is returned
				// unconverted so an unset value stays recognisable.
				get 
				{
					var val = GetRowValue<DateTime>("LastModifiedDate", true);
					return val == DateTime.MinValue ? val : val.ToLocalTime();
				}
				
				set 
				{
					// Convert.ChangeType returns a DateTime unchanged; the call only gives a value
					// of the exact target type.
					var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					// The incoming local time is converted back to UTC before storage, mirroring
					// the getter, with MinValue again passed through as is.
					SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
				}
		}

		/// <summary>
		/// Property accessor for PatientTrackingEvent.LastModifiedByUid.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
			    return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}


		/// <summary>
		/// Accessor for related object ListPatientTrackingEventType.
		/// </summary>		
		public virtual ListPatientTrackingEventType PatientTrackingEventType
		{
			get
			{
				// Only the foreign-key read happens under the read lock; the related-object lookup
				// runs after the lock is released.
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientTrackingEventTypeUid"]);
				// A null foreign key yields null rather than a lookup.
				return objValue != DBNull.Value ? (ListPatientTrackingEventType)GetRelatedObject("ListPatientTrackingEventType", objValue) : null;
			}
			
			set
			{
				// The two column names are this row's foreign key and the related table's key
				// column.
				SetRelatedObject(value, "PatientTrackingEventTypeUid", "PatientTrackingEventTypeUid");
			}
		}
		
		/// <summary>
		/// Accessor for related object ListPatientTrackingEventType using LoadRules - PreferCache
		/// </summary>		
		/// <remarks>Default accessor is PreferDatabase.</remarks>	
		public virtual ListPatientTrackingEventType PatientTrackingEventTypePreferred
		{
			get
			{
				// Unlike the plain accessor, both the key read and the lookup run inside the read
				// lock, and the lookup uses LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var entityId = Row["PatientTrackingEventTypeUid"]; return entityId != DBNull.Value ? Context.GetObjectFromTable<ListPatientTrackingEventType>(entityId, ObjectContext.LoadRules.Preferred) : null; });		
			}
			set
			{
				SetRelatedObject(value, "PatientTrackingEventTypeUid", "PatientTrackingEventTypeUid");
			}
		}
		
		/// <summary>
		/// Accessor for related object Patient.
		/// </summary>		
		public virtual Patient Patient
		{
			get
			{
				// Same two-step pattern as PatientTrackingEventType: read the key under lock, then
				// resolve it outside.
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				return objValue != DBNull.Value ? (Patient)GetRelatedObject("Patient", objValue) : null;
			}
			
			set
			{
				// A patient is joined on its PersonUid column, so the patient's PersonUid is what
				// lands in this row's PatientUid.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Accessor for related object Patient using LoadRules - PreferCache
		/// </summary>		
		/// <remarks>Default accessor is PreferDatabase.</remarks>	
		public virtual Patient PatientPreferred
		{
			get
			{
				// Key read and Preferred lookup both happen inside one read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var entityId = Row["PatientUid"]; return entityId != DBNull.Value ? Context.GetObjectFromTable<Patient>(entityId, ObjectContext.LoadRules.Preferred) : null; });		
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		
		public override bool IsDBNullValue(string propName)
		{
			// Each known property name is tested against its own column under the read lock; any
			// other name, including relation names, returns false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "PatientTrackingEventUid" ? Row["PatientTrackingEventUid"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "PatientTrackingEventTypeUid" ? Row["PatientTrackingEventTypeUid"] == DBNull.Value :
				propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
				propName == "EventDate" ? Row["EventDate"] == DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				false);
		
		}
		
		public override bool IsComplete
		{
			get
			{
				// Checks five columns for DBNull: the key, Inactive, both foreign keys and
				// EventDate; Notes, LastModifiedDate and LastModifiedByUid are not part of this
				// check.
				return Row["PatientTrackingEventUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["PatientTrackingEventTypeUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["EventDate"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Name-based read access for generic code. Relation names return the related object and
		/// unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PatientTrackingEventUid": return this.PatientTrackingEventUid;
				// Nullable columns return a null boxed as the matching nullable type when the row
				// holds DBNull, so callers see null instead of whatever the typed getter yields
				// for DBNull.
				case "Notes": return Row["Notes"] == DBNull.Value ? (string)null : this.Notes;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : this.Inactive;
				case "PatientTrackingEventTypeUid": return this.PatientTrackingEventTypeUid;
				case "PatientUid": return this.PatientUid;
				case "EventDate": return Row["EventDate"] == DBNull.Value ? (NeoDate?)null : this.EventDate;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "PatientTrackingEventType": return this.PatientTrackingEventType;
				case "Patient": return this.Patient;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write access. Nullable columns accept null by writing DBNull straight into
		/// the row; Guid columns turn null into Guid.Empty instead.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName) 
			{
				// Convert.ChangeType on a Guid returns it unchanged, while a value of another type
				// such as a string throws InvalidCastException because Guid does not implement
				// IConvertible.
				case "PatientTrackingEventUid": this.PatientTrackingEventUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "Notes":
					// A null Notes bypasses the typed setter and stores DBNull directly under the
					// write lock.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object obj = Row["Notes"] = DBNull.Value; return obj; });
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object obj = Row["Inactive"] = DBNull.Value; return obj; });
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); 
					break;
				case "PatientTrackingEventTypeUid": this.PatientTrackingEventTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "PatientUid": this.PatientUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "EventDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object obj = Row["EventDate"] = DBNull.Value; return obj; });
					else
						this.EventDate = new NeoDate(value); 
					break;
					
				case "LastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object obj = Row["LastModifiedDate"] = DBNull.Value; return obj; });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
					case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}	}

		/// <summary>
		/// Typed wrapper over a relation's object collection, giving read-only, sorted and filtered
		/// lists of PatientTrackingEvent.
		/// </summary>
		[ExcludeFromCodeCoverage]
	public class PatientTrackingEventRelation : ObjectRelationBase<PatientTrackingEvent>
	{
		public PatientTrackingEventRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public PatientTrackingEventRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Builds an empty typed list through the entity map factory, then copies the relation's
		/// objects into it and marks it read-only.
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> GetReadOnlyList()
		{
			IEntityObjectList<PatientTrackingEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientTrackingEvent>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Each sort overload fills a fresh list, so sorting never reorders the relation itself.
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientTrackingEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientTrackingEvent>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<PatientTrackingEvent> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientTrackingEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientTrackingEvent>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<PatientTrackingEvent> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PatientTrackingEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientTrackingEvent>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filtering is done by the base class; this only casts the result to the typed list
		/// interface.
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientTrackingEvent>)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion

	#region Object factory

		/// <summary>
		/// Typed front for table-backed loading and querying of PatientTrackingEvent objects in one
		/// ObjectContext.
		/// </summary>
		[ExcludeFromCodeCoverage]
	public class PatientTrackingEventFactory : ObjectFactoryTable<PatientTrackingEvent>
	{
		public PatientTrackingEventFactory(ObjectContext context)
			: base(context)
		{
		}

		public PatientTrackingEvent CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to the base ReloadObject for the given key.
		/// </summary>
		public PatientTrackingEvent ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public PatientTrackingEvent FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<PatientTrackingEvent> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, then run through the
		/// same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base factory and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientTrackingEvent>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<PatientTrackingEvent> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory base, passing the stored procedure name
		/// and arguments on.
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientTrackingEvent>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, with the row count capped by limit.
		/// </summary>
		public IEntityObjectList<PatientTrackingEvent> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientTrackingEvent>)base.FindWithLimit(limit, q);
		}
	}

	#endregion

	#region EntityMap

	/// <summary>
	/// Schema description of the PatientTrackingEvent table: column names, types, required flags,
	/// relations and the DataTable layout that the entity's row belongs to.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientTrackingEventMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientTrackingEvent> eoList = new EntityObjectList<PatientTrackingEvent>();
			if(list != null)
			{
				eoList.AddRange(list);
			}
			return eoList;
		}

		public override System.Type ObjectType { get { return typeof(PatientTrackingEvent); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<PatientTrackingEvent>); } }

		public override string TableName { get { return "PatientTrackingEvent"; } }
		
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		public override string[] Columns { get { return columns; } }
		
		public override string[] Attributes { get { return attributes; } }
		
		public override string[] Relations { get { return relations; } }
		
		public override string[] LargeProperties { get { return largeProperties; } }
		
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// The single primary key column; GetPkInitializer supplies new Guid values for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientTrackingEventUid" };
        private static readonly string[] columns = new string[] { "PatientTrackingEventUid", "Notes", "Inactive", "PatientTrackingEventTypeUid", "PatientUid", "EventDate", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Attributes lists the same eight names as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] { "PatientTrackingEventUid", "Notes", "Inactive", "PatientTrackingEventTypeUid", "PatientUid", "EventDate", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] relations = new string[] { "PatientTrackingEventType", "Patient" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// A null class map, together with the null ClassMapColumn, leaves no per-row subclass
		/// choice for this table.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
				
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Keys match the names used by AddRelation in the entity constructor; each RelationInfo
		/// names the parent key column before the child column, so a Patient joins on PersonUid to
		/// PatientUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationMap = new Hashtable(2);
			relationMap.Add("PatientTrackingEventType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientTrackingEventType), typeof(PatientTrackingEvent), "PatientTrackingEventTypeUid", "PatientTrackingEventTypeUid"));
			relationMap.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientTrackingEvent), "PersonUid", "PatientUid"));
			return relationMap;
		}
		
		/// <summary>
		/// Each new entity key is a freshly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
				
		/// <summary>
		/// Column types here must agree with GetPropertyType, apart from EventDate, which the row
		/// stores as DateTime and the entity shows as NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var column = table.Columns.Add("PatientTrackingEventUid", typeof(System.Guid));
			// Setting the primary key at the end also makes this column non-null in the DataTable.
			column.Unique = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			// Only Notes and LastModifiedByUid have AllowDBNull set explicitly.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("PatientTrackingEventTypeUid", typeof(System.Guid));
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("EventDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientTrackingEventUid"] };
		}

		/// <summary>
		/// Links this table to its parent tables inside the shared DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// A relation is added only if no relation of that name exists yet and the parent table
			// is already in the DataSet; if the parent table is added later, no link is made by
			// this call.
			if(table.DataSet.Relations["ListPatientTrackingEventType*PatientTrackingEvent.PatientTrackingEventTypeUid"] == null && table.DataSet.Tables.Contains("ListPatientTrackingEventType"))
			{
				rel = table.DataSet.Relations.Add("ListPatientTrackingEventType*PatientTrackingEvent.PatientTrackingEventTypeUid", table.DataSet.Tables["ListPatientTrackingEventType"].Columns["PatientTrackingEventTypeUid"], table.DataSet.Tables["PatientTrackingEvent"].Columns["PatientTrackingEventTypeUid"]);
				// Rule.None means changing or deleting a parent row does not cascade to the event
				// rows that point at it.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Patient*PatientTrackingEvent.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				rel = table.DataSet.Relations.Add("Patient*PatientTrackingEvent.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientTrackingEvent"].Columns["PatientUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the eight column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Six properties are required; Notes and LastModifiedByUid are optional, and any unknown
		/// name counts as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{            
			switch(propName)
			{
				case "PatientTrackingEventUid": return true;
				case "Inactive": return true;
				case "PatientTrackingEventTypeUid": return true;
				case "PatientUid": return true;
				case "EventDate": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// -1 for every property, meaning no size, scale or precision limit is reported.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the scale of the property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of the property, if it is a floating point property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC, which matches the conversion done in its entity
		/// property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type that should be used when creating a table, 
		/// converting to XML, etc.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PatientTrackingEventUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "PatientTrackingEventTypeUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "EventDate": return "DATE";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// Unknown names throw here, whereas GetPropertyType hands unknown names to the
				// base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);

			}
		}

		/// <summary>
		/// Returns a typeof object for given property.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PatientTrackingEventUid": return typeof(System.Guid);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "PatientTrackingEventTypeUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				// Reported as NeoDate even though the DataTable column is DateTime.
				case "EventDate": return typeof(NeoDate);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);

			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching entry in
		/// GetRelationInfos; non-key properties return null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "PatientTrackingEventTypeUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientTrackingEventType), typeof(PatientTrackingEvent), "PatientTrackingEventTypeUid", "PatientTrackingEventTypeUid");
			if(propName == "PatientUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientTrackingEvent), "PersonUid", "PatientUid");
			return null;
		}

		/// <summary>
		/// Every property name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}

	#endregion

}
