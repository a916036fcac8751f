/*
 * Exposes rows of the ViewHomepageConfiguration view as entity objects through the Neo framework.
 * ViewHomepageConfigurationBase reads each column of its DataRow by name.
 * ViewHomepageConfigurationFactory finds rows by key, by qualifier, by stored procedure or all at
 * once. ViewHomepageConfigurationRelation copies related rows into typed lists.
 * ViewHomepageConfigurationMap gives the framework the view's columns, key, database types, sizes
 * and required flags, and builds the DataTable schema those rows live in. The property names in
 * the Base class switches, the map's columns array and WriteBasicSchema must match, since each is
 * looked up by the same string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/* ViewHomepageConfigurationBase class; contains data access methods for ViewHomepageConfiguration objects
	 */
	[ExcludeFromCodeCoverage]
	public class ViewHomepageConfigurationBase : EntityObject<ViewHomepageConfiguration>
	{
		/// <summary>
		/// Wraps one view row in the given context; the row is expected to carry the columns
		/// WriteBasicSchema defines, since every property reads its column by name.
		/// </summary>
		public ViewHomepageConfigurationBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool aBool = this.IsCreated;
		}
		
		
		/// <summary>
		/// Primary key of the view; this and each property below read their column through
		/// GetRowValue on every get.
		/// </summary>
		public virtual Guid GroupUIConfigurationUid => GetRowValue<Guid>("GroupUIConfigurationUid", false);

		public virtual Guid UIConfigurationDataTypeUid => GetRowValue<Guid>("UIConfigurationDataTypeUid", false);

		public virtual String ExternalID => GetRowValue<String>("ExternalID", false);

		public virtual String Name => GetRowValue<String>("Name", true);

		public virtual Guid RestrictedToPersonUid => GetRowValue<Guid>("RestrictedToPersonUid", false);

		public virtual String Notes => GetRowValue<String>("Notes", false);

		public virtual Boolean Inactive => GetRowValue<Boolean>("Inactive", true);

		public virtual Int16 UserDefined => GetRowValue<Int16>("UserDefined", true);

		public virtual Guid LastModifiedByUid => GetRowValue<Guid>("LastModifiedByUid", false);

		/// <summary>
		/// Converts the stored value to local time, but returns DateTime.MinValue unchanged so
		/// callers can still compare an unset date against MinValue; for example a value stored at
		/// 12:00 with Utc or unspecified kind reads as 14:00 on a machine at UTC+2.
		/// </summary>
		public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                if(!value.Equals(DateTime.MinValue))
                {
                    return value.ToLocalTime();
                }
                return value;
            }
        }
	        
		/// <summary>
		/// Checks for DBNull under the context's read lock keyed by emap.TableName, so the check
		/// shares the locking used for that table; a name not listed returns false instead of
		/// failing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "GroupUIConfigurationUid": return (Row["GroupUIConfigurationUid"] == DBNull.Value);
                    case "UIConfigurationDataTypeUid": return (Row["UIConfigurationDataTypeUid"] == DBNull.Value);
                    case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
                    case "Name": return (Row["Name"] == DBNull.Value);
                    case "RestrictedToPersonUid": return (Row["RestrictedToPersonUid"] == DBNull.Value);
                    case "Notes": return (Row["Notes"] == DBNull.Value);
                    case "Inactive": return (Row["Inactive"] == DBNull.Value);
                    case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                    default: return false;
                }
            });
		}

		/// <summary>
		/// True only when GroupUIConfigurationUid, Name, Inactive and UserDefined all hold values;
		/// the other columns may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["GroupUIConfigurationUid"] != DBNull.Value &&Row["Name"] != DBNull.Value &&Row["Inactive"] != DBNull.Value &&Row["UserDefined"] != DBNull.Value);
			}
		}
		
		/// <summary>
		/// Returns each value boxed as object; the string, bool, Int16 and date columns map DBNull
		/// to null, while the Guid columns go straight to their typed getter. Names not listed fall
		/// through to the base entity's lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "GroupUIConfigurationUid": return GroupUIConfigurationUid;
				case "UIConfigurationDataTypeUid": return UIConfigurationDataTypeUid;
				// The DBNull test comes first so a null column yields null instead of whatever
				// GetRowValue returns for it.
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : (object) ExternalID;
				case "Name": return (Row["Name"] == DBNull.Value) ? null : (object) Name;
				case "RestrictedToPersonUid": return RestrictedToPersonUid;
				case "Notes": return (Row["Notes"] == DBNull.Value) ? null : (object) Notes;
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive;
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}
	}

	/*
	 * ViewHomepageConfigurationRelation collects the relationship query methods for ViewHomepageConfiguration
	 */
	[ExcludeFromCodeCoverage]
	public class ViewHomepageConfigurationRelation : ObjectRelationBase<ViewHomepageConfiguration>
	{
		/// <summary>
		/// Binds the relation named aRelation on entity eo; the second overload also passes the
		/// update and delete rules for it.
		/// </summary>
		public ViewHomepageConfigurationRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		public ViewHomepageConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Creates an empty typed list through the entity map factory, then copies the related
		/// objects in and marks the list read-only.
		/// </summary>
		public IEntityObjectList<ViewHomepageConfiguration> GetReadOnlyList()
		{
			IEntityObjectList<ViewHomepageConfiguration> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHomepageConfiguration>();
			CopyToListAndMakeReadOnly(objList);
			return objList;
		}
		
		/// <summary>
		/// Each GetSortedList overload fills a fresh list and sorts it, by one property, by several
		/// properties in one direction, or by a comparer.
		/// </summary>
		public IEntityObjectList<ViewHomepageConfiguration> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewHomepageConfiguration> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHomepageConfiguration>();
			CopyToListAndSort(objList, propName, dir);
			return objList;
		}
		
		public IEntityObjectList<ViewHomepageConfiguration> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewHomepageConfiguration> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHomepageConfiguration>();
			CopyToListAndSort(objList, propertyNames, dir);
			return objList;
		}

		public IEntityObjectList<ViewHomepageConfiguration> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewHomepageConfiguration> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHomepageConfiguration>();
			CopyToListAndSort(objList, comparer);
			return objList;
		}

		/// <summary>
		/// Narrows the base result to the typed list; qualifierFormat and parameters pass through
		/// unchanged.
		/// </summary>
		public IEntityObjectList<ViewHomepageConfiguration> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewHomepageConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}

	/*
	 * ViewHomepageConfigurationFactory is contains methods to construct and query DataViewRows for type ViewHomepageConfiguration
	 */
	[ExcludeFromCodeCoverage]
	public class ViewHomepageConfigurationFactory : ObjectFactoryView<ViewHomepageConfiguration>
	{
		public ViewHomepageConfigurationFactory(ObjectContext context)
			: base(context)
		{
		}
		
		/// <summary>
		/// Reloads the object whose key is arg0 through ReloadObject.
		/// </summary>
		public ViewHomepageConfiguration ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ViewHomepageConfiguration FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList<ViewHomepageConfiguration> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format and its parameters, then runs the same query as
		/// Find(Qualifier); for example ("UIConfigurationDataTypeUid = {0}", someGuid) matches rows
		/// of that data type.
		/// </summary>
		public IEntityObjectList<ViewHomepageConfiguration> Find( string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs stored procedure sSPName with args and casts the rows it finds to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewHomepageConfiguration> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewHomepageConfiguration>)base.FindStoredProcedure( sSPName, args );
		}

		public new IEntityObjectList<ViewHomepageConfiguration> FindAllObjects()
		{
			return (IEntityObjectList<ViewHomepageConfiguration>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, calls the context's ReplaceEntityList directly with sSPName and
		/// args.
		/// </summary>
		public new IEntityObjectList<ViewHomepageConfiguration> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewHomepageConfiguration>)base.Context.ReplaceEntityList( sSPName, args );	
		}
	}

	/*
	 * ViewHomepageConfigurationMap class; maps DataRow properties to DataTable objects
	 */
	[ExcludeFromCodeCoverage]
	public class ViewHomepageConfigurationMap : EntityMap
	{
		/// <summary>
		/// Copies the given entities into a new typed list; a null argument yields an empty list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewHomepageConfiguration> aEOL = new EntityObjectList<ViewHomepageConfiguration>();
			if (list != null)
				aEOL.AddRange(list);
			return aEOL;
		}
		
		public override Type ObjectType => typeof(ViewHomepageConfiguration);
        

        public override Type ObjectTypeList => typeof(EntityObjectList<ViewHomepageConfiguration>);
 
		/// <summary>
		/// Name of the view this map reads; IsView below marks it as a view rather than a table.
		/// </summary>
		public override string TableName => "ViewHomepageConfiguration";
				
		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;
		
		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

		public override IDictionary<Object, Type> ClassMaps => classMaps;

        
        public override bool IsView => true;

        
        public override bool IsUDFView => false;
 
		
		public override bool CustomUpdateCommand => false;

		
		public override bool CustomInsertCommand => false;

		
		public override bool CustomDeleteCommand => false;

		
		public override string DatabaseSuffix => "";

		
		/// <summary>
		/// No class-map column and a null classMaps, so every row becomes a
		/// ViewHomepageConfiguration.
		/// </summary>
		public override string ClassMapColumn => null;
 
        public override string[] UniqueIndexes => uniqueindexes;

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        
		public override StringDictionary ExtendedProperties => extendedProperties;

		
		/// <summary>
		/// Empty because the map declares no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Creates the ten columns in the same order as the columns array, marks
		/// GroupUIConfigurationUid unique, and sets the key last because it needs that column to
		/// exist.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn aCol;

            aCol = table.Columns.Add("GroupUIConfigurationUid", typeof(Guid));
            aCol.Unique = true;

            aCol = table.Columns.Add("UIConfigurationDataTypeUid", typeof(Guid));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("ExternalID", typeof(string));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Name", typeof(string));

            aCol = table.Columns.Add("RestrictedToPersonUid", typeof(Guid));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Notes", typeof(string));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Inactive", typeof(bool));

            aCol = table.Columns.Add("UserDefined", typeof(short));

            aCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));


            // As a primary key column, GroupUIConfigurationUid also rejects nulls in ADO.NET, so
            // every row needs one.
            table.PrimaryKey = new DataColumn[] { table.Columns["GroupUIConfigurationUid"] };
		}

		/// <summary>
		/// Case-sensitive linear search of the columns array; for example "groupuiconfigurationuid"
		/// is not found.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
				if (str == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Five properties are required; any other name, known or not, counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "GroupUIConfigurationUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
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
		/// Name is limited to 50 characters and ExternalID to 25; -1 means no declared limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
	
		/// <summary>
		/// UserDefined has precision 3, fitting its TINYINT database type; other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType defers to the base
		/// map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "GroupUIConfigurationUid": return "UNIQUEIDENTIFIER";
				case "UIConfigurationDataTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "RestrictedToPersonUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "GroupUIConfigurationUid": return typeof(Guid);
				case "UIConfigurationDataTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "RestrictedToPersonUid": return typeof(Guid);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		static readonly string[] pkcolumns = new string[] { "GroupUIConfigurationUid"};

		/// <summary>
		/// Must name the same columns, spelled the same, as WriteBasicSchema and the Base class
		/// switches; attributes repeats the list.
		/// </summary>
		static readonly string[] columns = new string[]{"GroupUIConfigurationUid","UIConfigurationDataTypeUid","ExternalID","Name","RestrictedToPersonUid","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};

		static readonly string[] attributes = new string[]{"GroupUIConfigurationUid","UIConfigurationDataTypeUid","ExternalID","Name","RestrictedToPersonUid","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};

		static readonly string[] relations = new string[]{};

		static readonly string[] uniqueindexes = new string[]{};

		static readonly string[] largeProperties = new string[]{};

		static readonly StringDictionary extendedProperties = new StringDictionary();

	     	    
        static readonly IDictionary<Object, Type> classMaps = null;
    }
}
