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

#region ViewGrowthChartDataPoints

/// <summary>
/// ViewGrowthChartDataPoints EntityObject Base
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewGrowthChartDataPointsBase : EntityObject<ViewGrowthChartDataPoints>
{
    /// <summary>
    /// Constructor to create a ViewGrowthChartDataPoints object.
    /// </summary>
    /// <param name="aRow">
    /// The data row for this object
    /// </param>
    /// <param name="aContext">
    /// The context for this object.
    /// </param>
    public ViewGrowthChartDataPointsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
        // The value read here is only held in a local and never passed on; the constructor's work
        // is done by the base call with the row and context.
        bool created = IsCreated; 

	}
#region Properties

    /// <summary>
    /// The raw data access for ObservationValueUid. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual System.Guid ObservationValueUid
    {
        // ObservationValueUid is the key column of this view, listed alone in pkcolumns and set as
        // table.PrimaryKey in WriteBasicSchema. It has no Nullable twin, so a caller that must
        // tell a null key apart from a value has to ask IsDBNullValue first.
        get { return GetRowValue<System.Guid>("ObservationValueUid", false); }
    }
    /// <summary>
    /// The raw data access for VisitDate. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual Neo.Core.NeoDate VisitDate
    {
        // VisitDate is stored in the DataTable as System.DateTime but read back as
        // Neo.Core.NeoDate, matching the type that GetPropertyType reports. It has no Nullable
        // twin, so check IsDBNullValue("VisitDate") or use GetProperty, which turns DBNull into
        // null.
        get { return GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
    }
    /// <summary>
    /// The raw data access for MonthsOld. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual decimal MonthsOld
    {
        // Every decimal column in this view may hold DBNull, since AllowDBNull is true in
        // WriteBasicSchema and IsRequired is false. Read MonthsOldNull when a missing age must be
        // told apart from a value.
        get { return GetRowValue<decimal>("MonthsOld", false); }
    }
    /// <summary>
    /// This reads the row under the context's read lock for this view's table name. It tests for
    /// DBNull before calling the raw getter, so a null cell becomes an empty Nullable and is never
    /// passed to the decimal getter.
    /// </summary>
    public virtual Nullable<decimal> MonthsOldNull
    {
        // The DBNull test and the read of MonthsOld both run inside the same lock callback, so no
        // other writer holding the lock can change the row between them.
        get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => (Row["MonthsOld"] == System.DBNull.Value ? new Nullable<decimal>() : new Nullable<decimal>(MonthsOld))); }
    }
    /// <summary>
    /// The raw data access for WeigthInKgs. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual decimal WeigthInKgs
    {
        // The column name spelled "WeigthInKgs" must match columns, attributes, the schema and
        // every switch in this file exactly. The lookups compare strings exactly, so a corrected
        // spelling in one place only would stop them matching.
        get { return GetRowValue<decimal>("WeigthInKgs", false); }
    }
    /// <summary>
    /// This takes the same read-locked DBNull check as MonthsOldNull. A missing weight gives an
    /// empty Nullable instead of going through the decimal getter.
    /// </summary>
    public virtual Nullable<decimal> WeigthInKgsNull
    {
        // The lock is keyed by emap.TableName, which is "ViewGrowthChartDataPoints" in the map
        // below. Renaming the table there changes which lock this read takes.
        get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => (Row["WeigthInKgs"] == System.DBNull.Value ? new Nullable<decimal>() : new Nullable<decimal>(WeigthInKgs))); }
    }
    /// <summary>
    /// The raw data access for HeightInCms. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual decimal HeightInCms
    {
        // This is a nullable decimal column whose database type name is reported as MONEY. It has
        // no scale or precision given here, because GetPropertyScale and GetPropertyPrecision
        // return -1.
        get { return GetRowValue<decimal>("HeightInCms", false); }
    }
    /// <summary>
    /// This is the null-aware reader for height. It yields an empty Nullable for DBNull and the
    /// decimal value otherwise.
    /// </summary>
    public virtual Nullable<decimal> HeightInCmsNull
    {
        // The DBNull test reads Row directly, and the value is read through the HeightInCms
        // getter, so both see the same row under one lock.
        get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => (Row["HeightInCms"] == System.DBNull.Value ? new Nullable<decimal>() : new Nullable<decimal>(HeightInCms))); }
    }
    /// <summary>
    /// The raw data access for HeadCircumference. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual decimal HeadCircumference
    {
        // This is a nullable decimal column like the other measurements, reported as MONEY with no
        // size, scale or precision limits.
        get { return GetRowValue<decimal>("HeadCircumference", false); }
    }
    /// <summary>
    /// This is the null-aware reader for head circumference. It yields an empty Nullable when the
    /// row holds DBNull.
    /// </summary>
    public virtual Nullable<decimal> HeadCircumferenceNull
    {
        // It uses the same locked check-then-read pattern as the other measurement Null
        // properties.
        get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => (Row["HeadCircumference"] == System.DBNull.Value ? new Nullable<decimal>() : new Nullable<decimal>(HeadCircumference))); }
    }
    /// <summary>
    /// The raw data access for VisitUid. 
    /// This guarantees nullability; it may ignore the [NotNull] attribute: callers must be prepared for this.
    /// Wherever possible use the properties instead of these functions.
    /// </summary>
    public virtual System.Guid VisitUid
    {
        // VisitUid links a data point to a visit but is not declared as a relation, since
        // relations and GetRelationInfos are empty. It has no Nullable twin, so check
        // IsDBNullValue("VisitUid") when it may be missing.
        get { return GetRowValue<System.Guid>("VisitUid", false); }
    }

#endregion
#region Miscellanous

        /// <summary>
        /// Returns true if the named property has DB value null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the table's read lock, so each DBNull test sees a
            // consistent row.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
            {
                // Names must match the column names exactly, including case and the "WeigthInKgs"
                // spelling.
                switch(propName)
                {
                    case "ObservationValueUid":
                        return Row["ObservationValueUid"] == System.DBNull.Value;
                    case "VisitDate":
                        return Row["VisitDate"] == System.DBNull.Value;
                    case "MonthsOld":
                        return Row["MonthsOld"] == System.DBNull.Value;
                    case "WeigthInKgs":
                        return Row["WeigthInKgs"] == System.DBNull.Value;
                    case "HeightInCms":
                        return Row["HeightInCms"] == System.DBNull.Value;
                    case "HeadCircumference":
                        return Row["HeadCircumference"] == System.DBNull.Value;
                    case "VisitUid":
                        return Row["VisitUid"] == System.DBNull.Value;
                    // An unknown property name is reported as not null instead of throwing, so a
                    // misspelt name quietly reads as having a value.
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
           // This always returns true for this view, whatever the row holds. No column's presence
           // is used to decide completeness here.
           get { return true; }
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
            // Nullable columns are checked for DBNull first and return null, so they are never
            // read through their typed getter. The two Guid columns skip that check and always go
            // through their typed getters.
            switch(propName)
            {
                case "ObservationValueUid":
                    // This column has no DBNull check, so the result of GetRowValue is returned as
                    // it stands, even when the cell is null.
                    return ObservationValueUid;
                case "VisitDate":
                    // The null check comes before the typed read, so a missing visit date comes
                    // back as null rather than as a NeoDate.
                    if(Row["VisitDate"] == System.DBNull.Value) return null;
                    return VisitDate;
                case "MonthsOld":
                    if(Row["MonthsOld"] == System.DBNull.Value) return null;
                    return MonthsOld;
                case "WeigthInKgs":
                    if(Row["WeigthInKgs"] == System.DBNull.Value) return null;
                    return WeigthInKgs;
                case "HeightInCms":
                    if(Row["HeightInCms"] == System.DBNull.Value) return null;
                    return HeightInCms;
                case "HeadCircumference":
                    if(Row["HeadCircumference"] == System.DBNull.Value) return null;
                    return HeadCircumference;
                case "VisitUid":
                    // Like ObservationValueUid, VisitUid is returned through its typed getter with
                    // no DBNull check.
                    return VisitUid;
            default:
                // Unknown names are handed to the base class. That differs from IsDBNullValue,
                // which returns false for them.
                return base.GetProperty(propName);
            }
        }

#endregion
}

/// <summary>
/// ViewGrowthChartDataPointsRelations
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewGrowthChartDataPointsRelation : ObjectRelationBase<ViewGrowthChartDataPoints>
{
	/// <summary>
	/// Constructor to create a ViewGrowthChartDataPointsRelations object relating this eo.
	/// </summary>
	/// <param name="aRelation">
	/// The name of the relation this object represents.
	/// </param>
	/// <param name="eo">
	/// The object of this relation
	/// </param>
	public ViewGrowthChartDataPointsRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
	/// <summary>
	/// Constructor to create a ViewGrowthChartDataPointsRelations object relating this eo.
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
	public ViewGrowthChartDataPointsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
    /// <summary>
    /// This builds a fresh list from the entity map factory, then fills it with the related objects
    /// and makes it read-only.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> GetReadOnlyList()
    {
	   Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewGrowthChartDataPoints>();
       // The copy goes into the new list, so making it read-only affects only that list.
       CopyToListAndMakeReadOnly(list);
	 return list;
    }
    /// <summary>
    /// The result is a new list sorted by one property name in the given direction. The name should
    /// be one of the names accepted by GetProperty.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
        Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewGrowthChartDataPoints>();
        CopyToListAndSort(list, propName, dir);
        return list;
    }
    /// <summary>
    /// This overload sorts by several property names in turn, all in the same direction.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
        Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewGrowthChartDataPoints>();
        CopyToListAndSort(list, propertyNames, dir);
        return list;
    }
    /// <summary>
    /// This overload sorts with a caller-supplied comparer instead of property names.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> GetSortedList(System.Collections.IComparer comparer)
    {
        Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewGrowthChartDataPoints>();
        CopyToListAndSort(list, comparer);
        return list;
    }
#region Finds
	/// <summary>
	/// Find all ViewGrowthChartDataPoints(s) that are or reference this object (based on the containing relation).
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
	public new Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> Find(string qualifierFormat, params object[] parameters)
	{
		// The `new` keyword hides the base Find. This wrapper casts the base result to the typed
		// list, so the base call must return a list of this view's objects or the cast throws.
		return (Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints>) base.Find(qualifierFormat, parameters);
	}
#endregion
}


/// <summary>
/// ViewGrowthChartDataPointsFactory.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewGrowthChartDataPointsFactory : ObjectFactoryView<ViewGrowthChartDataPoints>
{
/// <summary>
/// Constructor to create a ViewGrowthChartDataPoints manager to manage ViewGrowthChartDataPoints objects.
/// </summary>
/// <param name="context">
/// The context under which this factory is managing ViewGrowthChartDataPoints objects.
/// </param>
	public ViewGrowthChartDataPointsFactory(Neo.Core.ObjectContext context) : base(context) { }
#region Finds
/// <summary>Find an existing ViewGrowthChartDataPoints using the key.</summary><returns>A valid ViewGrowthChartDataPoints object or null if the specified key doesn't exist.</returns>
public ViewGrowthChartDataPoints ReplaceObject(System.Guid arg0)
{
	// Despite its name, this calls ReloadObject rather than FindObject for the given key.
	return base.ReloadObject(arg0);
}
/// <summary>Find an existing ViewGrowthChartDataPoints using the key.</summary><returns>A valid ViewGrowthChartDataPoints object or null if the specified key doesn't exist.</returns>
public ViewGrowthChartDataPoints FindObject(System.Guid arg0)
{
	// The key is a single Guid, matching the one-column primary key ObservationValueUid.
	return base.FindObject(arg0);
}

#region BasicQualifyObject Find
/// <summary>
/// Find all ViewGrowthChartDataPoints(s) using a Qualifier.
/// </summary>
/// <param name="q">
///	A Qualifier object, usually create via Neo.Core.Qualifier.Format.
/// </param>
/// <returns>An entitylist of ViewGrowthChartDataPoints indicated by the statement, null if specified key doesn't exist.</returns>
public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> Find(Neo.Core.Qualifier q)
{
	return base.Find(q);
}

#endregion

#region QualifyObject Find using CQL Qualifier/Sorter
/// <summary>
/// Find all ViewGrowthChartDataPoints(s) using string format style qualifier and sorter criteria.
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
/// <returns>An entitylist of ViewGrowthChartDataPoints indicated by the statement, null if specified key doesn't exist.</returns>
public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> Find(string qualifierFormat, params object[] parameters)
{
	// The format and parameters are turned into a Qualifier here, so values passed as parameters
	// stay bound (:p0, :p1) rather than being pasted into the text.
	Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
	return base.Find(q);
}
#endregion
/// <summary>Executes the named stored procedure and returns the resulting list.</summary><returns>A list of ViewGrowthChartDataPoints objects as specified in the store procedure.</returns>
public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> FetchEntityList(string sSPName, params object[] args)
{
	// The cast assumes the stored procedure returns rows shaped like this view. Otherwise the
	// typed list cast fails.
	return (Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints>) base.FindStoredProcedure(sSPName, args);
}
/// <summary>
/// Find all ViewGrowthChartDataPoints(s).
/// </summary>
/// <returns>An entitylist of ViewGrowthChartDataPoints indicated by the statement, this is an expensive call, careful, null if specified key doesn't exist.</returns>
public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> FindAllObjects()
{
	// This loads every row of the view, with no qualifier.
	return (Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints>) base.FindAllObjects();
}
/// <summary>Executes the named stored procedure and returns the resulting list.</summary><returns>A list of ViewGrowthChartDataPoints objects as specified in the store procedure.</returns>
public Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints> ReplaceEntityList(string sSPName, params object[] args)
{
	// This goes through Context.ReplaceEntityList instead of a base method, then casts the result
	// to this view's typed list.
	return (Neo.Core.IEntityObjectList<ViewGrowthChartDataPoints>)Context.ReplaceEntityList(sSPName, args);
}
#endregion

}

/// <summary>
/// ViewGrowthChartDataPointsEntityMap.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewGrowthChartDataPointsMap : EntityMap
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
        // A new typed list is always returned. A null input gives an empty list rather than null.
        Neo.Framework.EntityObjectList<ViewGrowthChartDataPoints> rlist = new Neo.Framework.EntityObjectList<ViewGrowthChartDataPoints>();
        if (list != null) rlist.AddRange(list);
        return rlist;
    }

    /// <summary>
    /// Returns the type of the entity object of this entity map.
    /// </summary>
    public override System.Type ObjectType { get { return typeof(ViewGrowthChartDataPoints); } }

    /// <summary>
    /// Returns the type of the entity list of this entity map.
    /// </summary>
    /// <value></value>
    public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewGrowthChartDataPoints>); } }


    /// <summary>
    /// This name is also the lock key used by the entity's locked reads.
    /// </summary>
    public override String TableName { get { return "ViewGrowthChartDataPoints"; } }
    /// <summary>
    /// This is the single key column. The factory's FindObject and ReplaceObject take one Guid to
    /// match it.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns;}}    
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }        
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    /// <summary>
    /// The map is declared as a view, which matches the empty relations and the lack of custom
    /// insert, update and delete commands.
    /// </summary>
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
       /// The key listed here must be the same column that WriteBasicSchema sets as
       /// table.PrimaryKey.
       /// </summary>
       private static readonly string[] pkcolumns = new string[] {"ObservationValueUid"};
       /// <summary>
       /// The order and spelling here match attributes and the schema columns. HasColumn searches
       /// this array.
       /// </summary>
       private static readonly string[] columns =  new string[] {"ObservationValueUid","VisitDate","MonthsOld","WeigthInKgs","HeightInCms","HeadCircumference","VisitUid"};
       private static readonly string[] attributes =  new string[] {"ObservationValueUid","VisitDate","MonthsOld","WeigthInKgs","HeightInCms","HeadCircumference","VisitUid"};
       /// <summary>
       /// There are no relations. GetRelationInfos returns an empty table and
       /// GetPropertyRelationInfo always returns null.
       /// </summary>
       private static readonly string[] relations = new string[0];
       private static readonly string[] uniqueindexes = new string[0];
	   private static readonly string[] largeProperties = new string[0];
       private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
       public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
	   /// <summary>
	   /// ClassMaps is null, not an empty dictionary, and ClassMapColumn is null too, so no
	   /// subclass mapping applies.
	   /// </summary>
	   private static readonly IDictionary<object, Type> classMaps =  null;

    /// <summary>
    /// GetRelations - get relations for this object.
    /// </summary>     
    protected override IDictionary GetRelationInfos()
    {
        // The capacity of 0 matches the empty relations array, and nothing is added.
        IDictionary infos = new Hashtable(0);
        
       return infos;
    }

    /// <summary>
    /// Returns the primary key initializer for this entity map.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
        // New keys would be fresh Guids, matching the Guid key column.
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// WriteBasicSchema - Writes the basic schema for this entity map to the table given
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
        DataColumn column;
            // The key column is marked unique and, like every column here, allows DBNull in the
            // in-memory table.
            column = table.Columns.Add("ObservationValueUid", typeof(System.Guid));
            column.Unique = true;
            column.AllowDBNull = true;
            // The in-memory type is DateTime, while GetPropertyType reports NeoDate for the same
            // column.
            column = table.Columns.Add("VisitDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("MonthsOld", typeof(System.Decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("WeigthInKgs", typeof(System.Decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("HeightInCms", typeof(System.Decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("HeadCircumference", typeof(System.Decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("VisitUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // The primary key is set only after all columns are added, because the column must
            // already exist in table.Columns.
            table.PrimaryKey = new DataColumn[] { table.Columns["ObservationValueUid"] };
            // AllowDBNull is set again after the PrimaryKey assignment, since assigning the key
            // can change the column's null setting. Keep this line after it.
            table.Columns["ObservationValueUid"].AllowDBNull = true;
    }

    public override bool HasColumn(string propName)
    {
        // This is an exact, case-sensitive comparison by linear scan over the seven names. A
        // column that is not in columns returns false.
        foreach(string col in columns) if(col==propName) return true;
        return false;
    }

    public override bool IsRequired (string propName)
	{
        // No column of this view is required, and unknown names also return false.
        switch (propName)
        {
            case "ObservationValueUid":  // ObservationValueUid
                return false;
            case "VisitDate":  // VisitDate
                return false;
            case "MonthsOld":  // MonthsOld
                return false;
            case "WeigthInKgs":  // WeigthInKgs
                return false;
            case "HeightInCms":  // HeightInCms
                return false;
            case "HeadCircumference":  // HeadCircumference
                return false;
            case "VisitUid":  // VisitUid
                return false;
        default:
            return false;
        }
    }

   public override bool IsHidden (string propName)
	{
        // No column is hidden, and unknown names also return false.
        switch (propName)
        {
            case "ObservationValueUid":  // ObservationValueUid
                return false;
            case "VisitDate":  // VisitDate
                return false;
            case "MonthsOld":  // MonthsOld
                return false;
            case "WeigthInKgs":  // WeigthInKgs
                return false;
            case "HeightInCms":  // HeightInCms
                return false;
            case "HeadCircumference":  // HeadCircumference
                return false;
            case "VisitUid":  // VisitUid
                return false;
        default:
            return false;
        }
    }

   public override bool IsLargeProperty(string propName)
	{
		return false;
	}
    /// <summary>
    /// -1 stands for no declared maximum size, for every column and for unknown names.
    /// </summary>
    public override int GetPropertyMaxSize( string propName )
	{
        switch (propName)
        {
            case "ObservationValueUid":  // ObservationValueUid
                return -1;
            case "VisitDate":  // VisitDate
                return -1;
            case "MonthsOld":  // MonthsOld
                return -1;
            case "WeigthInKgs":  // WeigthInKgs
                return -1;
            case "HeightInCms":  // HeightInCms
                return -1;
            case "HeadCircumference":  // HeadCircumference
                return -1;
            case "VisitUid":  // VisitUid
                return -1;
            default:
                return -1;
        }
    }

    /// <summary>
    /// -1 means no declared scale, even for the MONEY-typed decimal columns.
    /// </summary>
    public override int GetPropertyScale( string propName )
    {
        switch (propName)
        {
            case "ObservationValueUid":  // ObservationValueUid
                return -1;
            case "VisitDate":  // VisitDate
                return -1;
            case "MonthsOld":  // MonthsOld
                return -1;
            case "WeigthInKgs":  // WeigthInKgs
                return -1;
            case "HeightInCms":  // HeightInCms
                return -1;
            case "HeadCircumference":  // HeadCircumference
                return -1;
            case "VisitUid":  // VisitUid
                return -1;
            default:
                return -1;
        }
    }

    /// <summary>
    /// -1 means no declared precision for any column of this view.
    /// </summary>
    public override int GetPropertyPrecision( string propName )
    {
        switch (propName)
        {
            case "ObservationValueUid":  // ObservationValueUid
                return -1;
            case "VisitDate":  // VisitDate
                return -1;
            case "MonthsOld":  // MonthsOld
                return -1;
            case "WeigthInKgs":  // WeigthInKgs
                return -1;
            case "HeightInCms":  // HeightInCms
                return -1;
            case "HeadCircumference":  // HeadCircumference
                return -1;
            case "VisitUid":  // VisitUid
                return -1;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Every column, including VisitDate, uses the default DateTimeBehavior, with no special
    /// handling.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName )
    {
        switch (propName)
		{
            case "ObservationValueUid":  // ObservationValueUid
                return default(Neo.Core.DateTimeBehavior);
            case "VisitDate":  // VisitDate
                return default(Neo.Core.DateTimeBehavior);
            case "MonthsOld":  // MonthsOld
                return default(Neo.Core.DateTimeBehavior);
            case "WeigthInKgs":  // WeigthInKgs
                return default(Neo.Core.DateTimeBehavior);
            case "HeightInCms":  // HeightInCms
                return default(Neo.Core.DateTimeBehavior);
            case "HeadCircumference":  // HeadCircumference
                return default(Neo.Core.DateTimeBehavior);
            case "VisitUid":  // VisitUid
                return default(Neo.Core.DateTimeBehavior);
            default:
                return default(Neo.Core.DateTimeBehavior);
		}
    }

    /// <summary>
    /// Unlike the other lookups, an unknown name throws here instead of returning a default.
    /// </summary>
    public override string GetPropertyTypeName (string propName)
	{
        switch (propName)
		{
            case "ObservationValueUid":  // ObservationValueUid
                return "UNIQUEIDENTIFIER";
            case "VisitDate":  // VisitDate
                return "DATE";
            case "MonthsOld":  // MonthsOld
                // The four decimal measurements (MonthsOld, WeigthInKgs, HeightInCms,
                // HeadCircumference) are all reported as MONEY.
                return "MONEY";
            case "WeigthInKgs":  // WeigthInKgs
                return "MONEY";
            case "HeightInCms":  // HeightInCms
                return "MONEY";
            case "HeadCircumference":  // HeadCircumference
                return "MONEY";
            case "VisitUid":  // VisitUid
                return "UNIQUEIDENTIFIER";
            default:
                throw new ApplicationException("Unable to find property " + propName);
		}
	}

   // <summary>Get the .NET type of the named property</summary>
   public override Type GetPropertyType (string propName)
	{
        switch (propName)
		{
            case "ObservationValueUid":  // ObservationValueUid
                return typeof(System.Guid);
            case "VisitDate":  // VisitDate
                return typeof(Neo.Core.NeoDate);
            case "MonthsOld":  // MonthsOld
                return typeof(System.Decimal);
            case "WeigthInKgs":  // WeigthInKgs
                return typeof(System.Decimal);
            case "HeightInCms":  // HeightInCms
                return typeof(System.Decimal);
            case "HeadCircumference":  // HeadCircumference
                return typeof(System.Decimal);
            case "VisitUid":  // VisitUid
                return typeof(System.Guid);
            default:
                // Unknown names are handed to the base class instead of throwing.
                return base.GetPropertyType( propName );
		}
    }

   public override RelationInfo GetPropertyRelationInfo (string propName)
	{
		return null;
	}

   public override string GetXmlPropertyRootName(string propName)
	{
		// This throws for every name, including known columns, because no XML root name is defined
		// for this view.
		throw new ApplicationException("Unable to find property " + propName); 
	}
}

#endregion
#region Global Script Code File
#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	public class ViewGrowthChartDataPoints : ViewGrowthChartDataPointsBase
	{
		protected internal ViewGrowthChartDataPoints(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
