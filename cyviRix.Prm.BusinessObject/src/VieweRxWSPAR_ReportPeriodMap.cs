/*
 * Describes to the Neo object-relational layer how the VieweRxWSPAR_ReportPeriod view maps onto
 * VieweRxWSPAR_ReportPeriod objects, with a Guid key and two nullable date columns. Static arrays
 * hold the column and attribute names and the empty relation, unique-index and large-property
 * lists. Each override returns one of these arrays or a fixed answer, so the map keeps no
 * per-instance state. WriteBasicSchema builds the matching DataTable shape, while the per-property
 * lookups answer by name and either throw or defer to the base class for names they do not list.
 * IsView returns true, and the insert, update and delete command flags are all false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {

// ------------------------------------------------------------
// VieweRxWSPAR_ReportPeriodMap
// ------------------------------------------------------------
/// <summary>
/// This entity is for the eRX web service PAR project. This 
/// entity contains the first and last date of the weekly
/// report period.
/// 
/// VieweRxWSPAR_ReportPeriod.dbo 
/// This is a real dbo view.
/// </summary>
[ExcludeFromCodeCoverage]
public class VieweRxWSPAR_ReportPeriodMap : EntityMap {
    /// <summary>
    /// The key is a single column that also appears in columns, so HasColumn returns true for it.
    /// </summary>
    private static readonly String[] pkcolumns = new String[] {
        "VieweRxWSPAR_ReportPeriodUid",
    };
    /// <summary>
    /// The columns and attributes arrays list the same three names in the same order. HasColumn
    /// searches only this array.
    /// </summary>
    private static readonly String[] columns = new String[] {
        "VieweRxWSPAR_ReportPeriodUid",
        "FirstDateOfWeek",
        "LastDayOfWeek",
    };
    private static readonly String[] attributes = new String[] {
        "VieweRxWSPAR_ReportPeriodUid",
        "FirstDateOfWeek",
        "LastDayOfWeek",
    };
    private static readonly String[] relations = new String[] {
    };
    private static readonly String[] uniqueindexes = new String[] {
    };
    private static readonly String[] largeProperties = new String[] {
    };
    /// <summary>
    /// The IsUDFView entry here matches the false value returned by the IsUDFView override.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary() {
        {"IsUDFView", "false"},
        
        {"javaName", "VieweRxWSPAR_ReportPeriod"}
    };
    /// <summary>
    /// A null class map goes with the null ClassMapColumn, so only one object type is in play.
    /// </summary>
    private static readonly IDictionary<Object, Type> classMaps = null;

    /// <summary>
    /// A null input yields an empty typed list rather than an error. Otherwise the items are
    /// appended in their enumeration order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
        EntityObjectList<VieweRxWSPAR_ReportPeriod> q = new EntityObjectList<VieweRxWSPAR_ReportPeriod>();
        if (list != null) q.AddRange(list);
        return q;
    }

    public override Type ObjectType {
        get { return typeof(VieweRxWSPAR_ReportPeriod); }
    }
    public override Type ObjectTypeList {
        get { return typeof(EntityObjectList<VieweRxWSPAR_ReportPeriod>); }
    }
    public override String TableName {
        get { return "VieweRxWSPAR_ReportPeriod"; }
    }

    public override String[] PrimaryKeyColumns {
        get { return pkcolumns; }
    }
    public override String[] Columns {
        get { return columns; }
    }
    public override String[] Attributes {
        get { return attributes; }
    }
    public override String[] Relations {
        get { return relations; }
    }
    public override String[] LargeProperties {
        get { return largeProperties; }
    }
    public override IDictionary<Object, Type> ClassMaps {
        get { return classMaps; }
    }

    public override bool IsView {
        get { return true; }
    }
    public override bool IsUDFView {
        get { return false; }
    }
    public override bool CustomUpdateCommand {
        get { return false; }
    }
    public override bool CustomInsertCommand {
        get { return false; }
    }
    public override bool CustomDeleteCommand {
        get { return false; }
    }
    public override String DatabaseSuffix { get { return ""; } }

    public override String ClassMapColumn {
        get { return null; }
    }

    public override String[] UniqueIndexes {
        get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for any index name, which is consistent with the empty uniqueindexes array.
    /// </summary>
    public override String[] GetUniqueIndexColumns(String uniqueIndex) {
        return null;
    }
  
    public override StringDictionary ExtendedProperties {
        get { return extendedProperties; }
    }

    protected override IDictionary GetRelationInfos() { return new Hashtable(0); }

    /// <summary>
    /// Each call returns a new initializer instance.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// The key column is made unique and set as the table's primary key. Both date columns allow
    /// DBNull, so rows with missing dates can still load.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
        table.Columns.Add("VieweRxWSPAR_ReportPeriodUid", typeof(Guid)).Unique = true;
        table.Columns.Add("FirstDateOfWeek", typeof(DateTime)).AllowDBNull = true;
        table.Columns.Add("LastDayOfWeek", typeof(DateTime)).AllowDBNull = true;
        table.PrimaryKey = new DataColumn[] {
            table.Columns["VieweRxWSPAR_ReportPeriodUid"],
        };
    }

    public override bool HasColumn(String propName) {
        foreach (String columnName in columns)
            if (columnName==propName) return true;
        return false;
    }

    /// <summary>
    /// Only the key is required. This matches WriteBasicSchema, where only the date columns accept
    /// DBNull.
    /// </summary>
    public override bool IsRequired(String propName) {
        if ("VieweRxWSPAR_ReportPeriodUid"==propName)
            return true;
        return false;
    }
    public override bool IsHidden(String propName) {
        return false;
    }
    public override bool IsLargeProperty(String propName) {
        return false;
    }
    /// <summary>
    /// This method and the scale and precision lookups return -1 for every name, listed or not.
    /// </summary>
    public override int GetPropertyMaxSize(String propName) {
        return -1;
    }
    public override int GetPropertyScale(String propName) {
        return -1;
    }
    public override int GetPropertyPrecision(String propName) {
        return -1;
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
        return DateTimeBehavior.None;
    }

    /// <summary>
    /// An unlisted name throws here. For example, "Foo" raises ApplicationException with the
    /// message "Unable to find property Foo", whereas GetPropertyType falls back to the base class
    /// instead.
    /// </summary>
    public override String GetPropertyTypeName(String propName) {
        switch (propName) {
            case "VieweRxWSPAR_ReportPeriodUid" : return "UNIQUEIDENTIFIER";
            
            case "FirstDateOfWeek" : return "DATE";
            
            case "LastDayOfWeek" : return "DATE";
            
        }
        throw new ApplicationException("Unable to find property "+ propName);
    }

    public override Type GetPropertyType(String propName) {
        switch (propName) {
            case "VieweRxWSPAR_ReportPeriodUid" : return typeof(Guid);
            // The date properties report NeoDate here, while WriteBasicSchema types the same
            // columns as DateTime.
            case "FirstDateOfWeek" : return typeof(NeoDate);
            case "LastDayOfWeek" : return typeof(NeoDate);
        }
        return base.GetPropertyType(propName);
    }

    public override RelationInfo GetPropertyRelationInfo(String propName) {
        return null;
    }

    /// <summary>
    /// Throws for every name, including the three mapped columns.
    /// </summary>
    public override String GetXmlPropertyRootName(String propName) {
        throw new ApplicationException("Unable to find property "+ propName);
    }
}
}
