/*
 * Describes the ListConditionCode table to the entity mapping layer: its table name, key and
 * column lists, per-property metadata (required flags, maximum sizes, precision, database type
 * names and CLR types), and seven links from its ConditionCodeUid key to the ConditionCode1Uid
 * through ConditionCode7Uid columns of SuperbillUB. The same seven links appear in three places
 * that must stay in step: the relations name array, GetRelationInfos, which keys a RelationInfo by
 * each of those names, and WriteRelations, which adds matching DataRelations to an ADO.NET
 * DataSet. WriteBasicSchema builds the columns and primary key of a DataTable, and WriteRelations
 * can only link columns that already exist. All lists are static, so every map instance shares one
 * copy.
 */
namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListConditionCodeMap : Neo.Framework.EntityMap
{
    /// <summary>
    /// Wraps the given objects in a list typed for ListConditionCode; a null argument yields an
    /// empty list rather than null, so callers can always enumerate the result.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
    {
        var elist = new Neo.Framework.EntityObjectList<ListConditionCode>();
        if (list != null)
        {
            elist.AddRange(list);
        }
        return elist;
    }

    public override System.Type ObjectType { get { return  typeof(ListConditionCode); } }
    public override System.Type ObjectTypeList { get { return  typeof(Neo.Framework.EntityObjectList<ListConditionCode>); } }
    /// <summary>
    /// This name is also looked up literally as table.DataSet.Tables["ListConditionCode"] in
    /// WriteRelations, so a rename must change both.
    /// </summary>
    public override string TableName { get { return  "ListConditionCode"; } }
    public override string[] PrimaryKeyColumns { get { return  pkcolumns; } }
    public override string[] Columns { get { return  columns; } }
    public override string[] Attributes { get { return  attributes; } }
    public override string[] Relations { get { return  relations; } }
    public override string[] LargeProperties { get { return  largeProperties; } }
    /// <summary>
    /// ClassMaps is null and ClassMapColumn is null, so no per-row subtype selection is described
    /// for this table.
    /// </summary>
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return  classMaps; } }
    public override bool IsView { get { return  false; } }
    public override bool IsUDFView { get { return  false; } }
    public override bool CustomUpdateCommand { get { return  false; } }
    public override bool CustomInsertCommand { get { return  false; } }
    public override bool CustomDeleteCommand { get { return  false; } }
    public override string DatabaseSuffix { get { return  ""; } }
    public override string ClassMapColumn { get { return null; } }

    /// <summary>
    /// The unique index list is empty, and GetUniqueIndexColumns returns null for any name, known
    /// or not.
    /// </summary>
    public override string[] UniqueIndexes { get {  return uniqueindexes;  } }

    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

    /// <summary>
    /// Builds one RelationInfo per slot, each pairing ListConditionCode.ConditionCodeUid as parent
    /// with SuperbillUB.ConditionCodeNUid as child, with None as both update and delete rule. The
    /// keys must equal the entries of the relations array. Hashtable.Add throws on a duplicate key,
    /// so every name here must be distinct. The capacity of 7 matches the seven entries.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        var infos = new System.Collections.Hashtable(7);
        infos.Add("SuperbillUBConditionCode1", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode1Uid", System.Data.Rule.None, System.Data.Rule.None));
        infos.Add("SuperbillUBConditionCode2", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode2Uid", System.Data.Rule.None, System.Data.Rule.None));
        infos.Add("SuperbillUBConditionCode3", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode3Uid", System.Data.Rule.None, System.Data.Rule.None));
        infos.Add("SuperbillUBConditionCode4", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode4Uid", System.Data.Rule.None, System.Data.Rule.None));
        infos.Add("SuperbillUBConditionCode5", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode5Uid", System.Data.Rule.None, System.Data.Rule.None));
        infos.Add("SuperbillUBConditionCode6", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode6Uid", System.Data.Rule.None, System.Data.Rule.None));
        infos.Add("SuperbillUBConditionCode7", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListConditionCode), typeof(SuperbillUB), "ConditionCodeUid", "ConditionCode7Uid", System.Data.Rule.None, System.Data.Rule.None));
        return infos;
    }

    /// <summary>
    /// Returns a new initializer object on each call; the key column it serves is the Guid-typed
    /// ConditionCodeUid.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
        return new Neo.Framework.NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the columns in the same order as the columns array. AllowDBNull is set explicitly only
    /// on ExternalID, ANSICode, Notes and LastModifiedByUid, the same four properties that
    /// IsRequired reports as not required.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
        // Unique adds a UniqueConstraint on the key column; the primary key assigned at the end of
        // this method also requires unique, non-null values in this column.
        var ConditionCodeUidColumn = table.Columns.Add("ConditionCodeUid", typeof(System.Guid));
        ConditionCodeUidColumn.Unique = true;
        var ExternalIDColumn = table.Columns.Add("ExternalID", typeof(System.String));
        ExternalIDColumn.AllowDBNull = true;
        var InactiveColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
        var NameColumn = table.Columns.Add("Name", typeof(System.String));
        var ANSICodeColumn = table.Columns.Add("ANSICode", typeof(System.String));
        ANSICodeColumn.AllowDBNull = true;
        var NotesColumn = table.Columns.Add("Notes", typeof(System.String));
        NotesColumn.AllowDBNull = true;
        var UserDefinedColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
        var LastModifiedByUidColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        LastModifiedByUidColumn.AllowDBNull = true;
        var LastModifiedDateColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        // Set last, because the key column must already exist in table.Columns when it is named
        // here.
        table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ConditionCodeUid"] };
    }

    /// <summary>
    /// For each of the seven SuperbillUB columns, adds a DataRelation from ConditionCodeUid to that
    /// column, but only if a relation with that name is not already present and the DataSet already
    /// holds a SuperbillUB table. Calling this again after SuperbillUB has been added therefore
    /// fills in whatever is missing, and calling it twice adds nothing twice. The table must belong
    /// to a DataSet, because table.DataSet is dereferenced directly. The DataRelation names use the
    /// form ListConditionCode*SuperbillUB.ColumnName, which differs from the RelationInfo keys.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table)
    {
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode1Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode1Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode1Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode1Uid"]);
            // Rule.None on the child constraint means that updating or deleting a
            // ListConditionCode row does not cascade to the SuperbillUB rows that refer to it.
            ListConditionCodeSuperbillUBConditionCode1Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode1Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode2Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode2Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode2Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode2Uid"]);
            ListConditionCodeSuperbillUBConditionCode2Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode2Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode3Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode3Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode3Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode3Uid"]);
            ListConditionCodeSuperbillUBConditionCode3Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode3Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode4Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode4Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode4Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode4Uid"]);
            ListConditionCodeSuperbillUBConditionCode4Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode4Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode5Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode5Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode5Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode5Uid"]);
            ListConditionCodeSuperbillUBConditionCode5Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode5Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode6Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode6Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode6Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode6Uid"]);
            ListConditionCodeSuperbillUBConditionCode6Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode6Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode7Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
        {
            var ListConditionCodeSuperbillUBConditionCode7Relation = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode7Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode7Uid"]);
            ListConditionCodeSuperbillUBConditionCode7Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            ListConditionCodeSuperbillUBConditionCode7Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
    }

    /// <summary>
    /// Linear scan of the columns array using ordinal, case-sensitive string equality: "Name"
    /// returns true, "name" returns false, and null returns false because no entry is null.
    /// </summary>
    public override bool HasColumn(string propName)
    {
        foreach (var i in columns)
        {
            if (i == propName)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Exactly the five columns left non-nullable in WriteBasicSchema are required; any other name,
    /// including unknown ones, gives false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
        switch (propName)
        {
            case "ConditionCodeUid": { return true; }
            case "Inactive": { return true; }
            case "Name": { return true; }
            case "UserDefined": { return true; }
            case "LastModifiedDate": { return true; }
            default: { return false; }
        }
    }

    /// <summary>
    /// Returns false for every name, and IsLargeProperty below does the same, which agrees with the
    /// empty largeProperties array.
    /// </summary>
    public override bool IsHidden(string propName)
    {
        switch (propName)
        {
            default: { return false; }
        }
    }

    public override bool IsLargeProperty(string propName)
    {
        switch (propName)
        {
            default: { return false; }
        }
    }

    /// <summary>
    /// Only the three VARCHAR columns report a size, in characters. Any other name, including the
    /// TEXT column Notes, returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
        switch (propName)
        {
            case "ExternalID": { return 25; }
            case "Name": { return 50; }
            case "ANSICode": { return 10; }
            default: { return -1; }
        }
    }

    /// <summary>
    /// Returns -1 for every name, since no column carries a scale.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
        switch (propName)
        {
            default: { return -1; }
        }
    }

    /// <summary>
    /// Only UserDefined reports a precision, 3. It is a TINYINT in the database but an Int16 on the
    /// CLR side.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
        switch (propName)
        {
            case "UserDefined": { return 3; }
            default: { return -1; }
        }
    }

    /// <summary>
    /// Both branches return None, so the result is the same for every name.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        switch (propName)
        {
            case "LastModifiedDate": { return  Neo.Core.DateTimeBehavior.None; }
            default: { return Neo.Core.DateTimeBehavior.None; }
        }
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of falling
    /// back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
        switch (propName)
        {
            case "ConditionCodeUid": { return  "UNIQUEIDENTIFIER"; }
            case "ExternalID": { return  "VARCHAR"; }
            case "Inactive": { return  "BIT"; }
            case "Name": { return  "VARCHAR"; }
            case "ANSICode": { return  "VARCHAR"; }
            case "Notes": { return  "TEXT"; }
            case "UserDefined": { return  "TINYINT"; }
            case "LastModifiedByUid": { return  "UNIQUEIDENTIFIER"; }
            case "LastModifiedDate": { return  "DATETIME"; }
            default: { throw new System.ApplicationException("Unable to find property " + propName); }
        }
    }

    /// <summary>
    /// Unknown names are passed to the base implementation rather than rejected.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
        switch (propName)
        {
            case "ConditionCodeUid": { return typeof(System.Guid); }
            case "ExternalID": { return typeof(System.String); }
            case "Inactive": { return typeof(System.Boolean); }
            case "Name": { return typeof(System.String); }
            case "ANSICode": { return typeof(System.String); }
            case "Notes": { return typeof(System.String); }
            case "UserDefined": { return typeof(System.Int16); }
            case "LastModifiedByUid": { return typeof(System.Guid); }
            case "LastModifiedDate": { return typeof(System.DateTime); }
            default: { return base.GetPropertyType(propName); }
        }
    }

    /// <summary>
    /// No property carries its own relation info; the result is null for every name.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
        switch (propName)
        {
            default: { return null; }
        }
    }

    /// <summary>
    /// Throws ApplicationException for every name, including known column names.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
        switch (propName)
        {
            default: { throw new System.ApplicationException("Unable to find property " + propName); }
        }
    }

    /// <summary>
    /// These arrays are static, so every map instance returns the same array objects. columns and
    /// attributes hold the same names in the same order as WriteBasicSchema creates them.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "ConditionCodeUid" };
    private static readonly string[] columns = new string[] { "ConditionCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] attributes = new string[] { "ConditionCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    /// <summary>
    /// Each name must match a key added in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = new string[] { "SuperbillUBConditionCode1", "SuperbillUBConditionCode2", "SuperbillUBConditionCode3", "SuperbillUBConditionCode4", "SuperbillUBConditionCode5", "SuperbillUBConditionCode6", "SuperbillUBConditionCode7" };
    private static readonly string[] largeProperties = new string[] {  };
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    private static readonly string[] uniqueindexes = new string[] {  };

}
}
