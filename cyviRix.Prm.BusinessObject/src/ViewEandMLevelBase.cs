/*
 * Provides the per-provider level view as typed entity objects over DataRows, together with the
 * relation, factory and map types the Neo framework needs for it. ViewEandMLevelBase reads every
 * value straight from its Row. Each of the five level columns has both a plain int accessor and a
 * nullable twin, and the twin checks for DBNull under the context's read lock on the table. The
 * factory finds entities by key, qualifier or stored procedure and returns typed lists.
 * ViewEandMLevelMap declares the seven columns keyed on ProviderUid, and its literal column names
 * must match the names the entity reads from the row.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewEandMLevelBase
	/// <summary>
	/// This is an object class for ViewEandMLevel entity. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEandMLevelBase : EntityObject<ViewEandMLevel>
	{
		/// <summary>
		/// Wraps an existing row inside a context; the entity holds no values of its own beyond
		/// that row.
		/// </summary>
		public ViewEandMLevelBase(DataRow aRow, ObjectContext aContext) :
			base(aRow, aContext)
		{
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			
		}

		public virtual string Provider
		{
			get
			{
				return GetRowValue<string>("Provider", true);
			}
			
		}

		/// <summary>
		/// This accessor returns a plain int, so it cannot represent a missing value; callers that
		/// need to detect one use Level1Null or IsDBNullValue.
		/// </summary>
		public virtual int Level1
		{
			get
			{
				return GetRowValue<int>("Level1", false);
			}
			
		}

		/// <summary>
		/// Returns null when the column holds DBNull and otherwise the Level1 value, so a stored 3
		/// gives 3. The check and the read run inside one call to the context's read lock for this
		/// table.
		/// </summary>
		public virtual Nullable<int> Level1Null
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () 
					=>  (object) Row["Level1"] == System.DBNull.Value ? null : (Nullable<int>) Level1);
			}
		}

		public virtual int Level2
		{
			get
			{
				return GetRowValue<int>("Level2", false);
			}
			
		}

		/// <summary>
		/// Follows the same DBNull-to-null pattern as Level1Null, applied to Level2.
		/// </summary>
		public virtual Nullable<int> Level2Null
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () 
					=>  (object) Row["Level2"] == System.DBNull.Value ? null : (Nullable<int>) Level2);
			}
		}

		public virtual int Level3
		{
			get
			{
				return GetRowValue<int>("Level3", false);
			}
			
		}

		public virtual Nullable<int> Level3Null
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () 
					=>  (object) Row["Level3"] == System.DBNull.Value ? null : (Nullable<int>) Level3);
			}
		}

		public virtual int Level4
		{
			get
			{
				return GetRowValue<int>("Level4", false);
			}
			
		}

		public virtual Nullable<int> Level4Null
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () 
					=>  (object) Row["Level4"] == System.DBNull.Value ? null : (Nullable<int>) Level4);
			}
		}

		public virtual int Level5
		{
			get
			{
				return GetRowValue<int>("Level5", false);
			}
			
		}

		public virtual Nullable<int> Level5Null
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () 
					=>  (object) Row["Level5"] == System.DBNull.Value ? null : (Nullable<int>) Level5);
			}
		}

		/// <summary>
		/// Checks the named column for DBNull under the table's read lock. Names outside this
		/// switch return false, so an unknown name looks the same as a present value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () 
				=> propName switch
            	{
					"ProviderUid" => Row["ProviderUid"] == System.DBNull.Value,
					"Provider" => Row["Provider"] == System.DBNull.Value,
					"Level1" => Row["Level1"] == System.DBNull.Value,
					"Level2" => Row["Level2"] == System.DBNull.Value,
					"Level3" => Row["Level3"] == System.DBNull.Value,
					"Level4" => Row["Level4"] == System.DBNull.Value,
					"Level5" => Row["Level5"] == System.DBNull.Value,
					_ => false
                } );
		}

		/// <summary>
		/// Only ProviderUid and Provider are checked, which matches the two columns the map marks
		/// as required; the level columns may be DBNull. The trailing true only closes the
		/// &amp;&amp; chain.
		/// </summary>
		public override bool IsComplete 
		{
			get 
			{
				return (Row["ProviderUid"] != System.DBNull.Value) && 
					(Row["Provider"] != System.DBNull.Value) &&
					true;
			}
		}

		// Miscellaneous
		public override object GetProperty(string propName)
		{
			// Returns boxed values and turns DBNull into null. ProviderUid is read without a check
			// because it is the required key, and unknown names go to the base class.
			return  propName switch
            	{
					"ProviderUid" => ProviderUid,
					"Provider" => (Row["Provider"] == System.DBNull.Value) ? (object) null : Provider,
					"Level1" => (Row["Level1"] == System.DBNull.Value) ? (object) null : Level1,
					"Level2" => (Row["Level2"] == System.DBNull.Value) ? (object) null : Level2,
					"Level3" => (Row["Level3"] == System.DBNull.Value) ? (object) null : Level3,
					"Level4" => (Row["Level4"] == System.DBNull.Value) ? (object) null : Level4,
					"Level5" => (Row["Level5"] == System.DBNull.Value) ? (object) null : Level5,
					_ => base.GetProperty(propName)
                };
		}
	}
	#endregion

	#region ViewEandMLevelRelation
	/// <summary>
	/// A typed wrapper over a relation from another entity. Each list getter creates a new list
	/// through the entity map factory and fills it from the related objects, so each call returns a
	/// separate list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEandMLevelRelation : ObjectRelationBase<ViewEandMLevel>
	{
		public ViewEandMLevelRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) {}
		
		public ViewEandMLevelRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		 : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// The copy is made read-only, so changes go through the relation and not through this
		/// list.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> GetReadOnlyList()
		{
			IEntityObjectList<ViewEandMLevel> readonlyList
				= ObjectContext.EntityMapFactory.CreateEntityList<ViewEandMLevel>();
			CopyToListAndMakeReadOnly(readonlyList);
			return readonlyList;
		}
		
		/// <summary>
		/// Sorts the copy by a single property in the given direction.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewEandMLevel> sortedList
				= ObjectContext.EntityMapFactory.CreateEntityList<ViewEandMLevel>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Sorts by several properties in the given direction.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewEandMLevel> sortedList
				= ObjectContext.EntityMapFactory.CreateEntityList<ViewEandMLevel>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Orders the copy with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewEandMLevel> sortedList
				= ObjectContext.EntityMapFactory.CreateEntityList<ViewEandMLevel>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Casts the untyped result of the base search to the typed list.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewEandMLevel>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

	#region ViewEandMLevelFactory
	/// <summary>
	/// This class is an object factory for ViewEandMLevel entity. Factories
	/// are used to query database and replace the data in their entity object
	/// lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEandMLevelFactory : ObjectFactoryView<ViewEandMLevel>
	{
		public ViewEandMLevelFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The key is a single Guid, matching the map's one primary key column, ProviderUid; the
		/// object is fetched again by that key.
		/// </summary>
		public ViewEandMLevel ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Looks the entity up by the same single-Guid key.
		/// </summary>
		public ViewEandMLevel FindObject(System.Guid arg0)
		{
			return (ViewEandMLevel)base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Hides the base Find only to return a typed list.
		/// </summary>
		public new IEntityObjectList<ViewEandMLevel> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewEandMLevel>) base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then delegates to the typed
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(qualifier);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to a typed
		/// list.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewEandMLevel>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewEandMLevel> FindAllObjects()
		{
			return (IEntityObjectList<ViewEandMLevel>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory base class, and casts the result to a
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewEandMLevel> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewEandMLevel>) Context.ReplaceEntityList(sSPName, args);
		}

	}
	#endregion

	#region ViewEandMLevelMap
	/// <summary>
	/// Describes the ViewEandMLevel view, with IsView true and ProviderUid as its key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEandMLevelMap : EntityMap
	{
		/// <summary>
		/// A null argument gives an empty typed list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewEandMLevel> indexedEntityObjects = new EntityObjectList<ViewEandMLevel>();
			if(list != null) indexedEntityObjects.AddRange(list);
			return indexedEntityObjects;
		}
		public override Type ObjectType
		{
			get { return typeof(ViewEandMLevel); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewEandMLevel>); }
		}

		public override string TableName
		{
			get { return "ViewEandMLevel"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get	{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}

		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get	{ return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get	{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get	{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get	{ return false;	}
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get {return null;}
		}

		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		/// <summary>
		/// New keys are fresh Guids, which fits the Guid type of ProviderUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only ProviderUid and Provider are left without AllowDBNull. The five level columns
		/// accept DBNull, which is why the entity has nullable twins and IsComplete ignores them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Provider", typeof(string));
			col = table.Columns.Add("Level1", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("Level2", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("Level3", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("Level4", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("Level5", typeof(int));
			col.AllowDBNull = true;

			// Set after the columns are added, because the key column is looked up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["ProviderUid"]};
		}

		/// <summary>
		/// A case-sensitive linear scan of the seven column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if(col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true only for ProviderUid and Provider, the same pair IsComplete checks; every
		/// other name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ProviderUid":
					return true;
				case "Provider":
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

		/// <summary>
		/// Provider is limited to 255; every other name gives -1, meaning no limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Provider":
					return 255;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column here has a precision, so every name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "Provider":
					return "VARCHAR";
				case "Level1":
					return "INTEGER";
				case "Level2":
					return "INTEGER";
				case "Level3":
					return "INTEGER";
				case "Level4":
					return "INTEGER";
				case "Level5":
					return "INTEGER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The level columns map to int; unmapped names go to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ProviderUid":
					return typeof(System.Guid);
				case "Provider":
					return typeof(string);
				case "Level1":
					return typeof(int);
				case "Level2":
					return typeof(int);
				case "Level3":
					return typeof(int);
				case "Level4":
					return typeof(int);
				case "Level5":
					return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}
		}

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

		/// <summary>
		/// No column in this map is XML-typed, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}


		/// <summary>
		/// These arrays are static and shared by every instance of the map; columns and attributes
		/// list the same seven names in schema order.
		/// </summary>
		private static readonly string[] pkcolumns = { "ProviderUid"};
		private static readonly string[] columns = { "ProviderUid","Provider","Level1","Level2","Level3","Level4","Level5"};
		private static readonly string[] attributes = { "ProviderUid","Provider","Level1","Level2","Level3","Level4","Level5"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here means there is no subclass mapping, which fits ClassMapColumn also being null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

	}
	#endregion

}
