/*
 * Describes the ListLabSource table to the Neo framework: its column names, .NET and SQL types,
 * required flags, size limits, primary key and its single relation to ObservationOrder through
 * LabSourceUid. The property getters mostly return the static arrays declared at the end of the
 * class, and HasColumn scans the same column array. WriteBasicSchema adds the columns and sets the
 * primary key on a DataTable, and WriteRelations then links that table to ObservationOrder.
 * WriteRelations reads table.DataSet and looks the LabSourceUid column up by name, so the table
 * must already sit in a DataSet and hold that column.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Represents a(n) ListLabSource entity type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListLabSourceMap
        : EntityMap
    {
        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A list is returned even when the input is null, so callers get an empty list rather
            // than null.
            var l = new EntityObjectList<ListLabSource>();
            if (list != null)
            {
                l.AddRange(list);
            }

            return l;
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override Type ObjectType { get { return typeof(ListLabSource); } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListLabSource>); } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string TableName { get { return "ListLabSource"; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] Columns { get { return columns; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] Attributes { get { return attributes; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] Relations { get { return relations; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool IsView { get { return false; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool IsUDFView { get { return false; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        protected override IDictionary GetRelationInfos()
        {
            var m = new Hashtable(1);

            // The key "ObservationOrderLabSource" is the name the entity constructor passes to
            // GetRelationInfo, so the two strings must stay equal. LabSourceUid is the parent
            // column here and the child column in ObservationOrder, and Rule.None for both update
            // and delete means no cascading.
            m.Add(
            "ObservationOrderLabSource",
                            new RelationInfo(
                this.Factory,
                typeof(ListLabSource),
                typeof(ObservationOrder),
                "LabSourceUid",
                "LabSourceUid",
                System.Data.Rule.None, System.Data.Rule.None));

            return m;
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // LabSourceUid is marked unique here, and the primary key set at the end of this
            // method also enforces this.
            DataColumn c = table.Columns.Add("LabSourceUid", typeof(System.Guid));
            c.Unique = true;
            // Only ExternalID, ANSICode, Notes and LastModifiedByUid set AllowDBNull explicitly.
            // The other non-key columns keep the ADO.NET default, so their required state is
            // checked through IsRequired and the entity's IsComplete, not by the DataTable.
            c = table.Columns.Add("ExternalID", typeof(System.String));
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(System.Boolean));
            c = table.Columns.Add("Name", typeof(System.String));
            c = table.Columns.Add("ANSICode", typeof(System.String));
            c.AllowDBNull = true;
            c = table.Columns.Add("Notes", typeof(System.String));
            c.AllowDBNull = true;
            // The value is stored as a plain DateTime. The conversion to UTC happens in the entity
            // property, and GetPropertyDateTimeBehavior reports Utc for this column.
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("UserDefined", typeof(System.Int16));

            // In ADO.NET, assigning PrimaryKey also makes the column non-null and unique and lets
            // Rows.Find locate a row by its Guid.
            table.PrimaryKey = new DataColumn [] { table.Columns["LabSourceUid"] };
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        protected override void WriteRelations(DataTable table)
        {
            // Looking up a missing relation name returns null, so this check keeps the relation
            // from being added twice when the schema is written again.
            if (table.DataSet.Relations["ListLabSource*ObservationOrder.LabSourceUid"] == null)
            {
                // If ObservationOrder is not yet in the DataSet, no relation is created here.
                if (table.DataSet.Tables.Contains("ObservationOrder"))
                {
                    DataRelation r = table.DataSet.Relations.Add("ListLabSource*ObservationOrder.LabSourceUid",
                    table.DataSet.Tables["ListLabSource"].Columns["LabSourceUid"],
                    table.DataSet.Tables["ObservationOrder"].Columns["LabSourceUid"]);

                    // Both rules match the Rule.None values given to RelationInfo in
                    // GetRelationInfos. Changing or deleting a ListLabSource row therefore does
                    // not cascade to its ObservationOrder rows.
                    r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive scan, so "name" returns false while "Name" returns
            // true.
            foreach (string name in columns)
            {
                if (name == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool IsRequired(string propName)
        {
            // These are the same five columns that the entity's IsComplete checks for DBNull.
            // LastModifiedByUid, ExternalID, ANSICode and Notes are optional.
            switch (propName)
            {
                case "LabSourceUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
                default: 
                    return false;
            }
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool IsHidden(string propName) { return false; }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override bool IsLargeProperty(string propName) { return false; }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // The limits follow the TextShort25, TextShort100 and TextShort10 domains. Every other
            // property, including the TEXT column Notes, reports -1.
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                case "ANSICode":
                    return 10;
                default: 
                    return -1;
            }
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override int GetPropertyScale(string propName) { return -1; }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override int GetPropertyPrecision(string propName)
        {
            // Only UserDefined, a Count3 column, has a precision, 3. All other properties get -1.
            if (propName == "UserDefined")
            {
                return 3;
            }

            return -1;
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        { 
            // Only LastModifiedDate is flagged Utc. This matches the entity getter calling
            // ToLocalTime and its setter calling ToUniversalTime.
            return propName == "LastModifiedDate" ? DateTimeBehavior.Utc : DateTimeBehavior.None;
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string GetPropertyTypeName(string propName)
        {
            // An unknown name throws ApplicationException here, while GetPropertyType passes
            // unknown names to the base class instead.
            switch (propName)
            {
                case "LabSourceUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "ANSICode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefined":
                    // The database type is TINYINT, but GetPropertyType reports Int16 and the
                    // schema column is Int16, so values come and go as short.
                    return "TINYINT";
                default: 
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override System.Type GetPropertyType(string propName)
        {
            // The returned types match the DataColumn types added in WriteBasicSchema.
            switch (propName)
            {
                case "LabSourceUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "ANSICode":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "UserDefined":
                    return typeof(System.Int16);
                default: 
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) { return null; }

        /// <summary><see cref="Neo.Core.EntityMap"/>.</summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // The switch has only a default branch, so every call throws ApplicationException,
            // whatever the name.
            switch (propName)
            {
                default: 
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        private static readonly string [] pkcolumns = { "LabSourceUid" };
        /// <summary>
        /// The order matches the columns added in WriteBasicSchema. The attributes array below
        /// lists the same nine names.
        /// </summary>
        private static readonly string [] columns = { "LabSourceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
        private static readonly string [] attributes = { "LabSourceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
        /// <summary>
        /// Holds the single relation key that GetRelationInfos registers.
        /// </summary>
        private static readonly string [] relations = { "ObservationOrderLabSource" };
        private static readonly string [] uniqueindexes = { };
        private static readonly string [] largeProperties = { };
        /// <summary>
        /// This one empty dictionary is shared by every instance through ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null ClassMaps together with a null ClassMapColumn means no column selects a subtype,
        /// so every row maps to ListLabSource.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
