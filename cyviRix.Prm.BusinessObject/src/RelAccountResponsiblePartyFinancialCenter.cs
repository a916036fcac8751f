/*
 * Maps one table that links an AccountResponsibleParty to a FinancialCenter onto entity objects
 * built over a DataRow. The map class supplies the metadata that the other classes rely on: the
 * table name (also used as the lock key), the column schema, the relation definitions and
 * per-property type details. The entity base class reads and writes row columns through typed
 * properties. It takes the context's per-table read or write lock around direct row access and
 * resolves parent objects by foreign key. The relation and factory classes are thin typed wrappers
 * that cast framework list and object results to this entity type. The final class in the file is
 * the concrete type those casts target.
 */
using System;
using System.Text; // for StringBuilder
using System.Collections;
using System.Collections.Specialized; // for StringDictionary
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using System.Collections.Generic;

using Neo.Framework; // for EntityObject, EntityObjectList
using Neo.Core; // for various interfaces, etc


namespace cyviRix.Prm.BusinessObject
{
	#region RelAccountResponsiblePartyFinancialCenterBase
	
	/// <summary>
	/// This class represents a row of data in the RelAccountResponsiblePartyFinancialCenter table.
	/// Table: RelAccountResponsiblePartyFinancialCenter
	///
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAccountResponsiblePartyFinancialCenterBase : EntityObject<RelAccountResponsiblePartyFinancialCenter>
	{
		#region Constructors
		/// <summary>
		/// For a newly created entity, fills the primary key and LastModifiedDate when they are
		/// empty. Relations are registered for every instance, created or loaded, and their names
		/// must match the keys returned by the map's GetRelationInfos.
		/// </summary>
		public RelAccountResponsiblePartyFinancialCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// default any necessary properties
			if (IsCreated)
			{
				// The defaults are written under the context's write lock for this table. This is
				// the same lock that the relation getters and IsDBNullValue take for reading.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName,
				() =>
				{
					// A key already present in the row is kept; only a DBNull key is replaced with
					// a fresh Guid.
					if (aRow["RelAccountResponsiblePartyFinancialCenterUid"] == DBNull.Value)
						aRow["RelAccountResponsiblePartyFinancialCenterUid"] = System.Guid.NewGuid();
					// Stored as UTC, matching the ToUniversalTime conversion in the
					// LastModifiedDate setter and the map's DateTimeBehavior.Utc for this column.
					if (aRow["LastModifiedDate"] == DBNull.Value)
						aRow["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Both names are looked up in the map's relation table, so renaming a relation there
			// without changing these calls breaks registration.
			AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// This property is bound to RelAccountResponsiblePartyFinancialCenterUid in the database.
		///
		/// </summary>
		public virtual System.Guid RelAccountResponsiblePartyFinancialCenterUid
		{
			// Primary key column; the map sets it as the DataTable primary key.
			get{ return GetRowValue<System.Guid>("RelAccountResponsiblePartyFinancialCenterUid", false); }
			set{ SetRowValue<System.Guid>("RelAccountResponsiblePartyFinancialCenterUid", value, true); }
		}
		/// <summary>
		/// This property is bound to AccountResponsiblePartyUid in the database.
		///
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get{ return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); }
			set{ SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true); }
		}
		/// <summary>
		/// This property is bound to FinancialCenterUid in the database.
		///
		/// </summary>
		public virtual System.Guid FinancialCenterUid
		{
			get{ return GetRowValue<System.Guid>("FinancialCenterUid", false); }
			// This column is nullable, so use IsDBNullValue("FinancialCenterUid") to tell a
			// missing center from a stored value.
			set{ SetRowValue<System.Guid>("FinancialCenterUid", value, false); }
		}
		/// <summary>
		/// This property is bound to LastStatementDate in the database.
		///
		/// </summary>
		public virtual NeoDate LastStatementDate
		{
			get{ return GetRowValue<NeoDate>("LastStatementDate", false); }
			// The setter stores value.DateTime because the column is typed DateTime in
			// WriteBasicSchema, while the getter reads the same column as a NeoDate.
			set{ SetRowValue<NeoDate>("LastStatementDate", value.DateTime, false); }
		}
		/// <summary>
		/// This property is bound to LastModifiedByUid in the database.
		///
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get{ return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// This property is bound to LastModifiedDate in the database.
		/// Persisted as DATETIME(UTC), represented in local time
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// The getter converts the stored UTC value to local time, and the setter converts it
			// back to UTC. For example, a row value of 12:00 reads as 14:00 in a UTC+2 zone, and
			// setting 14:00 local stores 12:00. DateTime.MinValue passes through unconverted both
			// ways, so the default stays recognisable.
			get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}
		#endregion

		#region Public Relation Properties
		/// <summary>
		/// This method provides access to the parent object AccountResponsibleParty.
		///
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			// Reads the foreign key under the read lock and releases the lock before
			// GetRelatedObject runs. A DBNull key yields null without a lookup.
			get
			{
				var key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, EntityMap.TableName,
				() =>
				{
					return Row["AccountResponsiblePartyUid"];
				});
				return key == DBNull.Value? (AccountResponsibleParty)null : (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", key);
			}
			set
			{
				// Delegates to SetRelatedObject with the local and parent key column names, which
				// are both AccountResponsiblePartyUid.
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		/// <summary>
		/// This method provides access to the preferred parent object AccountResponsibleParty.
		///
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			// Differs from AccountResponsibleParty only in the getter. The parent is fetched
			// through Context.GetObjectFromTable with LoadRules.Preferred, and the fetch happens
			// inside the read lock. The setter is identical.
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, EntityMap.TableName,
				() =>
				{
					var val = Row["AccountResponsiblePartyUid"];
					return (val == DBNull.Value) ? null : Context.GetObjectFromTable<AccountResponsibleParty>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		/// <summary>
		/// This method provides access to the parent object FinancialCenter.
		///
		/// </summary>
		public virtual FinancialCenter FinancialCenter
		{
			// Same pattern as AccountResponsibleParty, keyed on the nullable FinancialCenterUid
			// column, so a row without a center returns null.
			get
			{
				var key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, EntityMap.TableName,
				() =>
				{
					return Row["FinancialCenterUid"];
				});
				return key == DBNull.Value? (FinancialCenter)null : (FinancialCenter)GetRelatedObject("FinancialCenter", key);
			}
			set
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}
		/// <summary>
		/// This method provides access to the preferred parent object FinancialCenter.
		///
		/// </summary>
		public virtual FinancialCenter FinancialCenterPreferred
		{
			// Preferred-load variant of FinancialCenter; the lookup runs while the read lock is
			// held.
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, EntityMap.TableName,
				() =>
				{
					var val = Row["FinancialCenterUid"];
					return (val == DBNull.Value) ? null : Context.GetObjectFromTable<FinancialCenter>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}
		#endregion

		#region Dynamic Properties
		/// <summary>
		/// Using this method you can probe to see if a nullable property is null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Only the six column names are recognised. Relation names and unknown names return
			// false instead of throwing, so a misspelled name reads as "not null".
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, EntityMap.TableName,
			() =>
			{
				switch(propName)
				{
						case "RelAccountResponsiblePartyFinancialCenterUid" : return Row["RelAccountResponsiblePartyFinancialCenterUid"] == DBNull.Value;
						case "AccountResponsiblePartyUid" : return Row["AccountResponsiblePartyUid"] == DBNull.Value;
						case "FinancialCenterUid" : return Row["FinancialCenterUid"] == DBNull.Value;
						case "LastStatementDate" : return Row["LastStatementDate"] == DBNull.Value;
						case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					default:
					{
						return false;
					}
			}
			});
		}
		/// <summary>
		/// Indicates whether or not all mandatory fields have been populated.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsComplete
		{
			get
			{
				// Only the primary key and AccountResponsiblePartyUid are checked here; every
				// other column may be DBNull on a complete entity.
				return
					Row["RelAccountResponsiblePartyFinancialCenterUid"] != DBNull.Value
					&& Row["AccountResponsiblePartyUid"] != DBNull.Value
				;
			}
		}
		/// <summary>
		/// Using this method you can get the value of any given property.  The value is
		/// in it's native type (int for integer properties) and *not* a string, as they
		/// are stored in the underlying data row.
		/// </summary>
		public override object GetProperty(string propName)
		{
				// Guid columns go straight through their getters. The two date columns return null
				// for DBNull rather than the getter's value. Relation names return the parent
				// object, and any other name is passed to the base class.
				switch(propName)
				{
						case "RelAccountResponsiblePartyFinancialCenterUid" : return RelAccountResponsiblePartyFinancialCenterUid;
						case "AccountResponsiblePartyUid" : return AccountResponsiblePartyUid;
						case "FinancialCenterUid" : return FinancialCenterUid;
						case "LastStatementDate" : return (Row["LastStatementDate"] == DBNull.Value)? (object)null : LastStatementDate;
						case "LastModifiedByUid" : return LastModifiedByUid;
						case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value)? (object)null : LastModifiedDate;
					case "AccountResponsibleParty" : return this.AccountResponsibleParty;
					case "FinancialCenter" : return this.FinancialCenter;
					default:
					{
						return base.GetProperty(propName);
					}
			}
		}
		/// <summary>
		/// Using this method you can set the value of any given property.  The value you
		/// pass in should always be the native data type, not a string (ie int, Guid, etc).
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
				// A null Guid value is turned into Guid.Empty before the setter runs.
				// Convert.ChangeType returns a boxed Guid unchanged, but a string fails with
				// InvalidCastException because Guid is not IConvertible. Null dates write DBNull
				// directly under the write lock.
				switch(propName)
				{
						case "RelAccountResponsiblePartyFinancialCenterUid" : RelAccountResponsiblePartyFinancialCenterUid = (value==null)? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); return;
						case "AccountResponsiblePartyUid" : AccountResponsiblePartyUid = (value==null)? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); return;
						case "FinancialCenterUid" : FinancialCenterUid = (value==null)? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); return;
						case "LastStatementDate" : 
							if (value == null)
							{
								EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName,
								() =>
								{
									return Row["LastStatementDate"] = DBNull.Value;
								});
								return;
							}
							// Non-null values are wrapped in a NeoDate, and the property setter
							// then stores its DateTime part.
							LastStatementDate = new NeoDate(value); 
							return;
						case "LastModifiedByUid" : LastModifiedByUid = (value==null)? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); return;
						case "LastModifiedDate" : 
							if (value == null)
							{
								EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName,
								() =>
								{
									return Row["LastModifiedDate"] = DBNull.Value;
								});
								return;
							}
							// Goes through the property setter, so a local value is converted to
							// UTC before storage.
							LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
							return;
					default:
					{
						base.SetProperty(propName, value); return;
					}
			}
		}
		#endregion
	}
	#endregion

	#region RelAccountResponsiblePartyFinancialCenterRelation
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for a parent's collection of these link rows. Each
	/// method builds a fresh list from the entity map factory and lets the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAccountResponsiblePartyFinancialCenterRelation : Neo.Framework.ObjectRelationBase<RelAccountResponsiblePartyFinancialCenter>
	{
		public RelAccountResponsiblePartyFinancialCenterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Takes explicit update and delete rules and forwards them unchanged to the base
		/// constructor.
		/// </summary>
		public RelAccountResponsiblePartyFinancialCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#region GetReadOnlyList
		/// <summary>
		/// Returns a new list on each call, filled and made read-only by the base class, so later
		/// changes to the relation are not seen in a list already returned.
		/// </summary>
		public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> GetReadOnlyList()
		{
			IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAccountResponsiblePartyFinancialCenter>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		#endregion

		#region GetSortedList
		/// <summary>
		/// Sorts the copy on one property name in the given direction; the relation itself keeps
		/// its order.
		/// </summary>
		public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAccountResponsiblePartyFinancialCenter>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Multi-property variant; the names are handed to the base sort together with one
		/// direction for all of them.
		/// </summary>
		public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAccountResponsiblePartyFinancialCenter>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAccountResponsiblePartyFinancialCenter>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion

		#region Find

		/// <summary>
		/// Hides the base Find only to return the typed list; the cast assumes the base result is
		/// that list type.
		/// </summary>
		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)base.Find(qualifierFormat, parameters);
		}

		#endregion

	}

	#endregion

	#region RelAccountResponsiblePartyFinancialCenterFactory
	/// <summary>
	/// Typed facade over ObjectFactoryTable; each method casts the base result to this entity or
	/// its list type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAccountResponsiblePartyFinancialCenterFactory : Neo.Framework.ObjectFactoryTable<RelAccountResponsiblePartyFinancialCenter>
	{
		#region Constructors
		public RelAccountResponsiblePartyFinancialCenterFactory(ObjectContext context) : base(context)
		{
		}
		#endregion

		#region CreateObject

		/// <summary>
		/// Creates an entity with the given primary key value.
		/// </summary>
		public RelAccountResponsiblePartyFinancialCenter CreateObject(System.Guid pkvalue)
		{
			return (RelAccountResponsiblePartyFinancialCenter)base.CreateObject(pkvalue);
		}
		#endregion

		#region ReplaceObject

		/// <summary>
		/// Reloads the object with this key through base.ReloadObject and returns it cast to the
		/// entity type.
		/// </summary>
		public RelAccountResponsiblePartyFinancialCenter ReplaceObject(System.Guid arg0)
		{
			return (RelAccountResponsiblePartyFinancialCenter)base.ReloadObject(arg0);
		}
		#endregion

		#region FindObject

		public RelAccountResponsiblePartyFinancialCenter FindObject(System.Guid arg0)
		{
			return (RelAccountResponsiblePartyFinancialCenter)base.FindObject(arg0);
		}
		#endregion

		#region Find

		/// <summary>
		/// Runs an already built Qualifier through the base Find.
		/// </summary>
		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> Find(Qualifier q)
		{
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)base.Find(q);
		}

		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format string and arguments first, then runs the same
			// path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)base.Find(q);
		}
		#endregion

		#region FetchEntityList

		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure with the given
			// arguments.
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects

		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> FindAllObjects()
		{
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList

		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, goes to Context.ReplaceEntityList rather than the base
			// factory.
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit

		new public IEntityObjectList<RelAccountResponsiblePartyFinancialCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Formats the qualifier the same way as Find, then passes the limit through to
			// base.FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelAccountResponsiblePartyFinancialCenter>)base.FindWithLimit(limit, q);
		}
		#endregion

	}

	#endregion

	#region RelAccountResponsiblePartyFinancialCenterMap
	/// <summary>
	/// Metadata for the table: names, columns, schema, relations and per-property details consulted
	/// by the entity and the framework.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAccountResponsiblePartyFinancialCenterMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eol = new EntityObjectList<RelAccountResponsiblePartyFinancialCenter>();
			if (list != null)
				eol.AddRange(list);
			return eol;
		}
		#region Constructors
		public RelAccountResponsiblePartyFinancialCenterMap()
		{
		}
		#endregion

		#region Public Properties
		public override Type ObjectType { get { return typeof(RelAccountResponsiblePartyFinancialCenter); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelAccountResponsiblePartyFinancialCenter>); } }
		/// <summary>
		/// The entity uses this name as the key for its read and write locks, as well as the table
		/// name.
		/// </summary>
		public override string TableName { get { return "RelAccountResponsiblePartyFinancialCenter"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion

		#region GetRelationInfos
		/// <summary>
		/// Keys must match the names passed to AddRelation in the entity constructor. Each
		/// RelationInfo pairs the parent type with the shared key column name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(2);
			map.Add("AccountResponsibleParty", new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(RelAccountResponsiblePartyFinancialCenter), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			map.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(RelAccountResponsiblePartyFinancialCenter), "FinancialCenterUid", "FinancialCenterUid"));
			return map;
		}
		#endregion

		#region GetPkInitializer

		/// <summary>
		/// New rows get a fresh Guid key from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region WriteBasicSchema
		
		/// <summary>
		/// Builds the DataTable columns. DataColumn.AllowDBNull defaults to true, so only the key
		/// column ends up non-nullable, through the PrimaryKey assignment. LastStatementDate is a
		/// DateTime column even though the property type is NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelAccountResponsiblePartyFinancialCenterUid", typeof(System.Guid));
			col.Unique=true;/* RelAccountResponsiblePartyFinancialCenterUid */
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));/* AccountResponsiblePartyUid */
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			col.AllowDBNull = true;/* FinancialCenterUid */
			col = table.Columns.Add("LastStatementDate", typeof(DateTime));
			col.AllowDBNull = true;/* LastStatementDate */
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;/* LastModifiedByUid */
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));/* LastModifiedDate */
			table.PrimaryKey = new DataColumn[] { table.Columns["RelAccountResponsiblePartyFinancialCenterUid"]};
		}
		#endregion

		#region WriteRelations

		/// <summary>
		/// Adds each parent relation only when it is not yet in the DataSet and the parent table is
		/// already loaded. If the parent table is added later, this call creates no relation for
		/// it. table.DataSet must not be null.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["AccountResponsibleParty*RelAccountResponsiblePartyFinancialCenter.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				rel = table.DataSet.Relations.Add("AccountResponsibleParty*RelAccountResponsiblePartyFinancialCenter.AccountResponsiblePartyUid", table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"], table.DataSet.Tables["RelAccountResponsiblePartyFinancialCenter"].Columns["AccountResponsiblePartyUid"]);
				// Rule.None means that changing or deleting a parent key does not cascade to these
				// rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["FinancialCenter*RelAccountResponsiblePartyFinancialCenter.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				rel = table.DataSet.Relations.Add("FinancialCenter*RelAccountResponsiblePartyFinancialCenter.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["RelAccountResponsiblePartyFinancialCenter"].Columns["FinancialCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		#region Public Methods
		#region HasProperty

		/// <summary>
		/// Exact, case-sensitive scan of the six column names; relation names such as
		/// FinancialCenter return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		#endregion

		#region IsRequired

		/// <summary>
		/// Three properties are required: the key, AccountResponsiblePartyUid and LastModifiedDate.
		/// Everything else, including unknown names, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelAccountResponsiblePartyFinancialCenterUid": return true;
				case "AccountResponsiblePartyUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}

		}
		#endregion

		#region IsHidden

		public override bool IsHidden(string propName)
		{
			return false;
		}
		#endregion

		#region IsLargeProperty

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		#endregion

		#region GetPropertyMaxSize

		/// <summary>
		/// Every name, known or unknown, returns -1, since none of the columns has a size limit
		/// recorded here.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "RelAccountResponsiblePartyFinancialCenterUid" : return -1;
				case "AccountResponsiblePartyUid" : return -1;
				case "FinancialCenterUid" : return -1;
				case "LastStatementDate" : return -1;
				case "LastModifiedByUid" : return -1;
				case "LastModifiedDate" : return -1;
				default: return -1;
			}
		}
		#endregion

		#region GetPropertyScale

		/// <summary>
		/// Returns -1 for every name, as with max size.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "RelAccountResponsiblePartyFinancialCenterUid" : return -1;
				case "AccountResponsiblePartyUid" : return -1;
				case "FinancialCenterUid" : return -1;
				case "LastStatementDate" : return -1;
				case "LastModifiedByUid" : return -1;
				case "LastModifiedDate" : return -1;
				default: return -1;
			}
		}
		#endregion

		#region GetPropertyPrecision

		/// <summary>
		/// Returns -1 for every name, as with max size and scale.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "RelAccountResponsiblePartyFinancialCenterUid" : return -1;
				case "AccountResponsiblePartyUid" : return -1;
				case "FinancialCenterUid" : return -1;
				case "LastStatementDate" : return -1;
				case "LastModifiedByUid" : return -1;
				case "LastModifiedDate" : return -1;
				default: return -1;
			}
		}
		#endregion

		#region GetPropertyDateTimeBehavior

		/// <summary>
		/// Only LastModifiedDate is marked UTC, which matches the conversions in its property
		/// accessors. The NeoDate column reports None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		#endregion

		#region GetPropertyTypeName

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelAccountResponsiblePartyFinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "LastStatementDate": return "DATE";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#region GetPropertyType

		/// <summary>
		/// LastStatementDate reports NeoDate, the property type, not DateTime, the DataTable column
		/// type.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelAccountResponsiblePartyFinancialCenterUid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "LastStatementDate": return typeof(NeoDate);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion

		#region GetPropertyRelationInfo

		/// <summary>
		/// Keyed by foreign key column name, not relation name. Each call creates a new
		/// RelationInfo, and non-key columns return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartyUid" : return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(RelAccountResponsiblePartyFinancialCenter), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case "FinancialCenterUid" : return new RelationInfo(Factory, typeof(FinancialCenter), typeof(RelAccountResponsiblePartyFinancialCenter), "FinancialCenterUid", "FinancialCenterUid");
				default: return null;
			}
		}
		#endregion

		#region GetXmlPropertyRootName

		/// <summary>
		/// There are no XML properties, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#endregion
		#region Static Fields (for efficient collections)

		/// <summary>
		/// Static and shared by all map instances, and returned directly by the properties above,
		/// so callers must not modify these arrays.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelAccountResponsiblePartyFinancialCenterUid" };
		private static readonly string[] columns = new string[] { "RelAccountResponsiblePartyFinancialCenterUid", "AccountResponsiblePartyUid", "FinancialCenterUid", "LastStatementDate", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Holds the same six names as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { "RelAccountResponsiblePartyFinancialCenterUid", "AccountResponsiblePartyUid", "FinancialCenterUid", "LastStatementDate", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "AccountResponsibleParty", "FinancialCenter" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class mapping is used, which matches the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type that the factory, relation and map casts refer to. Its constructor is
	/// protected internal, so code outside the assembly can reach it only by subclassing.
	/// </summary>
	public class RelAccountResponsiblePartyFinancialCenter : RelAccountResponsiblePartyFinancialCenterBase
	{
		protected internal RelAccountResponsiblePartyFinancialCenter(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
