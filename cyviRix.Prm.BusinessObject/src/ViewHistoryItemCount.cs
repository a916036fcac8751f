namespace cyviRix.Prm.BusinessObject
{
#region Using directives

using System;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;
using System.Linq.Expressions;



#endregion

#region ViewHistoryItemCount

/// <summary>
/// ViewHistoryItemCount EntityObject Base
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewHistoryItemCountBase : EntityObject<ViewHistoryItemCount>
{
    /// <summary>
    /// Constructor to create a ViewHistoryItemCount object.
    /// </summary>
    /// <param name="aRow">
    /// The data row for this object
    /// </param>
    /// <param name="aContext">
    /// The context for this object.
    /// </param>
    public ViewHistoryItemCountBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
        // The value read here is only held in a local; the constructor's work is done by the base
        // call.
        bool created = IsCreated; 

	}
#region Properties

    /// <summary>
    /// The raw data access for HistoryGroupUid. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual System.Guid HistoryGroupUid
    {
        // HistoryGroupUid is the single key column. It has no Nullable twin, so check
        // IsDBNullValue before trusting its value for a null row.
        get { return GetRowValue<System.Guid>("HistoryGroupUid", false); }
    }
    /// <summary>
    /// The raw data access for Count. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual System.Int32 Count
    {
        // This is the only getter in these two views that passes true as the second argument.
        // Count is also the only required column.
        get { return GetRowValue<System.Int32>("Count", true); }
    }

#endregion
#region Miscellanous

        /// <summary>
        /// Returns true if the named property has DB value null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The switch runs under the read lock for the "ViewHistoryItemCount" table name.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
            {
                switch(propName)
                {
                    case "HistoryGroupUid":
                        return Row["HistoryGroupUid"] == System.DBNull.Value;
                    case "Count":
                        return Row["Count"] == System.DBNull.Value;
                    // An unknown name is reported as not null instead of throwing.
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Returns true if the Row has been completely loaded from the database.
        /// </summary>
        public override bool IsComplete
        {
           // A row counts as complete only when Count is not DBNull. For example, a row holding a
           // group key but a null Count is reported as incomplete.
           get { return (!(Row["Count"] == System.DBNull.Value)); }
        }

        /// <summary>
        /// Generic access to properties via name with strong typed results. hese Property names match the property names on
        /// the strong typed accessors for each property.
        /// </summary>
        /// <param name="propName">The name of the property to access.</param>
        /// <returns>The value of the property. for properties with DateTimeBehaviors applied, this is returned in DateTimeKind.Unspecified.
        /// Additionally, integers will be boxed as int, so for example all property types are guarnateed to work
        /// with Convert.XXX methods. Null values will be returned as null.</returns>
        public override object GetProperty(string propName)
        {
            // Only Count gets a DBNull check. HistoryGroupUid is returned through its typed getter
            // directly.
            switch(propName)
            {
                case "HistoryGroupUid":
                    return HistoryGroupUid;
                case "Count":
                    // A null Count returns null before the Int32 getter is reached.
                    if(Row["Count"] == System.DBNull.Value) return null;
                    return Count;
            default:
                // Unknown names are handed to the base class.
                return base.GetProperty(propName);
            }
        }

#endregion
}

/// <summary>
/// ViewHistoryItemCountRelations
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewHistoryItemCountRelation : ObjectRelationBase<ViewHistoryItemCount>
{
	/// <summary>
	/// Constructor to create a ViewHistoryItemCountRelations object relating this eo.
	/// </summary>
	/// <param name="aRelation">
	/// The name of the relation this object represents.
	/// </param>
	/// <param name="eo">
	/// The object of this relation
	/// </param>
	public ViewHistoryItemCountRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
	/// <summary>
	/// Constructor to create a ViewHistoryItemCountRelations object relating this eo.
	/// </summary>
	/// <param name="aRelation">
	/// The name of the relation this object represents.
	/// </param>
	/// <param name="eo">
	/// The object of this relation
	/// </param>
	/// <param name="updateRule">
	/// Update rule for relationship.
	/// </param>
	/// <param name="deleteRule">
	/// Delete rule for relationship.
	/// </param>
	public ViewHistoryItemCountRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
    /// <summary>
    /// This fills a new list from the relation and makes that copy read-only.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewHistoryItemCount> GetReadOnlyList()
    {
	   Neo.Core.IEntityObjectList<ViewHistoryItemCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHistoryItemCount>();
       CopyToListAndMakeReadOnly(list);
	 return list;
    }
    /// <summary>
    /// The result is a new list sorted by one property, either HistoryGroupUid or Count.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewHistoryItemCount> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
        Neo.Core.IEntityObjectList<ViewHistoryItemCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHistoryItemCount>();
        CopyToListAndSort(list, propName, dir);
        return list;
    }
    /// <summary>
    /// This overload sorts by several properties in one direction.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewHistoryItemCount> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
        Neo.Core.IEntityObjectList<ViewHistoryItemCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHistoryItemCount>();
        CopyToListAndSort(list, propertyNames, dir);
        return list;
    }
    /// <summary>
    /// This overload sorts with a caller-supplied comparer.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewHistoryItemCount> GetSortedList(System.Collections.IComparer comparer)
    {
        Neo.Core.IEntityObjectList<ViewHistoryItemCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewHistoryItemCount>();
        CopyToListAndSort(list, comparer);
        return list;
    }
#region Finds
	/// <summary>
	/// Find all ViewHistoryItemCount(s) that are or reference this object (based on the containing relation).
	/// </summary>
	/// <param name="qualifierFormat">
	///	A format string as per string.Format where format indices correspond
	/// to the supplied parameters arguments. The format parameters often reference the parameters
	/// as :p0, :p1, etc. These are bound values to the query and help prevent SQL Injection bugs.
	/// Please do not concatenate strings into a Qualifier!
	/// </param>
	/// <param name="parameters">
	/// Optional list of parameters to be formatted into qualifierFormat.
	/// </param>
	public new Neo.Core.IEntityObjectList<ViewHistoryItemCount> Find(string qualifierFormat, params object[] parameters)
	{
		// This hides the base Find and casts its result to the typed list.
		return (Neo.Core.IEntityObjectList<ViewHistoryItemCount>) base.Find(qualifierFormat, parameters);
	}
#endregion
}


/// <summary>
/// ViewHistoryItemCountFactory.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewHistoryItemCountFactory : ObjectFactoryView<ViewHistoryItemCount>
{
/// <summary>
/// Constructor to create a ViewHistoryItemCount manager to manage ViewHistoryItemCount objects.
/// </summary>
/// <param name="context">
/// The context under which this factory is managing ViewHistoryItemCount objects.
/// </param>
	public ViewHistoryItemCountFactory(Neo.Core.ObjectContext context) : base(context) { }
#region Finds
/// <summary>Find an existing ViewHistoryItemCount using the key.</summary><returns>A valid ViewHistoryItemCount object or null if the specified key doesn't exist.</returns>
public ViewHistoryItemCount ReplaceObject(System.Guid arg0)
{
	// This reloads by key rather than doing a plain find, despite its name.
	return base.ReloadObject(arg0);
}
/// <summary>Find an existing ViewHistoryItemCount using the key.</summary><returns>A valid ViewHistoryItemCount object or null if the specified key doesn't exist.</returns>
public ViewHistoryItemCount FindObject(System.Guid arg0)
{
	// The single Guid key matches pkcolumns, which lists HistoryGroupUid.
	return base.FindObject(arg0);
}

#region BasicQualifyObject Find
/// <summary>
/// Find all ViewHistoryItemCount(s) using a Qualifier.
/// </summary>
/// <param name="q">
///	A Qualifier object, usually create via Neo.Core.Qualifier.Format.
/// </param>
/// <returns>An entitylist of ViewHistoryItemCount indicated by the statement, null if specified key doesn't exist.</returns>
public Neo.Core.IEntityObjectList<ViewHistoryItemCount> Find(Neo.Core.Qualifier q)
{
	return base.Find(q);
}

#endregion

#region QualifyObject Find using CQL Qualifier/Sorter
/// <summary>
/// Find all ViewHistoryItemCount(s) using string format style qualifier and sorter criteria.
/// </summary>
/// <param name="qualifierFormat">
///	A format string as per string.Format where format indices correspond
/// to the supplied parameters arguments. The format parameters often reference the parameters
/// as :p0, :p1, etc. These are bound values to the query and help prevent SQL Injection bugs.
/// Please do not concatenate strings into a Qualifier!
/// </param>
/// <param name="parameters">
/// Optional list of parameters to be formatted into qualifierFormat.
/// </param>
/// <returns>An entitylist of ViewHistoryItemCount indicated by the statement, null if specified key doesn't exist.</returns>
public Neo.Core.IEntityObjectList<ViewHistoryItemCount> Find(string qualifierFormat, params object[] parameters)
{
	// Parameters are bound through the Qualifier rather than being concatenated into the text.
	Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
	return base.Find(q);
}
#endregion
/// <summary>Executes the named stored procedure and returns the resulting list.</summary><returns>A list of ViewHistoryItemCount objects as specified in the store procedure.</returns>
public Neo.Core.IEntityObjectList<ViewHistoryItemCount> FetchEntityList(string sSPName, params object[] args)
{
	// The stored procedure's rows must fit this view for the typed cast to succeed.
	return (Neo.Core.IEntityObjectList<ViewHistoryItemCount>) base.FindStoredProcedure(sSPName, args);
}
/// <summary>
/// Find all ViewHistoryItemCount(s).
/// </summary>
/// <returns>An entitylist of ViewHistoryItemCount indicated by the statement, this is an expensive call, careful, null if specified key doesn't exist.</returns>
public Neo.Core.IEntityObjectList<ViewHistoryItemCount> FindAllObjects()
{
	// This loads every row of the view, with no filter.
	return (Neo.Core.IEntityObjectList<ViewHistoryItemCount>) base.FindAllObjects();
}
/// <summary>Executes the named stored procedure and returns the resulting list.</summary><returns>A list of ViewHistoryItemCount objects as specified in the store procedure.</returns>
public Neo.Core.IEntityObjectList<ViewHistoryItemCount> ReplaceEntityList(string sSPName, params object[] args)
{
	// This goes through the context directly, then casts to the typed list.
	return (Neo.Core.IEntityObjectList<ViewHistoryItemCount>)Context.ReplaceEntityList(sSPName, args);
}
#endregion

}

/// <summary>
/// ViewHistoryItemCountEntityMap.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewHistoryItemCountMap : EntityMap
{


    /// <summary>
    /// Creates an entity list from a given enumeration of entity objects.
    /// </summary>
    /// <param name="list">
    /// the enumeration to convert.
    /// </param>
    /// <returns>
    /// An entity list
    /// </returns>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
    {
        // A null input gives an empty list, never null.
        Neo.Framework.EntityObjectList<ViewHistoryItemCount> rlist = new Neo.Framework.EntityObjectList<ViewHistoryItemCount>();
        if (list != null) rlist.AddRange(list);
        return rlist;
    }

    /// <summary>
    /// Returns the type of the entity object of this entity map.
    /// </summary>
    public override System.Type ObjectType { get { return typeof(ViewHistoryItemCount); } }

    /// <summary>
    /// Returns the type of the entity list of this entity map.
    /// </summary>
    /// <value></value>
    public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewHistoryItemCount>); } }


    /// <summary>
    /// This name is also the lock key for this entity's locked reads.
    /// </summary>
    public override String TableName { get { return "ViewHistoryItemCount"; } }
    public override string[] PrimaryKeyColumns { get { return pkcolumns;}}    
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }        
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
       public override string ClassMapColumn { get { return null; } }
       public override string[] UniqueIndexes { get { return uniqueindexes; } }
       public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
       /// <summary>
       /// HistoryGroupUid is the only key. Each group appears at most once because the schema marks
       /// it unique.
       /// </summary>
       private static readonly string[] pkcolumns = new string[] {"HistoryGroupUid"};
       private static readonly string[] columns =  new string[] {"HistoryGroupUid","Count"};
       private static readonly string[] attributes =  new string[] {"HistoryGroupUid","Count"};
       /// <summary>
       /// There are no relations, so GetRelationInfos is empty and GetPropertyRelationInfo returns
       /// null.
       /// </summary>
       private static readonly string[] relations = new string[0];
       private static readonly string[] uniqueindexes = new string[0];
	   private static readonly string[] largeProperties = new string[0];
       private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
       public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
	   /// <summary>
	   /// ClassMaps is null, so no subclass mapping applies.
	   /// </summary>
	   private static readonly IDictionary<object, Type> classMaps =  null;

    /// <summary>
    /// GetRelations - get relations for this object.
    /// </summary>     
    protected override IDictionary GetRelationInfos()
    {
        IDictionary infos = new Hashtable(0);
        
       return infos;
    }

    /// <summary>
    /// Returns the primary key initializer for this entity map.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
        // New keys would be fresh Guids.
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// WriteBasicSchema - Writes the basic schema for this entity map to the table given
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
        DataColumn column;
            column = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
            column.Unique = true;
            column.AllowDBNull = true;
            // No AllowDBNull is set on Count here, so it keeps the ADO.NET default. IsRequired
            // still reports it as required, and IsComplete relies on it being non-null.
            column = table.Columns.Add("Count", typeof(System.Int32));
            // The key is set after both columns exist.
            table.PrimaryKey = new DataColumn[] { table.Columns["HistoryGroupUid"] };
            // This resets AllowDBNull after the PrimaryKey assignment, which can change it, so
            // keep this line after line 1065.
            table.Columns["HistoryGroupUid"].AllowDBNull = true;
    }

    public override bool HasColumn(string propName)
    {
        // This is an exact, case-sensitive linear search over the two column names.
        foreach(string col in columns) if(col==propName) return true;
        return false;
    }

    public override bool IsRequired (string propName)
	{
        switch (propName)
        {
            case "HistoryGroupUid":  // HistoryGroupUid
                return false;
            case "Count":  // Count
                // Count is the only required column in either view, matching the true flag in its
                // getter and its use in IsComplete.
                return true;
        default:
            return false;
        }
    }

   public override bool IsHidden (string propName)
	{
        switch (propName)
        {
            case "HistoryGroupUid":  // HistoryGroupUid
                return false;
            case "Count":  // Count
                return false;
        default:
            return false;
        }
    }

   /// <summary>
   /// No property of this view is large, matching the empty largeProperties.
   /// </summary>
   public override bool IsLargeProperty(string propName)
	{
		return false;
	}
    /// <summary>
    /// -1 means no declared maximum size.
    /// </summary>
    public override int GetPropertyMaxSize( string propName )
	{
        switch (propName)
        {
            case "HistoryGroupUid":  // HistoryGroupUid
                return -1;
            case "Count":  // Count
                return -1;
            default:
                return -1;
        }
    }

    /// <summary>
    /// -1 means no declared scale.
    /// </summary>
    public override int GetPropertyScale( string propName )
    {
        switch (propName)
        {
            case "HistoryGroupUid":  // HistoryGroupUid
                return -1;
            case "Count":  // Count
                return -1;
            default:
                return -1;
        }
    }

    public override int GetPropertyPrecision( string propName )
    {
        switch (propName)
        {
            case "HistoryGroupUid":  // HistoryGroupUid
                return -1;
            case "Count":  // Count
                // Count alone reports a precision of 10, which fits its INTEGER database type.
                return 10;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Both columns use the default DateTimeBehavior.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName )
    {
        switch (propName)
		{
            case "HistoryGroupUid":  // HistoryGroupUid
                return default(Neo.Core.DateTimeBehavior);
            case "Count":  // Count
                return default(Neo.Core.DateTimeBehavior);
            default:
                return default(Neo.Core.DateTimeBehavior);
		}
    }

    public override string GetPropertyTypeName (string propName)
	{
        switch (propName)
		{
            case "HistoryGroupUid":  // HistoryGroupUid
                return "UNIQUEIDENTIFIER";
            case "Count":  // Count
                return "INTEGER";
            default:
                // An unknown name throws here, while GetPropertyType falls back to the base class.
                throw new ApplicationException("Unable to find property " + propName);
		}
	}

   // <summary>Get the .NET type of the named property</summary>
   public override Type GetPropertyType (string propName)
	{
        switch (propName)
		{
            case "HistoryGroupUid":  // HistoryGroupUid
                return typeof(System.Guid);
            case "Count":  // Count
                return typeof(System.Int32);
            default:
                // Unknown names are handed to the base class.
                return base.GetPropertyType( propName );
		}
    }

   public override RelationInfo GetPropertyRelationInfo (string propName)
	{
		return null;
	}

   public override string GetXmlPropertyRootName(string propName)
	{
		// This throws for every name, including known columns.
		throw new ApplicationException("Unable to find property " + propName); 
	}
}

#endregion
#region Global Script Code File
#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHistoryItemCount : ViewHistoryItemCountBase
	{
		protected internal ViewHistoryItemCount(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
