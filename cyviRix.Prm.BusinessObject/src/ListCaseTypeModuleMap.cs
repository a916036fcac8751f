/*
 * Describes how ListCaseTypeModule entities map to the ListCaseTypeModule table: twelve columns, a
 * Guid primary key, per-column metadata and four named relations. The static arrays at the end
 * back the property getters. WriteBasicSchema and WriteRelations build the same schema into an
 * ADO.NET DataTable and its DataSet. In three relations this table is the child, through the
 * nullable CaseModuleUid, CaseTypeUid and HistoryGroupUid keys. In the fourth it is the parent of
 * PatientCaseModuleData.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
[ExcludeFromCodeCoverage]
public class ListCaseTypeModuleMap : EntityMap {
    /// <summary>
    /// A null input yields an empty typed list rather than an error; the cast is needed to reach
    /// AddRange on the list.
    /// </summary>
    public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list) {
        EntityObjectList<ListCaseTypeModule> entityList = new EntityObjectList<ListCaseTypeModule>();
        if (list != null)
        { ( (EntityObjectCollection<ListCaseTypeModule>)entityList).AddRange(list); }
        return entityList;
    }
    public override Type ObjectType { get { return typeof(ListCaseTypeModule); } }
    public override Type ObjectTypeList { get { return typeof( EntityObjectList<ListCaseTypeModule> ); } }
    public override string TableName { get { return "ListCaseTypeModule"; } }
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<Object,Type> ClassMaps { get { return classMaps; } }
    public override bool IsView { get { return false; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// Returns null for every name; uniqueindexes is empty, so no index name has columns to report.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    /// <summary>
    /// Keys match the relations array, and the capacity of 4 equals the entry count. Arguments go
    /// parent type, child type, parent column, child column, the same order WriteRelations uses.
    /// The first three entries have this type as child; the last makes it the parent, with update
    /// and delete rules set to None.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos() {
        System.Collections.IDictionary res= new System.Collections.Hashtable(4);
        res.Add("CaseModule", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseModule), typeof(ListCaseTypeModule), "CaseModuleUid", "CaseModuleUid" ));
        res.Add("CaseType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseType), typeof(ListCaseTypeModule), "CaseTypeUid", "CaseTypeUid" ));
        res.Add("HistoryGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListCaseTypeModule), "HistoryGroupUid", "HistoryGroupUid" ));
        res.Add("PatientCaseModuleDataCaseTypeModule", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseTypeModule), typeof(PatientCaseModuleData), "CaseTypeModuleUid", "CaseTypeModuleUid", System.Data.Rule.None, System.Data.Rule.None ));
        return res;
    }
    public override IPkInitializer  GetPkInitializer() { return new NewGuidPkInitializer(); }

    /// <summary>
    /// Columns are added in the same order as the columns array. AllowDBNull is set on exactly the
    /// six columns for which IsRequired returns false: ExternalID, Notes, the three foreign keys
    /// and LastModifiedByUid.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table) {
        System.Data.DataColumn col;
				col = table.Columns.Add("CaseTypeModuleUid", typeof(Guid));
				col.Unique = true;
				col = table.Columns.Add("ExternalID", typeof(string));
				col.AllowDBNull = true;
				col = table.Columns.Add("Inactive", typeof(bool));
				col = table.Columns.Add("Name", typeof(string));
				col = table.Columns.Add("Notes", typeof(string));
				col.AllowDBNull = true;
				col = table.Columns.Add("CaseTypeUid", typeof(Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("CaseModuleUid", typeof(Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("HistoryGroupUid", typeof(Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("DisplayOrder", typeof(int));
				col = table.Columns.Add("UserDefined", typeof(short));
				col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
// This must come after the key column is added, since it looks the column up by name.
table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns["CaseTypeModuleUid"]};
    }
    /// <summary>
    /// Each relation is added only when no relation of that name exists and the partner table is
    /// already in the DataSet. Calling this more than once, or for tables in any order, adds each
    /// relation at most once; a relation whose partner is missing is skipped on this call. Names
    /// follow Parent*Child.Column.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table) {
        System.Data.DataRelation rel;
        if (table.DataSet.Relations["ListCaseModule*ListCaseTypeModule.CaseModuleUid"] == null && table.DataSet.Tables.Contains("ListCaseModule") ) {
            rel = table.DataSet.Relations.Add("ListCaseModule*ListCaseTypeModule.CaseModuleUid", table.DataSet.Tables["ListCaseModule"].Columns["CaseModuleUid"], table.DataSet.Tables["ListCaseTypeModule"].Columns["CaseModuleUid"]);
            // Rule.None for update and delete means changing or deleting a parent row leaves child
            // rows' foreign keys untouched instead of cascading or nulling them.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListCaseType*ListCaseTypeModule.CaseTypeUid"] == null && table.DataSet.Tables.Contains("ListCaseType") ) {
            rel = table.DataSet.Relations.Add("ListCaseType*ListCaseTypeModule.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["ListCaseTypeModule"].Columns["CaseTypeUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListHistoryGroup*ListCaseTypeModule.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListHistoryGroup") ) {
            rel = table.DataSet.Relations.Add("ListHistoryGroup*ListCaseTypeModule.HistoryGroupUid", table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"], table.DataSet.Tables["ListCaseTypeModule"].Columns["HistoryGroupUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        // Here this table is the parent: its key column feeds
        // PatientCaseModuleData.CaseTypeModuleUid, looked up through the DataSet by this table's
        // name.
        if (table.DataSet.Relations["ListCaseTypeModule*PatientCaseModuleData.CaseTypeModuleUid"] == null && table.DataSet.Tables.Contains("PatientCaseModuleData") ) {
            rel = table.DataSet.Relations.Add("ListCaseTypeModule*PatientCaseModuleData.CaseTypeModuleUid", table.DataSet.Tables["ListCaseTypeModule"].Columns["CaseTypeModuleUid"], table.DataSet.Tables["PatientCaseModuleData"].Columns["CaseTypeModuleUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
    }

    /// <summary>
    /// Linear, case-sensitive scan over the twelve names: "Name" gives true, "name" gives false.
    /// </summary>
    public override bool HasColumn(string propName) {
        foreach (String col in columns)
        {
            if (col == propName)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Six properties are required; any other name, including an unknown one, returns false rather
    /// than throwing.
    /// </summary>
    public override bool IsRequired(string propName) {
        switch (propName)
        {
            case "CaseTypeModuleUid":
                return true;
            case "Inactive":
                return true;
            case "Name":
                return true;
            case "DisplayOrder":
                return true;
            case "UserDefined":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
        }
    }

    public override bool IsHidden(string propName) {
        return false;
    }

    public override bool IsLargeProperty(string propName) {
        return false;
    }

    /// <summary>
    /// Sizes exist only for the two VARCHAR columns. Every other name gets -1, including the TEXT
    /// column Notes.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
        switch (propName)
        {
            case "ExternalID":
                return 25;
            case "Name":
                return 50;
            default:
                return -1;
        }
    }
    
    /// <summary>
    /// No column has a scale, so every name gets -1.
    /// </summary>
    public override int GetPropertyScale (string propName)
    {
        switch (propName)
        {
            default:
                return -1;
        }
    }
    
    /// <summary>
    /// Precision is given only for the integer columns: 10 for the INTEGER DisplayOrder, 3 for the
    /// TINYINT UserDefined.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
        switch (propName)
        {
            case "DisplayOrder":
                return 10;
            case "UserDefined":
                return 3;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Both paths return None, so every property, the DATETIME column included, gets the same
    /// behavior.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        if (propName == "LastModifiedDate")
        {
            return DateTimeBehavior.None;
        }
        return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
    /// deferring to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
        switch (propName)
        {
            case "CaseTypeModuleUid":
                return "UNIQUEIDENTIFIER";
            case "ExternalID":
                return "VARCHAR";
            case "Inactive":
                return "BIT";
            case "Name":
                return "VARCHAR";
            case "Notes":
                return "TEXT";
            case "CaseTypeUid":
                return "UNIQUEIDENTIFIER";
            case "CaseModuleUid":
                return "UNIQUEIDENTIFIER";
            case "HistoryGroupUid":
                return "UNIQUEIDENTIFIER";
            case "DisplayOrder":
                return "INTEGER";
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
    /// Matches the types in WriteBasicSchema: UserDefined is short in .NET although its SQL type is
    /// TINYINT. Unknown names fall through to the base class.
    /// </summary>
    public override Type GetPropertyType(string propName) {
        switch (propName)
        {
            case "CaseTypeModuleUid":
                return typeof(Guid);
            case "ExternalID":
                return typeof(string);
            case "Inactive":
                return typeof(bool);
            case "Name":
                return typeof(string);
            case "Notes":
                return typeof(string);
            case "CaseTypeUid":
                return typeof(Guid);
            case "CaseModuleUid":
                return typeof(Guid);
            case "HistoryGroupUid":
                return typeof(Guid);
            case "DisplayOrder":
                return typeof(int);
            case "UserDefined":
                return typeof(short);
            case "LastModifiedByUid":
                return typeof(Guid);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            default:
                return base.GetPropertyType(propName);
        }
    }

    /// <summary>
    /// Only the three foreign-key columns get relation info, built with the same arguments as their
    /// GetRelationInfos entries. Any other name, the primary key included, gives null. So the
    /// PatientCaseModuleData relation is reachable only through GetRelationInfos.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
        if (propName == "CaseModuleUid" )
        {
            return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseModule), typeof(ListCaseTypeModule), "CaseModuleUid", "CaseModuleUid" );
        }
        if (propName == "CaseTypeUid" )
        {
            return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseType), typeof(ListCaseTypeModule), "CaseTypeUid", "CaseTypeUid" );
        }
        if (propName == "HistoryGroupUid" )
        {
            return new Neo.Core.Util.RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListCaseTypeModule), "HistoryGroupUid", "HistoryGroupUid" );
        }
        return null;
    }

    /// <summary>
    /// Every call throws, whatever propName is; no property of this entity has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
        throw new System.ApplicationException("Unable to find property " + propName);
    }
    /// <summary>
    /// With no access modifier this field is private by C# default. Its single entry is why the
    /// factory passes one Guid for key lookups.
    /// </summary>
    static readonly string[] pkcolumns = new String[] {"CaseTypeModuleUid"};
    /// <summary>
    /// columns and attributes hold the same twelve names in the same order; HasColumn searches
    /// columns.
    /// </summary>
    private static readonly string[] columns = new string[] { "CaseTypeModuleUid", "ExternalID", "Inactive", "Name", "Notes", "CaseTypeUid", "CaseModuleUid", "HistoryGroupUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] attributes = new string[] { "CaseTypeModuleUid", "ExternalID", "Inactive", "Name", "Notes", "CaseTypeUid", "CaseModuleUid", "HistoryGroupUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    /// <summary>
    /// Same four names as the keys in GetRelationInfos; the trailing comma is allowed in a C# array
    /// initializer.
    /// </summary>
    private static readonly string[] relations = new string[] { 
          "CaseModule",
          "CaseType",
          "HistoryGroup",
          "PatientCaseModuleDataCaseTypeModule",
 };
    private static readonly string[] uniqueindexes = new string[]{};
    private static readonly string[] largeProperties = new string[]{};
    /// <summary>
    /// One static, empty dictionary is returned by ExtendedProperties to every instance, so an
    /// entry added through that getter would be seen by all of them.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<Object,Type> classMaps = null;
}
}
