namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

/// <summary>
/// <para>
/// VitalMinMax EntityMap describes the schema of the VitalMinMax database table.
/// </para>
/// <para>
/// The static VitalMinMax.EntityMap instance is passed as a 
/// parameter to methods in the EntityFactory class, for example: 
/// </para>
/// <code>
/// using (ObjectContext context = new ObjectContext(DataUtility.ConnectString)) {
///     return context.EntityFactory.Find(NetQualifier.EqualTo(VitalMinMax.EntityMap.PkColumn, primaryKey));
/// </code>
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class VitalMinMaxMap: EntityMap {
    /// <summary>
    /// Builds a list typed to VitalMinMax so that callers can cast the result to
    /// EntityObjectList&lt;VitalMinMax&gt;. A null input yields an empty list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
        EntityObjectList<VitalMinMax> o = new EntityObjectList<VitalMinMax>();
        if (list != null) {
            ((EntityObjectCollection<VitalMinMax>) o).AddRange(list);
        }
        return o;
    }
    
    public override Type ObjectType {
        get {
            return typeof(VitalMinMax);
        }
    }
    
    public override Type ObjectTypeList {
        get {
            return typeof(EntityObjectList<VitalMinMax>);
        }
    }
    

    public override string TableName {
        get {
            return "VitalMinMax";
        }
    }
    

    public override string[] PrimaryKeyColumns {
        get {
            return pkcolumns;
        }
    }
    
    /// <summary>
    /// The single key column is a Guid that GetPkInitializer fills with a new value, so a new row
    /// never needs its key chosen by the caller.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"VitalMinMaxUid", };
    
    public override string[] Columns {
        get {
            return columns;
        }
    }
    
    /// <summary>
    /// The order here matches the column order written by WriteBasicSchema. HasColumn searches this
    /// array, so a column left out of it is reported as absent.
    /// </summary>
    private static readonly string[] columns = new string[] {"VitalMinMaxUid", "ObservationItemUid", "AgeFromInMonths", "AgeFromIsYear", "AgeToInMonths", "AgeToIsYear", "Min1", "Max1", "Min2", "Max2", "UserDefined", "LastModifiedByUid", "LastModifiedDate", };
    
    public override string[] Attributes {
        get {
            return attributes;
        }
    }
    
    /// <summary>
    /// Attribute names are the same as the column names, so a property name can be used wherever a
    /// column name is expected.
    /// </summary>
    private static readonly string[] attributes = new string[] {"VitalMinMaxUid", "ObservationItemUid", "AgeFromInMonths", "AgeFromIsYear", "AgeToInMonths", "AgeToIsYear", "Min1", "Max1", "Min2", "Max2", "UserDefined", "LastModifiedByUid", "LastModifiedDate", };
    
    public override string[] Relations {
        get {
            return relations;
        }
    }
    
    /// <summary>
    /// These names must match the keys added in GetRelationInfos, or the relation lookup for that
    /// name finds nothing.
    /// </summary>
    private static readonly string[] relations = new string[] {"ObservationItem", "ViewObservationItem", "RelHMRuleGenderVitalMinMax", };
    
    
    public override string[] LargeProperties {
        get {
            return largeProperties;
        }
    }
    
    private static readonly string[] largeProperties = new string[] {};
    
    public override IDictionary<object, Type> ClassMaps {
        get {
            return classMaps;
        }
    }
    /// <summary>
    /// A null map means this table has no class-map column, which fits ClassMapColumn returning
    /// null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    
    public override bool IsView { get { return false; } }
    
    public override bool IsUDFView { get { return false; } }
    
    public override bool CustomUpdateCommand { get { return false; } }
    
    public override bool CustomInsertCommand { get { return false; } }
    
    public override bool CustomDeleteCommand { get { return false; } }
    
    public override string DatabaseSuffix {
        get {
            return "";
        }
    }
            
    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes {
        get {
            return uniqueindexes;
        }
    }
    
    private static readonly string[] uniqueindexes = new string[] {};

    public override string [] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
    }


    public override System.Collections.Specialized.StringDictionary ExtendedProperties {
        get {
            return extendedProperties;
        }
    }
    
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();


    /// <summary>
    /// Both ObservationItem relations join on the same ObservationItemUid column, one through the
    /// list table and one through the view. The relation to RelHMRuleGender cascades both updates
    /// and deletes, so deleting a range also removes its gender-rule links.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
        IDictionary relationInfos = new Hashtable(3);
        relationInfos.Add("ObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(VitalMinMax), "ObservationItemUid", "ObservationItemUid"));
        relationInfos.Add("ViewObservationItem", new RelationInfo(Factory, typeof(ViewObservationItem), typeof(VitalMinMax), "ObservationItemUid", "ObservationItemUid"));
        relationInfos.Add("RelHMRuleGenderVitalMinMax", new RelationInfo(Factory, typeof(VitalMinMax), typeof(RelHMRuleGender), "VitalMinMaxUid", "VitalMinMaxUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
        return relationInfos;
    }

    /// <summary>
    /// Each new object gets a fresh Guid key, so CreateObject callers can pass Guid.NewGuid() or
    /// rely on this initializer.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
    }

    
    /// <summary>
    /// Create a standalone System.Data.DataTable VitalMinMax.
    /// </summary>
    /// <param name="table">the table to write into</param>
    protected override void WriteBasicSchema(DataTable table) {
        // A column that does not set AllowDBNull keeps the DataColumn default, which allows nulls.
        // Only the primary-key column is forced non-null here, through the primary key.
        DataColumn column;
        column = table.Columns.Add("VitalMinMaxUid", typeof(System.Guid));
        // Unique is set before the primary key is assigned, and the primary key enforces
        // uniqueness and non-null on its own as well.
        column.Unique = true;
        column = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
        // The age limits are stored as whole months, and the paired IsYear flags are separate
        // required bits, so a value of 24 is still stored in months.
        column = table.Columns.Add("AgeFromInMonths", typeof(System.Int32));
        column.AllowDBNull = true;
        column = table.Columns.Add("AgeFromIsYear", typeof(System.Boolean));
        column = table.Columns.Add("AgeToInMonths", typeof(System.Int32));
        column.AllowDBNull = true;
        column = table.Columns.Add("AgeToIsYear", typeof(System.Boolean));
        // The two min/max pairs allow two separate ranges per age band. Each one is nullable, so
        // either bound may be left unset.
        column = table.Columns.Add("Min1", typeof(System.Decimal));
        column.AllowDBNull = true;
        column = table.Columns.Add("Max1", typeof(System.Decimal));
        column.AllowDBNull = true;
        column = table.Columns.Add("Min2", typeof(System.Decimal));
        column.AllowDBNull = true;
        column = table.Columns.Add("Max2", typeof(System.Decimal));
        column.AllowDBNull = true;
        column = table.Columns.Add("UserDefined", typeof(System.Int16));
        column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        table.PrimaryKey = new DataColumn[] {
                table.Columns["VitalMinMaxUid"]
                };
    }

    /// <summary>
    /// Each relation is added only when the other table is present in the same DataSet and the
    /// relation name is not already taken. This lets several maps write into one DataSet in any
    /// order without adding a relation twice.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
        DataRelation relation;
        // Create the relation only if it does not exist
        if (table.DataSet.Relations["ListObservationItem*VitalMinMax.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem")) {
            relation = table.DataSet.Relations.Add("ListObservationItem*VitalMinMax.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"], table.DataSet.Tables["VitalMinMax"].Columns["ObservationItemUid"]);
            // Cascading from the list table means that changing or deleting an observation item in
            // the DataSet also changes or deletes its ranges.
            relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
            relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
        if (table.DataSet.Relations["ViewObservationItem*VitalMinMax.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ViewObservationItem")) {
            relation = table.DataSet.Relations.Add("ViewObservationItem*VitalMinMax.ObservationItemUid", table.DataSet.Tables["ViewObservationItem"].Columns["ObservationItemUid"], table.DataSet.Tables["VitalMinMax"].Columns["ObservationItemUid"]);
            // The view relation does not cascade, so changes made through the view rows never
            // ripple into this table.
            relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["VitalMinMax*RelHMRuleGender.VitalMinMaxUid"] == null && table.DataSet.Tables.Contains("RelHMRuleGender")) {
            // This table is the parent here, and RelHMRuleGender rows follow changes to
            // VitalMinMaxUid and are deleted with it.
            relation = table.DataSet.Relations.Add("VitalMinMax*RelHMRuleGender.VitalMinMaxUid", table.DataSet.Tables["VitalMinMax"].Columns["VitalMinMaxUid"], table.DataSet.Tables["RelHMRuleGender"].Columns["VitalMinMaxUid"]);
            relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
            relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
    }

    /// <summary>
    /// Indicates whether the VitalMinMax has the specified column
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>a value indicating whether the Table has this column</returns>
    public override bool HasColumn(string propName) {
        foreach (string s in columns) {
           	if (s == propName) { 
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Indicates whether the column is a mandatory column
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>a value indicating whether the Column is mandatory</returns>
    public override bool IsRequired(string propName) {
        // The required set matches the non-nullable columns: the key, the observation item, both
        // IsYear flags and LastModifiedDate.
        switch (propName) {
            case "VitalMinMaxUid": 
                return true;
            case "ObservationItemUid": 
                return true;
            case "AgeFromIsYear": 
                return true;
            case "AgeToIsYear": 
                return true;
            case "LastModifiedDate": 
                return true;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// Indicates whether the column is hidden
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>a value indicating whether the Column is hidden</returns>
    public override bool IsHidden(string propName) {
        return false;
    }

    /// <summary>
    /// Indicates whether the Column is a large object type
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>a value indicating whether the Column is a Large Object Type</returns>
    public override bool IsLargeProperty(string propName) {
        return false;
    }

    
    /// <summary>
    /// Returns the maximum characters allowable for the Column
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>an integer representing the maximum amount of characters allowed
    /// or -1 if not a string type or has no practical limit i.e. NVARCHAR(MAX)</returns>
    public override int GetPropertyMaxSize(string propName) {
        // No column of this table is a string, so every name, known or not, returns -1.
        switch (propName) {
            default:
                break;
        }
        return -1;
    }

    /// <summary>
    /// Returns the number of decimal places for the Column's DECIMAL data type
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>an integer representing the maximum amount of decimals allowed
	/// or -1 if not a decimal type</returns>
    public override int GetPropertyScale(string propName)
    {
        // The four limit columns keep six decimal places. For example, with a precision of 14, a
        // value can have at most 8 digits before the point.
        switch (propName) {
            case "Min1": 
                return 6;
            case "Max1": 
                return 6;
            case "Min2": 
                return 6;
            case "Max2": 
                return 6;
            default:
                break;
        }
        return -1;
    }

    /// <summary>
    /// Returns the precision of the data type.  The precision specifies the total number of digits, 
    /// whereas the scale specifies the number of digits to the right of the decimal point.  
    /// The precision and scale both only apply to decimal types.  Also known as "Total Digits"
    /// (see http://stackoverflow.com/questions/9143779/c-sharp-difference-between-precision-scale-and-size-in-database)
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>an integer representing the maximum precision the column supports
    /// or -1 if it has none</returns>
    public override int GetPropertyPrecision(string propName)
    {
        // Precision 10 for the INTEGER columns covers Int32 values up to 2147483647. Precision 3
        // for the TINYINT column covers 0 to 255.
        switch (propName) {
            case "AgeFromInMonths": 
                return 10;
            case "AgeToInMonths": 
                return 10;
            case "Min1": 
                return 14;
            case "Max1": 
                return 14;
            case "Min2": 
                return 14;
            case "Max2": 
                return 14;
            case "UserDefined": 
                return 3;
            default:
                break;
        }
        return -1;
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        // LastModifiedDate is filled with a new UTC time, which is why it can be required without
        // being given by the caller.
        if (propName == "LastModifiedDate") {
            return DateTimeBehavior.Utc;
        }
        return DateTimeBehavior.None;
    }

    /// <summary>
    /// Return the Column DataType of the specified column
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>the name of the DataType as a string</returns>
    public override string GetPropertyTypeName(string propName) {
        // An unknown name throws here, while GetPropertyType falls back to the base class for the
        // same name.
        switch (propName) {
            case "VitalMinMaxUid": 
                return "UNIQUEIDENTIFIER";
            case "ObservationItemUid": 
                return "UNIQUEIDENTIFIER";
            case "AgeFromInMonths": 
                return "INTEGER";
            case "AgeFromIsYear": 
                return "BIT";
            case "AgeToInMonths": 
                return "INTEGER";
            case "AgeToIsYear": 
                return "BIT";
            case "Min1": 
                return "DECIMAL";
            case "Max1": 
                return "DECIMAL";
            case "Min2": 
                return "DECIMAL";
            case "Max2": 
                return "DECIMAL";
            case "UserDefined": 
                return "TINYINT";
            case "LastModifiedByUid": 
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate": 
                return "DATETIME";
            default:
                throw new System.ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// Return the .NET CLR DataType for the specified column in the current DataAccess layer
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>A Type object corresponding to the CLR type e.g. System.String</returns>
    /// <remarks>
    /// This function returns a normalised Type from the actual database type for the column.
    /// This is because all the Neo code deals with a normalised Type and generally you only
    /// need to worry about the normalised types (i.e. that a column is a string!).  However
    /// in cases where you need to know the actual type, this function is available
    /// </remarks>
    public override Type GetPropertyType(string propName) {
        switch (propName) {
            case "VitalMinMaxUid": 
                return typeof(System.Guid);
            case "ObservationItemUid": 
                return typeof(System.Guid);
            case "AgeFromInMonths": 
                return typeof(System.Int32);
            case "AgeFromIsYear": 
                return typeof(System.Boolean);
            case "AgeToInMonths": 
                return typeof(System.Int32);
            case "AgeToIsYear": 
                return typeof(System.Boolean);
            case "Min1": 
                return typeof(System.Decimal);
            case "Max1": 
                return typeof(System.Decimal);
            case "Min2": 
                return typeof(System.Decimal);
            case "Max2": 
                return typeof(System.Decimal);
            case "UserDefined": 
                return typeof(System.Int16);
            case "LastModifiedByUid": 
                return typeof(System.Guid);
            case "LastModifiedDate": 
                return typeof(System.DateTime);
            default:
                return base.GetPropertyType(propName);
        }
    }
    
    /// <summary>
    /// Retrieves the RelationInfo for the specified Many-to-One property
    /// </summary>
    /// <param name="propName">Name of the column</param>
    /// <returns>the RelationInfo describing the relationship</returns>
    /// <remarks>
    /// Used in the Foreign Key context
    /// </remarks>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
        // Only the first check can ever match, so a foreign-key lookup on ObservationItemUid
        // always returns the ListObservationItem relation.
        if (propName == "ObservationItemUid") {
            return new RelationInfo(Factory, typeof(ListObservationItem), typeof(VitalMinMax), "ObservationItemUid", "ObservationItemUid");
        }
        if (propName == "ObservationItemUid") {
            return new RelationInfo(Factory, typeof(ViewObservationItem), typeof(VitalMinMax), "ObservationItemUid", "ObservationItemUid");
        }
        return null;
    }

    /// <summary>
    /// No column of the VitalMinMax table has an XML root name.
    /// </summary>
    /// <param name="propName">Name of the column</param>
    public override string GetXmlPropertyRootName(string propName) {
        // Every name throws, since no column has an XML root name.
        throw new System.ApplicationException("Unable to find property " + propName);
    }
}
}
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

/// <summary>
/// <para>
/// VitalMinMax Object Factory. Used to create or retrieve <see cref="VitalMinMax" /> objects.
/// </para>
/// </summary>
/// <remarks>
/// The properties, events and methods of this class should be used within a 
/// business classes for creating new VitalMinMax objects, or retrieving 
/// existing VitalMinMax objects from the underlying data store.
/// 
/// VitalMinMax objects are retrieved primarily on the Primary Key VitalMinMaxUid,
/// which is a Guid datatype.
/// 
/// The VitalMinMaxFactory handles database transactions for all VitalMinMax objects.
/// 
/// This Class has the following relationship(s):
/// <list type="bullet">
/// <item>A many-to-one relation with the <see cref="ListObservationItem"/> object,
/// specified by the <see cref="ListObservationItem"/> and <see cref="VitalMinMax"/>
/// properties.</item></list>
/// <list type="bullet">
/// <item>A many-to-one relation with the <see cref="ViewObservationItem"/> object,
/// specified by the <see cref="ViewObservationItem"/> and <see cref="VitalMinMax"/>
/// properties.</item></list>
/// <list type="bullet">
/// <item>A one-to-many relation with the <see cref="RelHMRuleGender"/> object,
/// specified by the <see cref="VitalMinMax"/> and <see cref="RelHMRuleGender"/>
/// properties.</item></list>
/// 
/// </remarks>
/// <seealso cref="VitalMinMax" />
/// <seealso cref="ListObservationItem" />
/// <seealso cref="ViewObservationItem" />
/// <seealso cref="RelHMRuleGender" />
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class VitalMinMaxFactory : ObjectFactoryTable<VitalMinMax> {
    /// <summary>
    /// Creates a new VitalMinMaxFactory for a specified Neo Data Access Context.
    /// </summary>
    public VitalMinMaxFactory(ObjectContext context) : base(context)
    {
    }
    
    
    /// <summary>
    /// This method creates a new VitalMinMax Row in the underlying data store
    /// and sets the appropriate Primary Key values.  It does not save changes
    /// to the underlying data store.
    /// </summary>
    /// <overloads>Method Create()</overloads>
    /// <param name="pkvalue"></param>
    /// <returns></returns>
    /// <returns>A new VitalMinMax entity object</returns>
    /// <seealso cref="NetDataContext.Save()"/>
    public VitalMinMax CreateObject(Guid pkvalue) {
        // Only the row is created in the context. It stays unsaved until the context is saved.
        return base.CreateObject(new object[]{pkvalue});
    }
    
    /// <summary>
    /// This method retrieves a specific VitalMinMax Row from the underlying data store,
    /// making sure the row is not loaded into this or any other NetDataContext.
    /// </summary>
    /// <param name="arg0">The VitalMinMax.VitalMinMaxUid of the object.</param>
    public VitalMinMax ReplaceObject(Guid arg0) {
         // The row is loaded again from the data store, which replaces any copy already held in a
         // context.
         return base.ReloadObject(new object[]{arg0});
    }
    
    /// <summary>
    /// Finds a specific VitalMinMax Row based on the primary key.
    /// </summary>
    /// <param name="arg0">The VitalMinMax.VitalMinMaxUid of the object.</param>
    public VitalMinMax FindObject(Guid arg0) {
        return base.FindObject(new object[]{arg0});
    }
    
    /// <summary>
    /// Finds all VitalMinMax objects based on the specified qualifier.
    /// </summary>
    /// <param name="q">qualifier to filter results, if null the whole collection is returned</param>
    /// <returns>a collection of VitalMinMax Objects</returns>
    public new IEntityObjectList<VitalMinMax> Find(Qualifier q) {
        return base.Find(q);
    }

    /// <summary>
    /// Finds a list of VitalMinMax objects using the specified qualifier format string and its parameters.
    /// </summary>
    /// <param name="qualifierFormat">The qualifier format, e.g. NetQualifier.Format ("{0} = {1}", "FirstName", "Value").</param>
    /// <param name="parameters">the parameters to format</param>
    /// <returns>a collection of VitalMinMax Objects or an empty collection if the object was not found</returns>
    /// <example>
    /// <code>
    /// VitalMinMax.Factory.Find("{0} = '{1}'", "SomeColumn", "WhereValue");
    ///</code>
    /// </example>
    /// <seealso cref="Neo.Core.Qualifier.Format(string,params obj[])"/>
    public new IEntityObjectList<VitalMinMax> Find(string qualifierFormat, params object[] parameters) {
        // The format string and parameters are combined into one qualifier before the query runs.
        // A null or empty result follows whatever the base Find does.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q);
    }

    /// <summary>
    /// Executes the specified generic stored procedure.
    /// </summary>
    /// <returns>an IEntityObjectList or null</returns>
    /// <overloads>FetchEntityList()</overloads>
    /// <param name="sSPName">Name of the s SP.</param>
    /// <param name="args">The args.</param>
    public IEntityObjectList<VitalMinMax> FetchEntityList(string sSPName, params object[] args) {
        // The cast fails if the stored procedure returns rows of another entity type.
        return (IEntityObjectList<VitalMinMax>) FindStoredProcedure(sSPName, args);
    }
    
    /// <summary>
    /// Finds all VitalMinMax objects.
    /// </summary>
    /// <returns>a collection of VitalMinMax objects</returns>
    public IEntityObjectList<VitalMinMax> FindAllObjects() {
        return (IEntityObjectList<VitalMinMax>) base.FindAllObjects();
    }
    
    /// <summary>
    /// Executes the specified generic stored procedure and refreshes the Context with the result. Without specifying
    /// the Factory to refresh as a generic type arguement.
    /// </summary>
    /// <returns>an IEntityObjectList or null</returns>
    /// <overloads>ReplaceEntityList()</overloads>
    /// <param name="sSPName">Name of the stored procedure</param>
    /// <param name="args">Arguments supplied to the stored procedure</param>
    /// <seealso cref="NetDataContext.Current" />
    public IEntityObjectList<VitalMinMax> ReplaceEntityList(string sSPName, params object[] args) {
        return (IEntityObjectList<VitalMinMax>) Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Finds a list of VitalMinMax objects using the specified qualifier format string and its parameters
    /// up to a specified limit.
    /// </summary>
    /// <param name="limit">the number of records to return</param>
    /// <param name="qualifierFormat">The qualifier format, e.g. NetQualifier.Format ("{0} = {1}", "FirstName", "Value").</param>
    /// <param name="parameters">the parameters to format</param>
    /// <returns>a collection of VitalMinMax Objects or an empty collection if the object was not found</returns>
    /// <example>
    /// <code>
    /// VitalMinMax.Factory.Find("{0} = '{1}'", "SomeColumn", "WhereValue");
    ///</code>
    /// </example>
    /// <seealso cref="Neo.Core.Qualifier.Format(string,params obj[])"/>
    public new IEntityObjectList<VitalMinMax> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        // The limit is applied to the result of the formatted qualifier, not before filtering.
        return (IEntityObjectList<VitalMinMax>) base.FindWithLimit(limit, q);
    }}
}
