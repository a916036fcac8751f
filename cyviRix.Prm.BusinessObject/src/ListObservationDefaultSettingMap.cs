/*
 * Describes how ListObservationDefaultSetting entities map onto a table of the same name: its
 * columns, primary key, relations and per-column metadata such as required flags, sizes, precision
 * and SQL type names. The fixed static arrays back the read-only properties. GetRelationInfos
 * builds a named relation table whose keys match the relations array. WriteBasicSchema and
 * WriteRelations turn the same layout into an in-memory DataTable and its DataSet relations. The
 * per-property switch methods repeat the column list, so adding or renaming a column means
 * updating the arrays, the schema writer and each switch together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{

/// <summary>
/// Excluded from code-coverage measurement. The properties hand out the static arrays themselves,
/// not copies, so changing an element of a returned array changes it for every instance of this
/// map.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListObservationDefaultSettingMap : EntityMap
{

    #region Create EntityList<T>

    /// <summary>
    /// Wraps the given entities in a new typed list. A null input yields an empty list rather than
    /// null, so callers can always enumerate the result.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        EntityObjectList<ListObservationDefaultSetting> eoList = new EntityObjectList<ListObservationDefaultSetting>();
        if (list != null)
        {
            eoList.AddRange(list);
        }
        return eoList;
    }

    #endregion

    #region Constants

    public override Type ObjectType =>
        typeof(ListObservationDefaultSetting);

    public override Type ObjectTypeList =>
        typeof(EntityObjectList<ListObservationDefaultSetting>);

    /// <summary>
    /// WriteRelations looks this table up in the DataSet by the same literal string, not through
    /// this property, so renaming the table means updating those strings too.
    /// </summary>
    public override string TableName =>
        "ListObservationDefaultSetting";

    public override bool IsView =>
        false;

    public override bool IsUDFView =>
        false;

    public override bool CustomUpdateCommand =>
        false;

    public override bool CustomInsertCommand =>
        false;

    public override bool CustomDeleteCommand =>
        false;

    public override string DatabaseSuffix =>
        "";

    /// <summary>
    /// Both class-map members are null, in line with this table mapping to the single type named in
    /// ObjectType.
    /// </summary>
    public override string ClassMapColumn =>
        null;

    /// <summary>
    /// Single-column primary key. WriteBasicSchema makes the same column the DataTable's
    /// PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns =
        new string[]
        {
            "ObservationDefaultSettingUid"
        };
    public override string[] PrimaryKeyColumns =>
        pkcolumns;

    /// <summary>
    /// Column names in table order. HasColumn searches this array, and WriteBasicSchema adds the
    /// columns in the same order.
    /// </summary>
    private static readonly string[] columns =
        new string[]
        {
            "ObservationDefaultSettingUid",
            "ExternalID",
            "Name",
            "DisplayMetricValues",
            "Notes",
            "MaxRows",
            "ReviewUnitOption",
            "WithPercent",
            "UseWHO",
            "IsMetric",
            "ReviewAsFlow",
            "Inactive",
            "TimespanUid",
            "ObservationCustomUserUid",
            "ObservationGroupUid",
            "XML_Setting",
            "LastModifiedByUid",
            "LastModifiedDate",
            "UserDefined"
        };
    public override string[] Columns =>
        columns;

    /// <summary>
    /// Holds exactly the same names as columns, one to one and in the same order, so both arrays
    /// must change together.
    /// </summary>
    private static readonly string[] attributes =
        new string[]
        {
            "ObservationDefaultSettingUid",
            "ExternalID",
            "Name",
            "DisplayMetricValues",
            "Notes",
            "MaxRows",
            "ReviewUnitOption",
            "WithPercent",
            "UseWHO",
            "IsMetric",
            "ReviewAsFlow",
            "Inactive",
            "TimespanUid",
            "ObservationCustomUserUid",
            "ObservationGroupUid",
            "XML_Setting",
            "LastModifiedByUid",
            "LastModifiedDate",
            "UserDefined"
        };
    public override string[] Attributes =>
        attributes;

    /// <summary>
    /// Each relation name here is also a key in the dictionary that GetRelationInfos builds.
    /// </summary>
    private static readonly string[] relations =
        new string[]
        {
            "ObservationCustomUser",
            "ObservationGroup",
            "Timespan",
            "ListHistoryGroupObservationDefaultSetting"
        };
    public override string[] Relations =>
        relations;

    /// <summary>
    /// Empty, matching GetUniqueIndexColumns, which returns null for any name.
    /// </summary>
    private static readonly string[] uniqueindexes =
        new string[]
        {
        };
    public override string[] UniqueIndexes =>
        uniqueindexes;

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
        switch (uniqueIndex)
        {
            default:
                return null;
        }
    }

    /// <summary>
    /// Empty, matching IsLargeProperty, which reports false for every name.
    /// </summary>
    private static readonly string[] largeProperties =
        new string[]
        {
        };
    public override string[] LargeProperties =>
        largeProperties;

    /// <summary>
    /// A single shared dictionary, empty at start, returned to every caller of ExtendedProperties.
    /// Entries added through it are visible across all instances.
    /// </summary>
    private static readonly StringDictionary extendedProperties =
        new StringDictionary();

    public override StringDictionary ExtendedProperties =>
        extendedProperties;

    private static readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps =>
        classMaps;

    /// <summary>
    /// Builds a fresh table of four RelationInfo entries keyed by the names in relations. The type
    /// argument order matches WriteRelations, where the first type is the parent. The first three
    /// link another table's key to the same-named foreign-key column here. The fourth makes this
    /// type the parent of ListHistoryGroup through ObservationDefaultSettingUid and passes
    /// Rule.None for both rules explicitly.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
        // Capacity 4 matches the four entries below. Hashtable.Add throws ArgumentException on a
        // duplicate key, so each relation name may appear only once.
        IDictionary relInfos = new Hashtable(4);

        relInfos.Add(
            "ObservationCustomUser" ,
            new RelationInfo(
                Factory,
                typeof(ListObservationCustomUser),
                typeof(ListObservationDefaultSetting),
                "ObservationCustomUserUid",
                "ObservationCustomUserUid"));

        relInfos.Add(
            "ObservationGroup" ,
            new RelationInfo(
                Factory,
                typeof(ListObservationGroup),
                typeof(ListObservationDefaultSetting),
                "ObservationGroupUid",
                "ObservationGroupUid"));

        relInfos.Add(
            "Timespan" ,
            new RelationInfo(
                Factory,
                typeof(ListTimespan),
                typeof(ListObservationDefaultSetting),
                "TimespanUid",
                "TimespanUid"));

        // This is the only relation where this type is the parent: history group rows point back
        // here through ObservationDefaultSettingUid.
        relInfos.Add(
            "ListHistoryGroupObservationDefaultSetting" ,
            new RelationInfo(
                Factory,
                typeof(ListObservationDefaultSetting),
                typeof(ListHistoryGroup),
                "ObservationDefaultSettingUid",
                "ObservationDefaultSettingUid",
                Rule.None,
                Rule.None));


        return relInfos;
    }

    #endregion

    #region Utility Methods

    /// <summary>
    /// Returns a fresh NewGuidPkInitializer on every call; nothing is cached.
    /// </summary>
    public override IPkInitializer GetPkInitializer() =>
        new NewGuidPkInitializer();

    /// <summary>
    /// Adds one DataColumn per entry in columns, in the same order and with the CLR types that
    /// GetPropertyType reports. The columns given AllowDBNull = true are exactly those that
    /// IsRequired reports as optional. DataColumn already defaults AllowDBNull to true, so the
    /// DataTable itself accepts DBNull in every column except the primary key.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn col;

        col = table.Columns.Add("ObservationDefaultSettingUid", typeof(Guid));
        // Unique is set here, and the column also becomes the PrimaryKey at the end, which also
        // forbids DBNull in it.
        col.Unique = true;

        col = table.Columns.Add("ExternalID", typeof(string));
        col.AllowDBNull = true;

        col = table.Columns.Add("Name", typeof(string));

        col = table.Columns.Add("DisplayMetricValues", typeof(bool));

        col = table.Columns.Add("Notes", typeof(string));
        col.AllowDBNull = true;

        col = table.Columns.Add("MaxRows", typeof(int));

        col = table.Columns.Add("ReviewUnitOption", typeof(int));

        col = table.Columns.Add("WithPercent", typeof(bool));

        col = table.Columns.Add("UseWHO", typeof(bool));
        col.AllowDBNull = true;

        col = table.Columns.Add("IsMetric", typeof(bool));

        col = table.Columns.Add("ReviewAsFlow", typeof(bool));

        col = table.Columns.Add("Inactive", typeof(bool));

        col = table.Columns.Add("TimespanUid", typeof(Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("ObservationCustomUserUid", typeof(Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("ObservationGroupUid", typeof(Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("XML_Setting", typeof(string));
        col.AllowDBNull = true;

        col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

        // Stored as short, while GetPropertyTypeName reports TINYINT with precision 3.
        col = table.Columns.Add("UserDefined", typeof(short));

        // The primary key is set last, after every column has been added.
        table.PrimaryKey = 
            new DataColumn[]
            {
                table.Columns["ObservationDefaultSettingUid"]
            };
    }

    /// <summary>
    /// Adds up to four DataRelations to the table's DataSet, each named "Parent*Child.Column". A
    /// relation is skipped when one with that name already exists, so repeated calls add no
    /// duplicates. It is also skipped when the other table is not yet in the DataSet. The method
    /// needs table.DataSet to be non-null and this table to be named ListObservationDefaultSetting,
    /// because it looks itself up by that literal name.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
        DataRelation rel;

        if (table.DataSet.Relations["ListObservationCustomUser*ListObservationDefaultSetting.ObservationCustomUserUid"] == null && table.DataSet.Tables.Contains("ListObservationCustomUser"))
        {
            rel = table.DataSet.Relations.Add(
                "ListObservationCustomUser*ListObservationDefaultSetting.ObservationCustomUserUid",
                table.DataSet.Tables["ListObservationCustomUser"].Columns["ObservationCustomUserUid"],
                table.DataSet.Tables["ListObservationDefaultSetting"].Columns["ObservationCustomUserUid"]);
            // Rule.None on both constraint rules means no action is taken on rows here when a
            // custom-user row's key changes or the row is deleted.
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.None;
        }

        if (table.DataSet.Relations["ListObservationGroup*ListObservationDefaultSetting.ObservationGroupUid"] == null && table.DataSet.Tables.Contains("ListObservationGroup"))
        {
            rel = table.DataSet.Relations.Add(
                "ListObservationGroup*ListObservationDefaultSetting.ObservationGroupUid",
                table.DataSet.Tables["ListObservationGroup"].Columns["ObservationGroupUid"],
                table.DataSet.Tables["ListObservationDefaultSetting"].Columns["ObservationGroupUid"]);
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.None;
        }

        if (table.DataSet.Relations["ListTimespan*ListObservationDefaultSetting.TimespanUid"] == null && table.DataSet.Tables.Contains("ListTimespan"))
        {
            rel = table.DataSet.Relations.Add(
                "ListTimespan*ListObservationDefaultSetting.TimespanUid",
                table.DataSet.Tables["ListTimespan"].Columns["TimespanUid"],
                table.DataSet.Tables["ListObservationDefaultSetting"].Columns["TimespanUid"]);
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            // Only the timespan relation uses SetNull on delete. Deleting a ListTimespan row sets
            // TimespanUid to DBNull in the matching rows here, which the nullable TimespanUid
            // column allows.
            rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
        }

        // Here the direction is reversed: this table is the parent and ListHistoryGroup the child,
        // so this table's key column is passed first.
        if (table.DataSet.Relations["ListObservationDefaultSetting*ListHistoryGroup.ObservationDefaultSettingUid"] == null && table.DataSet.Tables.Contains("ListHistoryGroup"))
        {
            rel = table.DataSet.Relations.Add(
                "ListObservationDefaultSetting*ListHistoryGroup.ObservationDefaultSettingUid",
                table.DataSet.Tables["ListObservationDefaultSetting"].Columns["ObservationDefaultSettingUid"],
                table.DataSet.Tables["ListHistoryGroup"].Columns["ObservationDefaultSettingUid"]);
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.None;
        }
    }

    #endregion

    #region Column Description Methods

    /// <summary>
    /// Linear, case-sensitive ordinal scan of columns. For example, "Name" returns true and "name"
    /// returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
        foreach (string item in Columns)
            if (item == propName)
                return true;

        return false;
    }

    /// <summary>
    /// Required columns are exactly those that WriteBasicSchema leaves without an explicit
    /// AllowDBNull = true. Unknown names return false rather than throwing.
    /// </summary>
    public override bool IsRequired(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return true;
            case "ExternalID":
                return false;
            case "Name":
                return true;
            case "DisplayMetricValues":
                return true;
            case "Notes":
                return false;
            case "MaxRows":
                return true;
            case "ReviewUnitOption":
                return true;
            case "WithPercent":
                return true;
            case "UseWHO":
                return false;
            case "IsMetric":
                return true;
            case "ReviewAsFlow":
                return true;
            case "Inactive":
                return true;
            case "TimespanUid":
                return false;
            case "ObservationCustomUserUid":
                return false;
            case "ObservationGroupUid":
                return false;
            case "XML_Setting":
                return false;
            case "LastModifiedByUid":
                return false;
            case "LastModifiedDate":
                return true;
            case "UserDefined":
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns false for every listed column and for unknown names alike.
    /// </summary>
    public override bool IsHidden(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return false;
            case "ExternalID":
                return false;
            case "Name":
                return false;
            case "DisplayMetricValues":
                return false;
            case "Notes":
                return false;
            case "MaxRows":
                return false;
            case "ReviewUnitOption":
                return false;
            case "WithPercent":
                return false;
            case "UseWHO":
                return false;
            case "IsMetric":
                return false;
            case "ReviewAsFlow":
                return false;
            case "Inactive":
                return false;
            case "TimespanUid":
                return false;
            case "ObservationCustomUserUid":
                return false;
            case "ObservationGroupUid":
                return false;
            case "XML_Setting":
                return false;
            case "LastModifiedByUid":
                return false;
            case "LastModifiedDate":
                return false;
            case "UserDefined":
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns false for every name, in line with the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return false;
            case "ExternalID":
                return false;
            case "Name":
                return false;
            case "DisplayMetricValues":
                return false;
            case "Notes":
                return false;
            case "MaxRows":
                return false;
            case "ReviewUnitOption":
                return false;
            case "WithPercent":
                return false;
            case "UseWHO":
                return false;
            case "IsMetric":
                return false;
            case "ReviewAsFlow":
                return false;
            case "Inactive":
                return false;
            case "TimespanUid":
                return false;
            case "ObservationCustomUserUid":
                return false;
            case "ObservationGroupUid":
                return false;
            case "XML_Setting":
                return false;
            case "LastModifiedByUid":
                return false;
            case "LastModifiedDate":
                return false;
            case "UserDefined":
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Only ExternalID and Name carry a size, 50. Every other name, including the TEXT columns
    /// Notes and XML_Setting and unknown names, returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return -1;
            case "ExternalID":
                return 50;
            case "Name":
                return 50;
            case "DisplayMetricValues":
                return -1;
            case "MaxRows":
                return -1;
            case "ReviewUnitOption":
                return -1;
            case "WithPercent":
                return -1;
            case "IsMetric":
                return -1;
            case "ReviewAsFlow":
                return -1;
            case "Inactive":
                return -1;
            case "UserDefined":
                return -1;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Scale is -1 for every name.
    /// </summary>
    public override int GetPropertyScale(string propName)
        => -1;

    /// <summary>
    /// Precision is given only for integer columns: 10 for MaxRows and ReviewUnitOption (INTEGER)
    /// and 3 for UserDefined (TINYINT). Every other name, known or not, yields -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return -1;
            case "ExternalID":
                return -1;
            case "Name":
                return -1;
            case "DisplayMetricValues":
                return -1;
            case "MaxRows":
                return 10;
            case "ReviewUnitOption":
                return 10;
            case "WithPercent":
                return -1;
            case "IsMetric":
                return -1;
            case "ReviewAsFlow":
                return -1;
            case "Inactive":
                return -1;
            case "UserDefined":
                return 3;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Every name, LastModifiedDate included, yields DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        switch (propName)
        {
            case "LastModifiedDate":
                return DateTimeBehavior.None;
            default:
                return DateTimeBehavior.None;
        }
    }

    /// <summary>
    /// Unlike most of the other lookups, an unknown name here throws ApplicationException instead
    /// of returning a default.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return "UNIQUEIDENTIFIER";
            case "ExternalID":
                return "VARCHAR";
            case "Name":
                return "VARCHAR";
            case "DisplayMetricValues":
                return "BIT";
            case "Notes":
                return "TEXT";
            case "MaxRows":
                return "INTEGER";
            case "ReviewUnitOption":
                return "INTEGER";
            case "WithPercent":
                return "BIT";
            case "UseWHO":
                return "BIT";
            case "IsMetric":
                return "BIT";
            case "ReviewAsFlow":
                return "BIT";
            case "Inactive":
                return "BIT";
            case "TimespanUid":
                return "UNIQUEIDENTIFIER";
            case "ObservationCustomUserUid":
                return "UNIQUEIDENTIFIER";
            case "ObservationGroupUid":
                return "UNIQUEIDENTIFIER";
            case "XML_Setting":
                return "TEXT";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                return "DATETIME";
            case "UserDefined":
                return "TINYINT";
        }
        throw new ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// Matches the DataColumn types in WriteBasicSchema. Unknown names defer to the base map.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
        switch (propName)
        {
            case "ObservationDefaultSettingUid":
                return typeof(Guid);
            case "ExternalID":
                return typeof(string);
            case "Name":
                return typeof(string);
            case "DisplayMetricValues":
                return typeof(bool);
            case "Notes":
                return typeof(string);
            case "MaxRows":
                return typeof(int);
            case "ReviewUnitOption":
                return typeof(int);
            case "WithPercent":
                return typeof(bool);
            case "UseWHO":
                return typeof(bool);
            case "IsMetric":
                return typeof(bool);
            case "ReviewAsFlow":
                return typeof(bool);
            case "Inactive":
                return typeof(bool);
            case "TimespanUid":
                return typeof(Guid);
            case "ObservationCustomUserUid":
                return typeof(Guid);
            case "ObservationGroupUid":
                return typeof(Guid);
            case "XML_Setting":
                return typeof(string);
            case "LastModifiedByUid":
                return typeof(Guid);
            case "LastModifiedDate":
                return typeof(DateTime);
            case "UserDefined":
                return typeof(short);
        }
        return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Builds a new RelationInfo on each call for the three foreign-key columns, with the same
    /// arguments as the matching GetRelationInfos entry. Any other name, the primary key included,
    /// returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
        switch (propName)
        {
            case "ObservationCustomUserUid":
                return new RelationInfo(
                    Factory,
                    typeof(ListObservationCustomUser),
                    typeof(ListObservationDefaultSetting),
                    "ObservationCustomUserUid",
                    "ObservationCustomUserUid");
            case "ObservationGroupUid":
                return new RelationInfo(
                    Factory,
                    typeof(ListObservationGroup),
                    typeof(ListObservationDefaultSetting),
                    "ObservationGroupUid",
                    "ObservationGroupUid");
            case "TimespanUid":
                return new RelationInfo(
                    Factory,
                    typeof(ListTimespan),
                    typeof(ListObservationDefaultSetting),
                    "TimespanUid",
                    "TimespanUid");
        }
        return null;
    }

    /// <summary>
    /// Throws ApplicationException for every name, known or not.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
        throw new ApplicationException("Unable to find property " + propName);
    }

    #endregion
}
}
