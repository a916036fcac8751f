/*
 * Maps the AR_ViewAccountAggregate view (IsView is true) into four cooperating types keyed by
 * AccountUid. The view has five decimal money columns that may each be null. The entity base class
 * exposes each column through a getter only, paired with a nullable twin that turns DBNull into
 * null under the context's read lock. The relation class and the factory return typed lists by
 * copying, sorting, qualifier search or stored procedure, with the factory also finding or
 * reloading one row by its Guid key. The map supplies the column schema, SQL type names and
 * precision those types rely on. Its static arrays are shared by every map instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region AR_ViewAccountAggregate
	/// <summary>
	/// Every property reads the entity's DataRow by column name; the class defines no setters.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewAccountAggregateBase : EntityObject<AR_ViewAccountAggregate>
	{
		public AR_ViewAccountAggregateBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{
			bool initDone = this.IsCreated;
		}

		#region Methods
		/// <summary>
		/// The key column: the schema makes it unique and the primary key, so it has no nullable
		/// twin.
		/// </summary>
		public virtual System.Guid AccountUid
		{
			get { return GetRowValue<System.Guid>("AccountUid"); }
		}
		/// <summary>
		/// The column allows DBNull. LiabilityNull checks for DBNull before calling this getter, so
		/// use that twin where a null may occur.
		/// </summary>
		public virtual System.Decimal Liability
		{
			get { return GetRowValue<System.Decimal>("Liability"); }
		}
		/// <summary>
		/// Reads the raw cell inside a read lock scoped to the view's table name. DBNull gives
		/// null; otherwise it returns Liability. For example, a cell of 12.50 returns 12.50, and an
		/// empty cell returns null rather than 0.
		/// </summary>
		public virtual Nullable<System.Decimal> LiabilityNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Decimal>>(emap.TableName, delegate() { object val = this.Row["Liability"]; return (val==System.DBNull.Value ? (Nullable<System.Decimal>)null : Liability); }); }
		}
		public virtual System.Decimal AssignedLiability
		{
			get { return GetRowValue<System.Decimal>("AssignedLiability"); }
		}
		/// <summary>
		/// Same DBNull-to-null pattern as LiabilityNull, for AssignedLiability.
		/// </summary>
		public virtual Nullable<System.Decimal> AssignedLiabilityNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Decimal>>(emap.TableName, delegate() { object val = this.Row["AssignedLiability"]; return (val==System.DBNull.Value ? (Nullable<System.Decimal>)null : AssignedLiability); }); }
		}
		public virtual System.Decimal LiabilityBalance
		{
			get { return GetRowValue<System.Decimal>("LiabilityBalance"); }
		}
		/// <summary>
		/// Same pattern, for LiabilityBalance.
		/// </summary>
		public virtual Nullable<System.Decimal> LiabilityBalanceNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Decimal>>(emap.TableName, delegate() { object val = this.Row["LiabilityBalance"]; return (val==System.DBNull.Value ? (Nullable<System.Decimal>)null : LiabilityBalance); }); }
		}
		public virtual System.Decimal AssignedLiabilityBalance
		{
			get { return GetRowValue<System.Decimal>("AssignedLiabilityBalance"); }
		}
		/// <summary>
		/// Same pattern, for AssignedLiabilityBalance.
		/// </summary>
		public virtual Nullable<System.Decimal> AssignedLiabilityBalanceNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Decimal>>(emap.TableName, delegate() { object val = this.Row["AssignedLiabilityBalance"]; return (val==System.DBNull.Value ? (Nullable<System.Decimal>)null : AssignedLiabilityBalance); }); }
		}
		public virtual System.Decimal UnassignedLiabilityBalance
		{
			get { return GetRowValue<System.Decimal>("UnassignedLiabilityBalance"); }
		}
		/// <summary>
		/// Same pattern, for UnassignedLiabilityBalance.
		/// </summary>
		public virtual Nullable<System.Decimal> UnassignedLiabilityBalanceNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Decimal>>(emap.TableName, delegate() { object val = this.Row["UnassignedLiabilityBalance"]; return (val==System.DBNull.Value ? (Nullable<System.Decimal>)null : UnassignedLiabilityBalance); }); }
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Checks the cell under the same table-name read lock as the nullable getters. An
		/// unrecognised or misspelled name returns false, so it looks non-null rather than raising
		/// an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() { switch(propName)
			{
							case "AccountUid":
				return (this.Row["AccountUid"] == System.DBNull.Value);
			case "Liability":
				return (this.Row["Liability"] == System.DBNull.Value);
			case "AssignedLiability":
				return (this.Row["AssignedLiability"] == System.DBNull.Value);
			case "LiabilityBalance":
				return (this.Row["LiabilityBalance"] == System.DBNull.Value);
			case "AssignedLiabilityBalance":
				return (this.Row["AssignedLiabilityBalance"] == System.DBNull.Value);
			case "UnassignedLiabilityBalance":
				return (this.Row["UnassignedLiabilityBalance"] == System.DBNull.Value);
			default: return false;
			}
			
			}
			);
		}
		#pragma warning restore 0169
		

		/// <summary>
		/// Checks only the key column, so a row whose five money columns are all DBNull still
		/// counts as complete. It reads Row directly, without the read lock.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{  
				return !(this.Row["AccountUid"] == System.DBNull.Value);
			}
		}


		/// <summary>
		/// Returns boxed values, with DBNull mapped to null. For example, an empty LiabilityBalance
		/// gives null, not 0m. AccountUid is returned without a DBNull check. Names not listed here
		/// go to the base implementation.
		/// </summary>
		public override Object GetProperty(String propName)
		{
			switch(propName)
			{
				
				case "AccountUid": return AccountUid;
				case "Liability": return (Row["Liability"] == System.DBNull.Value ? null : (Object) (Liability));
				case "AssignedLiability": return (Row["AssignedLiability"] == System.DBNull.Value ? null : (Object) (AssignedLiability));
				case "LiabilityBalance": return (Row["LiabilityBalance"] == System.DBNull.Value ? null : (Object) (LiabilityBalance));
				case "AssignedLiabilityBalance": return (Row["AssignedLiabilityBalance"] == System.DBNull.Value ? null : (Object) (AssignedLiabilityBalance));
				case "UnassignedLiabilityBalance": return (Row["UnassignedLiabilityBalance"] == System.DBNull.Value ? null : (Object) (UnassignedLiabilityBalance));
				default: return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
	#region AR_ViewAccountAggregateRelation
	/// <summary>
	/// Each accessor creates a new typed list through ObjectContext.EntityMapFactory and fills it
	/// from this relation, so callers get a separate list rather than the relation's own
	/// collection.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewAccountAggregateRelation : ObjectRelationBase<AR_ViewAccountAggregate>
	{
		public AR_ViewAccountAggregateRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		  {
		  }

		public AR_ViewAccountAggregateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list is filled and then marked read-only by the base helper.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewAccountAggregate> dest  = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountAggregate>();
			CopyToListAndMakeReadOnly(dest);
			return dest;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewAccountAggregate> dest  = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountAggregate>();
			CopyToListAndSort(dest, propName, dir);
			return dest;
		}

		/// <summary>
		/// Sorts the copy by several property names, all in the one given direction.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewAccountAggregate> dest  = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountAggregate>();
			CopyToListAndSort(dest, propertyNames, dir);
			return dest;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_ViewAccountAggregate> dest  = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountAggregate>();
			CopyToListAndSort(dest, comparer);
			return dest;
		}

		/// <summary>
		/// Casts the base result to the typed list; the cast throws InvalidCastException if the
		/// base returns another list type.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AR_ViewAccountAggregate>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
	#region AR_ViewAccountAggregateFactory
	/// <summary>
	/// Factory for the view: single-row lookup by key, qualifier queries, stored-procedure fetches
	/// and whole-view loads, each returning typed results.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewAccountAggregateFactory : ObjectFactoryView<AR_ViewAccountAggregate>
	{
		public AR_ViewAccountAggregateFactory(ObjectContext context) 
			: base(context)
		{
		}

		#region FindObject, ReloadObject
		/// <summary>
		/// Wraps the single Guid in an object array because the key has exactly one column
		/// (AccountUid). ReloadObject is called, so this reloads the row instead of doing a plain
		/// lookup.
		/// </summary>
		public AR_ViewAccountAggregate ReplaceObject(System.Guid arg0)
		{
			return this.ReloadObject(new Object[] { (System.Guid)arg0 });
		}
	
		/// <summary>
		/// The key array must follow pkcolumns order, which here is only AccountUid.
		/// </summary>
		public AR_ViewAccountAggregate FindObject(System.Guid arg0)
		{
			return this.FindObject(new Object[] { (System.Guid)arg0 });
		}
		#endregion

				#region Find
		public IEntityObjectList<AR_ViewAccountAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and parameters before the
		/// base Find runs it.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region FetchEntityList
		/// <summary>
		/// Runs the named stored procedure with args in the given order and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewAccountAggregate>)this.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects
		public IEntityObjectList<AR_ViewAccountAggregate> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewAccountAggregate>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than this factory, then casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewAccountAggregate>)this.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

	}
	#endregion
	#region AR_ViewAccountAggregateMap
	/// <summary>
	/// Schema description for the view. IsView returns true, the relation set is empty, and the key
	/// is AccountUid.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewAccountAggregateMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_ViewAccountAggregate> newList = new EntityObjectList<AR_ViewAccountAggregate>();
			if (list != null) newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(AR_ViewAccountAggregate); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<AR_ViewAccountAggregate>); } }
		public override String TableName { get { return "AR_ViewAccountAggregate"; } }
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override String[] Columns { get { return columns; } }
		public override String[] Attributes { get { return attributes; } }
		public override String[] Relations { get { return relations; } }
		public override String[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Empty, with capacity 0, to match the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new System.Collections.Hashtable(0);
			return relations;
		}
	
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Assigning PrimaryKey also makes AccountUid non-null. The five money columns explicitly
		/// allow DBNull, which the nullable getters and GetProperty handle.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			//Columns
			DataColumn col;
			col = table.Columns.Add("AccountUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Liability", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("AssignedLiability", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("AssignedLiabilityBalance", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("UnassignedLiabilityBalance", typeof(System.Decimal));
			col.AllowDBNull = true;
			//PrimaryKey
			table.PrimaryKey = new DataColumn [] { table.Columns["AccountUid"]};
		}

		/// <summary>
		/// Case-sensitive linear scan of columns; a null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns) { if(col == propName) { return true; } }
			return false;
		}

		/// <summary>
		/// Only the key is required, which agrees with the money columns allowing DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AccountUid": return true;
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
		/// No column has a size limit; every name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Scale is -1 for every name, even the money columns, which only get a precision.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// The five money columns report precision 19; the key and unknown names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Liability": return 19;
				case "AssignedLiability": return 19;
				case "LiabilityBalance": return 19;
				case "AssignedLiabilityBalance": return 19;
				case "UnassignedLiabilityBalance": return 19;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns None for every name; the view has no date columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException with "Unable to find property " plus the name.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "Liability": return "MONEY";
				case "AssignedLiability": return "MONEY";
				case "LiabilityBalance": return "MONEY";
				case "AssignedLiabilityBalance": return "MONEY";
				case "UnassignedLiabilityBalance": return "MONEY";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names go to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AccountUid": return typeof(System.Guid);
				case "Liability": return typeof(System.Decimal);
				case "AssignedLiability": return typeof(System.Decimal);
				case "LiabilityBalance": return typeof(System.Decimal);
				case "AssignedLiabilityBalance": return typeof(System.Decimal);
				case "UnassignedLiabilityBalance": return typeof(System.Decimal);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, consistent with the empty relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name; none of the view's columns has an XML type name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static string[] pkcolumns = new string[] {"AccountUid"};
		/// <summary>
		/// Must list the same names as WriteBasicSchema and the switch cases; HasColumn scans this
		/// array.
		/// </summary>
		private static string[] columns = new string[] {"AccountUid",  "Liability",  "AssignedLiability",  "LiabilityBalance",  "AssignedLiabilityBalance",  "UnassignedLiabilityBalance"};
		/// <summary>
		/// Same names in the same order as columns.
		/// </summary>
		private static string[] attributes = new string[] {"AccountUid",  "Liability",  "AssignedLiability",  "LiabilityBalance",  "AssignedLiabilityBalance",  "UnassignedLiabilityBalance"};
		/// <summary>
		/// Empty, matching the empty Hashtable from GetRelationInfos.
		/// </summary>
		private static string[] relations = new string[] {};
		private static string[] uniqueindexes = new string[] {};
		private static string[] largeProperties = new string [] {};
		private static StringDictionary extendedProperties = new StringDictionary();
		private static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
	#endregion

}
