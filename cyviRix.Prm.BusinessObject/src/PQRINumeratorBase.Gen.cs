/*
 * Maps one database table of Guid keys, ordering and flag columns onto an entity object, a typed
 * relation collection, a typed factory and a schema map, all built on the Neo framework base
 * classes. PQRINumeratorMap supplies the table name, column list, schema and DataSet relations
 * that the framework uses to build the DataTable. Each PQRINumeratorBase wraps one DataRow of that
 * table, and every property reads or writes the row through the context's per-table read or write
 * lock. PQRINumeratorFactory turns a single Guid key into the object-array key form the base
 * factory expects. PQRINumeratorRelation returns typed lists of these objects for the parent side
 * of a relation.
 */
using System;

using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Xml.Serialization;

using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity wrapper over one PQRINumerator DataRow: the scalar properties go through
	/// GetRowValue/SetRowValue, while the reference properties resolve foreign-key Guids into
	/// ListMisc, ListPQRIMeasure and ListProcedure objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PQRINumeratorBase : EntityObject<PQRINumerator>
	{
		/// <summary>
		/// Child collection of PQRIHistory rows whose PQRINumeratorUid equals this row's key; it is
		/// created once in the constructor and exposed read-only.
		/// </summary>
		private readonly PQRIHistoryRelation _PQRIHistoryPQRINumerator;

		#region Factory Constructor

		/// <summary>
		/// Fills defaults for new rows before registering relations, so the relation objects are
		/// set up against a row that already holds its primary key.
		/// </summary>
		public PQRINumeratorBase(DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
			// Only newly created rows get defaults; rows loaded from the database keep whatever
			// they hold, including DBNull.
			if (this.IsCreated)
			{
				// Defaults are written under the table's write lock, and only into columns still
				// DBNull, so values already set on the row are kept. new Int32() gives 0 and new
				// Boolean() gives false, and LastModifiedDate is stamped in UTC to match the
				// conversion done by the LastModifiedDate setter.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (base.Row["PQRINumeratorUid"] == DBNull.Value)
						base.Row["PQRINumeratorUid"] = Guid.NewGuid();
					if (base.Row["DisplayOrder"] == DBNull.Value)
						base.Row["DisplayOrder"] = new Int32();
					if (base.Row["AutoSelect"] == DBNull.Value)
						base.Row["AutoSelect"] = new Boolean();
					if (base.Row["UserDefined"] == DBNull.Value)
						base.Row["UserDefined"] = 1;
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				);
			}
			// Both update and delete rules are Rule.None for the history relation, the same rules
			// GetRelationInfos and WriteRelations give it.
			_PQRIHistoryPQRINumerator = new PQRIHistoryRelation(this, "PQRIHistoryPQRINumerator", Rule.None, Rule.None);
			this.AddRelation<PQRIHistory>("PQRIHistoryPQRINumerator", base.EntityMap.GetRelationInfo("PQRIHistoryPQRINumerator"), _PQRIHistoryPQRINumerator);
			// These three reference relations are registered by name with their relation info
			// only; no typed collection object is kept for them.
			this.AddRelation("OperativeMisc", base.EntityMap.GetRelationInfo("OperativeMisc"));
			this.AddRelation("PQRIMeasure", base.EntityMap.GetRelationInfo("PQRIMeasure"));
			this.AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Guid key columns are read with false as the second GetRowValue argument, while
		/// DisplayOrder, AutoSelect, UserDefined and LastModifiedDate pass true.
		/// </summary>
		public virtual System.Guid PQRINumeratorUid
		{
			get
			{
				return (System.Guid)
				this.GetRowValue<System.Guid>("PQRINumeratorUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PQRINumeratorUid", value, true);
			}
		}

		public virtual System.Guid PQRIMeasureUid
		{
			get
			{
				return (System.Guid)
				this.GetRowValue<System.Guid>("PQRIMeasureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PQRIMeasureUid", value, true);
			}
		}

		public virtual System.Guid ProcedureUid
		{
			get
			{
				return (System.Guid)
				this.GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProcedureUid", value, true);
			}
		}

		public virtual System.Guid OperativeMiscUid
		{
			get
			{
				return (System.Guid)
				this.GetRowValue<System.Guid>("OperativeMiscUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("OperativeMiscUid", value, true);
			}
		}

		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return (System.Int32)
				this.GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				this.SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		public virtual System.Boolean AutoSelect
		{
			get
			{
				return (System.Boolean)
				this.GetRowValue<System.Boolean>("AutoSelect", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("AutoSelect", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return (System.Int16)
				this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)
				this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				// This is the only setter in the class that passes false as the third SetRowValue
				// argument; LastModifiedByUid is also the only column the schema marks AllowDBNull
				// and the only one IsRequired omits.
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored in UTC, returned in local time. DateTime.MinValue is treated as "no date" and
		/// passes through both directions unconverted, so it never shifts by the local offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime date = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (date != DateTime.MinValue)
					return date.ToLocalTime();
				return date;
			}
			set
			{
				// ChangeType on a value that is already a DateTime returns it unchanged; the
				// MinValue check then keeps the sentinel out of ToUniversalTime.
				DateTime date = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// The foreign-key value is read under the read lock, but the related object is resolved
		/// after the lock is released. A DBNull key yields null rather than an object.
		/// </summary>
		public virtual ListMisc OperativeMisc
		{
			get
			{
				object keyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return base.Row["OperativeMiscUid"];
				});
				if (keyValue != DBNull.Value)
				{
					return (ListMisc)GetRelatedObject("ListMisc", keyValue);
				}
				return null; 
			}
			set
			{
				// Writes the given object's MiscUid into this row's OperativeMiscUid column; the
				// plain and Preferred properties share the same setter behaviour.
				SetRelatedObject(value, "OperativeMiscUid", "MiscUid");
			}
		}

		public virtual ListMisc OperativeMiscPreferred
		{
			get
			{
				// The preferred variant does the lookup inside the read lock and loads with
				// LoadRules.Preferred instead of going through GetRelatedObject.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					// Unlike OperativeMisc, the key read and the GetObjectFromTable load both run
					// while the read lock is held.
					object keyValue = base.Row["OperativeMiscUid"];
					if (keyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListMisc>(keyValue, ObjectContext.LoadRules.Preferred);
					return null;
				}
				);
			}
			set
			{
				SetRelatedObject(value, "OperativeMiscUid", "MiscUid");
			}
		}

		/// <summary>
		/// Same pattern as OperativeMisc: key column PQRIMeasureUid, resolved through
		/// GetRelatedObject as a ListPQRIMeasure, null when the column is DBNull.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasure
		{
			get
			{
				object keyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return base.Row["PQRIMeasureUid"];
				});
				if (keyValue != DBNull.Value)
				{
					return (ListPQRIMeasure)GetRelatedObject("ListPQRIMeasure", keyValue);
				}
				return null; 
			}
			set
			{
				SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}

		public virtual ListPQRIMeasure PQRIMeasurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object keyValue = base.Row["PQRIMeasureUid"];
					if (keyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListPQRIMeasure>(keyValue, ObjectContext.LoadRules.Preferred);
					return null;
				}
				);
			}
			set
			{
				SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}

		/// <summary>
		/// Same pattern for ProcedureUid, resolved as a ListProcedure.
		/// </summary>
		public virtual ListProcedure Procedure
		{
			get
			{
				object keyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return base.Row["ProcedureUid"];
				});
				if (keyValue != DBNull.Value)
				{
					return (ListProcedure)GetRelatedObject("ListProcedure", keyValue);
				}
				return null; 
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object keyValue = base.Row["ProcedureUid"];
					if (keyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListProcedure>(keyValue, ObjectContext.LoadRules.Preferred);
					return null;
				}
				);
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		/// <summary>
		/// Returns the collection built in the constructor; callers get the same instance on every
		/// access.
		/// </summary>
		public PQRIHistoryRelation PQRIHistoryPQRINumerator
		{
			get
			{
				return _PQRIHistoryPQRINumerator;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Checks the raw row under the read lock. Any name outside the nine columns, including
		/// relation names, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "PQRINumeratorUid":
						return base.Row["PQRINumeratorUid"] == DBNull.Value;
					case "PQRIMeasureUid":
						return base.Row["PQRIMeasureUid"] == DBNull.Value;
					case "ProcedureUid":
						return base.Row["ProcedureUid"] == DBNull.Value;
					case "OperativeMiscUid":
						return base.Row["OperativeMiscUid"] == DBNull.Value;
					case "DisplayOrder":
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "AutoSelect":
						return base.Row["AutoSelect"] == DBNull.Value;
					case "UserDefined":
						return base.Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			}
			);
		}

		public override bool IsComplete
		{
			get
			{
				// Checks seven columns without taking the read lock; LastModifiedByUid and
				// LastModifiedDate are not part of the test.
				return base.Row["PQRINumeratorUid"] != DBNull.Value && base.Row["PQRIMeasureUid"] != DBNull.Value && base.Row["ProcedureUid"] != DBNull.Value && base.Row["OperativeMiscUid"] != DBNull.Value && base.Row["DisplayOrder"] != DBNull.Value && base.Row["AutoSelect"] != DBNull.Value && base.Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Reads by name for generic binding. Guid columns are returned as-is, but the four value
		/// columns return null when the row holds DBNull, so a caller can tell "unset" from 0 or
		/// false.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PQRINumeratorUid":
					return this.PQRINumeratorUid;
				case "PQRIMeasureUid":
					return this.PQRIMeasureUid;
				case "ProcedureUid":
					return this.ProcedureUid;
				case "OperativeMiscUid":
					return this.OperativeMiscUid;
				case "DisplayOrder":
					return (DBNull.Value == base.Row["DisplayOrder"]) ? null : (object)this.DisplayOrder;
				case "AutoSelect":
					return (DBNull.Value == base.Row["AutoSelect"]) ? null : (object)this.AutoSelect;
				case "UserDefined":
					return (DBNull.Value == base.Row["UserDefined"]) ? null : (object)this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (DBNull.Value == base.Row["LastModifiedDate"]) ? null : (object)this.LastModifiedDate;
				// Relation names resolve through the non-Preferred getters; any other name falls
				// through to the base implementation.
				case "OperativeMisc":
					return OperativeMisc;
				case "PQRIMeasure":
					return PQRIMeasure;
				case "Procedure":
					return Procedure;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets by name with conversion via Convert.ChangeType, so a string "5" for DisplayOrder
		/// becomes Int32 5. A null for a Guid column is stored as Guid.Empty, while a null for a
		/// value column writes DBNull directly under the write lock, bypassing the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PQRINumeratorUid":
					this.PQRINumeratorUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
					break;
				case "PQRIMeasureUid":
					this.PQRIMeasureUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
					break;
				case "ProcedureUid":
					this.ProcedureUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
					break;
				case "OperativeMiscUid":
					this.OperativeMiscUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
					break;
				case "DisplayOrder":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["DisplayOrder"] = DBNull.Value; });
					else
						DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "AutoSelect":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["AutoSelect"] = DBNull.Value; });
					else
						AutoSelect = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// The null branch clears the column to DBNull; otherwise the converted value
					// is handed to the LastModifiedDate setter, which applies its own UTC
					// conversion.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["LastModifiedDate"] = DBNull.Value; });
					else
					{
						DateTime date = (DateTime) Convert.ChangeType(value, typeof(DateTime));
						LastModifiedDate = date.ToUniversalTime();
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
	/// <summary>
	/// A strongly typed relation for the PQRINumerator EntityObject Type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PQRINumeratorRelation : ObjectRelationBase<PQRINumerator>
	{
		/// <summary>
		/// Relation without explicit rules; the overload below passes update and delete rules
		/// through to the base.
		/// </summary>
		public PQRINumeratorRelation(IEntityObject eo, System.String aRelation) : base(eo, aRelation) 
		{ }

		public PQRINumeratorRelation(IEntityObject eo, System.String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{ }

		/// <summary>
		/// Copies the current members into a fresh list from the entity map factory and marks it
		/// read-only, so the relation itself is not changed through the result.
		/// </summary>
		public new IEntityObjectList<PQRINumerator> GetReadOnlyList()
		{
			IEntityObjectList<PQRINumerator> list = ObjectContext.EntityMapFactory.CreateEntityList<PQRINumerator>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a new sorted copy; the relation's own order is left as it was.
		/// </summary>
		public new IEntityObjectList<PQRINumerator> GetSortedList(System.String propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<PQRINumerator> list = ObjectContext.EntityMapFactory.CreateEntityList<PQRINumerator>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<PQRINumerator> GetSortedList(System.String[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<PQRINumerator> list = ObjectContext.EntityMapFactory.CreateEntityList<PQRINumerator>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<PQRINumerator> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PQRINumerator> list = ObjectContext.EntityMapFactory.CreateEntityList<PQRINumerator>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters members with a qualifier format string and casts the base result to the typed
		/// list interface.
		/// </summary>
		public new IEntityObjectList<PQRINumerator> Find(System.String qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PQRINumerator>) base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// A strongly typed factory for the PQRINumerator EntityObject Type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PQRINumeratorFactory : ObjectFactoryTable<PQRINumerator>
	{
		#region Factory Constructor

		/// <summary>
		/// Typed entry point for creating, loading and querying PQRINumerator objects in one
		/// ObjectContext.
		/// </summary>
		public PQRINumeratorFactory(ObjectContext context) : base(context)
		{ }
		#endregion

		#region Public Methods

		/// <summary>
		/// The primary key is a single Guid column, so each key-based call wraps it in a
		/// one-element array.
		/// </summary>
		public PQRINumerator CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Forwards to ReloadObject in the base factory.
		/// </summary>
		public PQRINumerator ReplaceObject(System.Guid pkvalue)
		{
			return base.ReloadObject(new object[]{pkvalue});
		}

		public PQRINumerator FindObject(System.Guid pkvalue)
		{
			return base.FindObject(new object[]{pkvalue});
		}

		public IEntityObjectList<PQRINumerator> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and parameters, then runs the same query path as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<PQRINumerator> Find(System.String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure and casts its result through object to the typed list
		/// interface.
		/// </summary>
		public IEntityObjectList<PQRINumerator> FetchEntityList(System.String sSPName, params object[] args)
		{
			return (IEntityObjectList<PQRINumerator>)(object)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<PQRINumerator> FindAllObjects()
		{
			return (IEntityObjectList<PQRINumerator>)(object)base.FindAllObjects();
		}

		public IEntityObjectList<PQRINumerator> ReplaceEntityList(System.String sSPName, params object[] args)
		{
			return (IEntityObjectList<PQRINumerator>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier build as Find, passing the row limit through to the base query.
		/// </summary>
		public IEntityObjectList<PQRINumerator> FindWithLimit(int limit, System.String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PQRINumerator>)(object)base.FindWithLimit(limit, q);
		}
		#endregion
	}
	/// <summary>
	/// A strongly typed Map for the PQRINumerator EntityObject Type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PQRINumeratorMap : EntityMap
	{
		#region Factory Constructor

		/// <summary>
		/// Static description of the PQRINumerator table read by the framework; all instances share
		/// the static arrays below.
		/// </summary>
		public PQRINumeratorMap() { }
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Wraps any entity sequence in a typed list; a null input gives an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PQRINumerator> realList = new EntityObjectList<PQRINumerator>();
			if (list != null)
				((EntityObjectCollection<PQRINumerator>)realList).AddRange(list);
			return realList;
		}

		public override Type ObjectType
		{
			get { return typeof(PQRINumerator); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PQRINumerator>); }
		}

		public override string TableName
		{
			get { return "PQRINumerator"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns null, as does ClassMapColumn, so no per-row subclass mapping is declared for
		/// this table.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name; UniqueIndexes is an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Four relations: this table is the child of ListMisc, ListPQRIMeasure and ListProcedure,
		/// and the parent of PQRIHistory. The key pairs are given parent column first, so
		/// OperativeMiscUid here points at ListMisc.MiscUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new System.Collections.Hashtable(4);
			infos.Add("OperativeMisc", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), typeof(PQRINumerator), "MiscUid", "OperativeMiscUid"));
			infos.Add("PQRIMeasure", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(PQRINumerator), "PQRIMeasureUid", "PQRIMeasureUid"));
			infos.Add("Procedure", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(PQRINumerator), "ProcedureUid", "ProcedureUid"));
			infos.Add("PQRIHistoryPQRINumerator", new Neo.Core.Util.RelationInfo(Factory, typeof(PQRINumerator), typeof(PQRIHistory), "PQRINumeratorUid", "PQRINumeratorUid", Rule.None, Rule.None));
			return infos;
		}

		/// <summary>
		/// New rows get their key from a new Guid, matching the constructor's Guid.NewGuid default.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the static columns array. Setting PrimaryKey last
		/// makes PQRINumeratorUid the key; a DataTable primary key column also rejects nulls.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PQRINumeratorUid", typeof (System.Guid));
			column.Unique = true;
			column = table.Columns.Add("PQRIMeasureUid", typeof (System.Guid));
			column = table.Columns.Add("ProcedureUid", typeof (System.Guid));
			column = table.Columns.Add("OperativeMiscUid", typeof (System.Guid));
			column = table.Columns.Add("DisplayOrder", typeof (System.Int32));
			column = table.Columns.Add("AutoSelect", typeof (System.Boolean));
			column = table.Columns.Add("UserDefined", typeof (System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["PQRINumeratorUid"]};
		}

		/// <summary>
		/// Each DataSet relation is added only when no relation of that name exists and the other
		/// table is already in the DataSet, so the method can run repeatedly as tables are loaded
		/// in any order without duplicate-name errors.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListMisc*PQRINumerator.OperativeMiscUid"] == null) 
			{
				if (table.DataSet.Tables.Contains("ListMisc")) 
				{
					relation = table.DataSet.Relations.Add("ListMisc*PQRINumerator.OperativeMiscUid",
						table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
						table.DataSet.Tables["PQRINumerator"].Columns["OperativeMiscUid"]); 
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if (table.DataSet.Relations["ListPQRIMeasure*PQRINumerator.PQRIMeasureUid"] == null) 
			{
				if (table.DataSet.Tables.Contains("ListPQRIMeasure")) 
				{
					relation = table.DataSet.Relations.Add("ListPQRIMeasure*PQRINumerator.PQRIMeasureUid",
						table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"],
						table.DataSet.Tables["PQRINumerator"].Columns["PQRIMeasureUid"]); 
					// Cascade here means deleting or re-keying a ListPQRIMeasure row in the
					// DataSet deletes or updates its PQRINumerator rows too; the other three
					// relations use Rule.None.
					relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			if (table.DataSet.Relations["ListProcedure*PQRINumerator.ProcedureUid"] == null) 
			{
				if (table.DataSet.Tables.Contains("ListProcedure")) 
				{
					relation = table.DataSet.Relations.Add("ListProcedure*PQRINumerator.ProcedureUid",
						table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
						table.DataSet.Tables["PQRINumerator"].Columns["ProcedureUid"]); 
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			// Here PQRINumerator is the parent side, linking PQRIHistory rows by PQRINumeratorUid.
			if (table.DataSet.Relations["PQRINumerator*PQRIHistory.PQRINumeratorUid"] == null) 
			{
				if (table.DataSet.Tables.Contains("PQRIHistory")) 
				{
					relation = table.DataSet.Relations.Add("PQRINumerator*PQRIHistory.PQRINumeratorUid",
						table.DataSet.Tables["PQRINumerator"].Columns["PQRINumeratorUid"],
						table.DataSet.Tables["PQRIHistory"].Columns["PQRINumeratorUid"]); 
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan over the nine column names; relation names return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Eight of the nine columns are required; LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PQRINumeratorUid":
					return true;
				case "PQRIMeasureUid":
					return true;
				case "ProcedureUid":
					return true;
				case "OperativeMiscUid":
					return true;
				case "DisplayOrder":
					return true;
				case "AutoSelect":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Precision 10 for the Int32 DisplayOrder and 3 for UserDefined; every other name returns
		/// -1, as scale and max size do for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is flagged Local, matching the local/UTC conversion in its
		/// property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type names for the nine columns; any other name throws ApplicationException
		/// instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PQRINumeratorUid":
					return "UNIQUEIDENTIFIER";
				case "PQRIMeasureUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "OperativeMiscUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "AutoSelect":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall back to the base map rather than throwing, unlike
		/// GetPropertyTypeName.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PQRINumeratorUid":
					return typeof (System.Guid);
				case "PQRIMeasureUid":
					return typeof (System.Guid);
				case "ProcedureUid":
					return typeof (System.Guid);
				case "OperativeMiscUid":
					return typeof (System.Guid);
				case "DisplayOrder":
					return typeof (System.Int32);
				case "AutoSelect":
					return typeof (System.Boolean);
				case "UserDefined":
					return typeof (System.Int16);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Builds a new RelationInfo on every call for the three foreign-key columns, with the same
		/// key pairs as GetRelationInfos; all other names return null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "OperativeMiscUid":
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), typeof(PQRINumerator), "MiscUid", "OperativeMiscUid");
			case "PQRIMeasureUid":
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(PQRINumerator), "PQRIMeasureUid", "PQRIMeasureUid");
			case "ProcedureUid":
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(PQRINumerator), "ProcedureUid", "ProcedureUid");
			}
			return null;
			
		}

		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region Constant Data

		private static readonly string[] pkcolumns = new string[]{"PQRINumeratorUid"};
		/// <summary>
		/// Column order matches WriteBasicSchema; attributes holds the same nine names.
		/// </summary>
		private static readonly string[] columns = new string[]{"PQRINumeratorUid", "PQRIMeasureUid", "ProcedureUid", "OperativeMiscUid", "DisplayOrder", "AutoSelect", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"PQRINumeratorUid", "PQRIMeasureUid", "ProcedureUid", "OperativeMiscUid", "DisplayOrder", "AutoSelect", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{"OperativeMisc", "PQRIMeasure", "Procedure", "PQRIHistoryPQRINumerator"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// One static dictionary is shared by every map instance and is never filled here.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;	

		#endregion
	}
}
