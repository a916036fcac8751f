/*
 * Describes the ListPatientCondition table to the entity framework. It gives the columns, primary
 * key, unique index, relation to RelPatientCondition, and per-column types and sizes, and it
 * builds the ADO.NET DataTable schema and DataRelation. The static arrays are shared by all
 * instances and returned directly from the properties, so callers receive the same array objects.
 * Per-column queries switch on exact, case-sensitive names. Unknown names mostly yield false, -1,
 * null or the base result, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Entity Object Definition for table 'ListPatientCondition'.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListPatientConditionMap : EntityMap
{
/// <summary>
/// Single-column Guid key; the factory's typed methods pass one key value for this position.
/// </summary>
private static readonly string[] pkcolumns = { "PatientConditionUid" };
/// <summary>
/// Same order as the columns added in WriteBasicSchema, and the list HasColumn scans. The
/// attributes array holds the same nine names.
/// </summary>
private static readonly string[] columns = { "PatientConditionUid", "ExternalID", "Name", "Notes", "Color", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
private static readonly string[] attributes = { "PatientConditionUid", "ExternalID", "Name", "Notes", "Color", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
/// <summary>
/// Must hold the same relation name used in ListPatientConditionBase's AddRelation call and as the
/// GetRelationInfos key.
/// </summary>
private static readonly string[] relations = { "RelPatientConditionPatientCondition" };
private static readonly string[] uniqueindexes = { "IX_Name" };
private static readonly string[] largeProperties = { };
private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
/// <summary>
/// Null, as is ClassMapColumn, so no class mapping is declared for this table.
/// </summary>
private static readonly IDictionary<object, Type> classMaps = null;
public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { 
    var ret = new Neo.Framework.EntityObjectList<ListPatientCondition>();
    // A null input gives an empty list rather than null.
    if (list != null) ret.AddRange(list);
    return ret;
}
    public override Type ObjectType { get { return typeof(ListPatientCondition); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListPatientCondition>); } }
    public override string TableName { get { return @"ListPatientCondition"; } }
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    public override bool IsView { get {return false;} }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return @""; } }
    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// Returns the columns of an index named in UniqueIndexes: IX_Name gives Name, so Name values
    /// are unique across rows. Unknown index names give null.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        switch( uniqueIndex ) {
            case "IX_Name":
                return new string[] { @"Name" };
            default: return null;
        }
    }
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
    protected override System.Collections.IDictionary GetRelationInfos() {
        // Sized for the single relation. The RelationInfo joins this table's PatientConditionUid
        // to RelPatientCondition's PatientConditionUid, with no cascading on update or delete.
        System.Collections.IDictionary relinfo = new System.Collections.Hashtable(1);
            relinfo.Add("RelPatientConditionPatientCondition", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListPatientCondition), typeof(RelPatientCondition), "PatientConditionUid", "PatientConditionUid", System.Data.Rule.None, System.Data.Rule.None));
        return relinfo;
    }
    public override IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
    protected override void WriteBasicSchema(DataTable table) {
        // Column types must match GetPropertyType and the typed reads in the entity; UserDefined,
        // for example, is Int16 and is read as Int16. Setting PrimaryKey also makes
        // PatientConditionUid unique and non-null in the DataTable. ExternalID, Notes and
        // LastModifiedByUid allow nulls explicitly; the other columns keep DataColumn's default.
        DataColumn col;
        col = table.Columns.Add( @"PatientConditionUid", typeof(System.Guid));
        col.Unique = true;
        col = table.Columns.Add( @"ExternalID", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add( @"Name", typeof(System.String));
        col = table.Columns.Add( @"Notes", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add( @"Color", typeof(System.Int32));
        col = table.Columns.Add( @"Inactive", typeof(System.Boolean));
        col = table.Columns.Add( @"UserDefined", typeof(System.Int16));
        col = table.Columns.Add( @"LastModifiedDate", typeof(System.DateTime));
        col = table.Columns.Add( @"LastModifiedByUid", typeof(System.Guid));
        col.AllowDBNull = true;
        table.PrimaryKey = new DataColumn[1] {table.Columns[@"PatientConditionUid"]};
    }
    protected override void WriteRelations(DataTable table) {
        // Adds the DataRelation only when the DataSet does not already have it and already
        // contains the RelPatientCondition table. Repeated calls therefore do not add a duplicate
        // name, which Relations.Add rejects. Without the child table, no relation is created.
        if( table.DataSet.Relations[@"ListPatientCondition*RelPatientCondition.PatientConditionUid"] == null && table.DataSet.Tables.Contains("RelPatientCondition") ) {
            DataRelation rel = table.DataSet.Relations.Add(@"ListPatientCondition*RelPatientCondition.PatientConditionUid", table.DataSet.Tables[@"ListPatientCondition"].Columns[@"PatientConditionUid"], table.DataSet.Tables[@"RelPatientCondition"].Columns[@"PatientConditionUid"]);
            // Rule.None on the generated foreign key constraint means changing or deleting a
            // parent key does not cascade to RelPatientCondition rows.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
    }
    /// <summary>
    /// Linear, case-sensitive scan of the nine column names, so "name" returns false.
    /// </summary>
    public override bool HasColumn(string propName) {
        foreach (string colname in columns) {
            if (colname == propName) return true;
        }
        return false;
    }
    /// <summary>
    /// Six columns are required. The entity's constructor gives new rows defaults for all of them
    /// except Name.
    /// </summary>
    public override bool IsRequired(string propName) {
        switch (propName) {
        case @"PatientConditionUid" : return true;
        case @"Name" : return true;
        case @"Color" : return true;
        case @"Inactive" : return true;
        case @"UserDefined" : return true;
        case @"LastModifiedDate" : return true;
        }
        return false;
    }
    public override bool IsHidden(string propName) {
        switch (propName) {
        }
        return false;
    }
    public override bool IsLargeProperty(string propName) {
        switch (propName) {
        }
        return false;
    }
    /// <summary>
    /// 50 for the VARCHAR columns ExternalID and Name; -1 for every other name, including Notes.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
        switch (propName) {
        case @"ExternalID": return 50;
        case @"Name": return 50;
        }
        return -1;
    }
    public override int GetPropertyScale(string propName) {
        switch (propName) {
        }
        return -1;
    }
    /// <summary>
    /// Precision 10 for the INTEGER Color and 3 for the TINYINT UserDefined; -1 for every other
    /// name.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
        switch (propName) {
        case @"Color": return 10;
        case @"UserDefined": return 3;
        }
        return -1;
    }
    /// <summary>
    /// LastModifiedDate is the one exception to Local, and the entity's LastModifiedDate property
    /// does its own conversion between UTC and local time. Every other name, date or not, gets
    /// Local.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        switch (propName) {
        case @"LastModifiedDate": return DateTimeBehavior.None;
        }
        return DateTimeBehavior.Local;
    }
    /// <summary>
    /// Database type names. An unknown name throws ApplicationException, unlike GetPropertyType,
    /// which passes unknown names to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
        switch (propName) {
        case @"PatientConditionUid": return @"UNIQUEIDENTIFIER";
        case @"ExternalID": return @"VARCHAR";
        case @"Name": return @"VARCHAR";
        case @"Notes": return @"TEXT";
        case @"Color": return @"INTEGER";
        case @"Inactive": return @"BIT";
        case @"UserDefined": return @"TINYINT";
        case @"LastModifiedDate": return @"DATETIME";
        case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";
        }
        throw new System.ApplicationException("Unable to find property " + propName);
    }
    public override Type GetPropertyType(string propName) {
        switch (propName) {
        case @"PatientConditionUid": return typeof(System.Guid);
        case @"ExternalID": return typeof(System.String);
        case @"Name": return typeof(System.String);
        case @"Notes": return typeof(System.String);
        case @"Color": return typeof(System.Int32);
        case @"Inactive": return typeof(System.Boolean);
        case @"UserDefined": return typeof(System.Int16);
        case @"LastModifiedDate": return typeof(System.DateTime);
        case @"LastModifiedByUid": return typeof(System.Guid);
        default: return base.GetPropertyType(propName);
        }
    }
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
        switch (propName) {
        }
        return null;
    }
    /// <summary>
    /// Throws for every name, because no XML root names are defined for this table.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
        throw new System.ApplicationException("Unable to find property " + propName);
    }
}
}
