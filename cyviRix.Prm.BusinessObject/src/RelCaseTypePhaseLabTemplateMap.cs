/*
 * Describes to the Neo entity framework how RelCaseTypePhaseLabTemplate objects map onto the
 * RelCaseTypePhaseLabTemplate table: its key, six columns, property types and two foreign-key
 * links to ListCaseTypePhase and ListObservation. The framework reads static arrays through the
 * overridden properties, while per-property questions are answered by switches on the property
 * name. WriteBasicSchema builds the DataTable's columns and primary key first, so that
 * WriteRelations can later attach those columns to parent tables in the same DataSet. New rows get
 * their key from a freshly generated GUID.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Resources;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCaseTypePhaseLabTemplateMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a list typed for this entity; a null input gives
        /// back an empty list rather than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate> newList = new EntityObjectList<global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }
        public override System.Type ObjectType
        {
            get { return typeof(global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate); }
        }
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate>); }
        }
        public override string TableName
        {
            get { return "RelCaseTypePhaseLabTemplate"; }
        }
        override public string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        /// <summary>
        /// Single-column key; WriteBasicSchema marks the same column unique and makes it the
        /// DataTable's primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelCaseTypePhaseLabTemplateUid" };
        public override string[] Columns
        {
            get { return columns; }
        }
        /// <summary>
        /// HasColumn searches this array, so a property left out of it is reported as having no
        /// column even if GetPropertyType knows it.
        /// </summary>
        private static readonly string[] columns = new string[]
        { 
             "RelCaseTypePhaseLabTemplateUid",
             "CaseTypePhaseUid",
             "ObservationUid",
             "UserDefined",
             "LastModifiedByUid",
             "LastModifiedDate"
        };
        public override string[] Attributes
        {
            get { return attributes; }
        }
        private static readonly string[] attributes = new string[]
        { 
            "RelCaseTypePhaseLabTemplateUid",
            "CaseTypePhaseUid",
            "ObservationUid",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };
        public override string[] Relations
        {
            get { return relations; }
        }
        /// <summary>
        /// Each name here is also a key added in GetRelationInfos, one per foreign-key column.
        /// </summary>
        private static readonly string[] relations = new string[] { "CaseTypePhase", "Observation" };
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        /// <summary>
        /// No unique indexes are declared, so UniqueIndexes returns an empty array and
        /// GetUniqueIndexColumns answers null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }
        public override bool IsView
        {
            get { return false; }
        }
        public override bool IsUDFView
        {
            get { return false; }
        }
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        public override string ClassMapColumn
        {
            get { return null; }
        }
        private static readonly string[] largeProperties = new string[] {  };
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns null and ClassMapColumn is null as well, so no map column or per-value
        /// type table is given for this entity.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        /// <summary>
        /// Builds a new two-entry table on every call, keyed by the names in relations; each entry
        /// links a parent list type to this type through a column of the same name on both sides.
        /// Hashtable.Add throws on a repeated key, so the two names must stay distinct.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary result = new System.Collections.Hashtable(2);
            result.Add("CaseTypePhase", new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCaseTypePhase), typeof(global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate), "CaseTypePhaseUid", "CaseTypePhaseUid"));
            result.Add("Observation", new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListObservation), typeof(global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate), "ObservationUid", "ObservationUid"));

            return result;
        }
        /// <summary>
        /// Keys are generated on the client as new GUIDs when an entity is created, not assigned by
        /// the database on insert.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        /// <summary>
        /// Column types here match GetPropertyType, for example UserDefined as Int16 and
        /// LastModifiedDate as DateTime; the two foreign keys and LastModifiedByUid are explicitly
        /// allowed to hold null.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("RelCaseTypePhaseLabTemplateUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("CaseTypePhaseUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ObservationUid", typeof(System.Guid));
            column.AllowDBNull = true;

            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The primary key is set only after all columns exist, pointing at the key column
            // added first.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelCaseTypePhaseLabTemplateUid"] };
        }
        /// <summary>
        /// Expects the table to already belong to a DataSet, since table.DataSet is used directly.
        /// A relation is added only if its name is not yet taken and the parent table is loaded, so
        /// repeated calls, or calls with no parent table present, add nothing.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            if ((table.DataSet.Relations["ListCaseTypePhase*RelCaseTypePhaseLabTemplate.CaseTypePhaseUid"] == null) && (table.DataSet.Tables.Contains("ListCaseTypePhase")))
            {
                DataRelation relation;
                // Parent column comes from ListCaseTypePhase and child column from this table,
                // both named CaseTypePhaseUid; the child table is looked up by name rather than
                // through the table parameter.
                relation = table.DataSet.Relations.Add("ListCaseTypePhase*RelCaseTypePhaseLabTemplate.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"], table.DataSet.Tables["RelCaseTypePhaseLabTemplate"].Columns["CaseTypePhaseUid"]);
                // Changing a parent key does not rewrite child rows, but deleting a parent row
                // deletes its RelCaseTypePhaseLabTemplate rows in the DataSet.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListObservation*RelCaseTypePhaseLabTemplate.ObservationUid"] == null) && (table.DataSet.Tables.Contains("ListObservation")))
            {
                DataRelation relation;
                relation = table.DataSet.Relations.Add("ListObservation*RelCaseTypePhaseLabTemplate.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelCaseTypePhaseLabTemplate"].Columns["ObservationUid"]);
                // Same rules as for CaseTypePhase: no update propagation, cascading delete from an
                // Observation row to its mapping rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }
        /// <summary>
        /// Exact, case-sensitive comparison against columns; a null or differently cased name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string i in columns)
            {
                if (i == propName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only the key, UserDefined and LastModifiedDate are required; the foreign keys,
        /// LastModifiedByUid, unknown names and null all fall through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case ("RelCaseTypePhaseLabTemplateUid"):
                {
                    return true;
                }
                case ("UserDefined"):
                {
                    return true;
                }
                case ("LastModifiedDate"):
                {
                    return true;
                }
            }
            return false;
        }
        public override bool IsHidden(System.String propName)
        {
            return false;
        }
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// Every property, known or not, reports -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        /// <summary>
        /// Only UserDefined reports a precision, 3; every other name, including unknown ones, gets
        /// -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case ("UserDefined"):
                {
                    return 3;
                }
            }
            return -1;
        }
        /// <summary>
        /// Both the LastModifiedDate case and the fallback return None, so every name gets the same
        /// answer.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case ("LastModifiedDate"):
                {
                    return DateTimeBehavior.None;
                }
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Gives the SQL column type names, for example UNIQUEIDENTIFIER for the GUID columns.
        /// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
        /// to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case ("RelCaseTypePhaseLabTemplateUid"):
                {
                    return "UNIQUEIDENTIFIER";
                }
                case ("CaseTypePhaseUid"):
                {
                    return "UNIQUEIDENTIFIER";
                }
                case ("ObservationUid"):
                {
                    return "UNIQUEIDENTIFIER";
                }
                case ("UserDefined"):
                {
                    return "TINYINT";
                }
                case ("LastModifiedByUid"):
                {
                    return "UNIQUEIDENTIFIER";
                }
                case ("LastModifiedDate"):
                {
                    return "DATETIME";
                }
                default:
                {
                    throw new System.ApplicationException("Unable to find property " + propName);
                }
            }
        }
        /// <summary>
        /// The six mapped columns resolve here; any other name is passed to the base EntityMap
        /// implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case ("RelCaseTypePhaseLabTemplateUid"):
                {
                    return typeof(System.Guid);
                }
                case ("CaseTypePhaseUid"):
                {
                    return typeof(System.Guid);
                }
                case ("ObservationUid"):
                {
                    return typeof(System.Guid);
                }
                case ("UserDefined"):
                {
                    return typeof(System.Int16);
                }
                case ("LastModifiedByUid"):
                {
                    return typeof(System.Guid);
                }
                case ("LastModifiedDate"):
                {
                    return typeof(System.DateTime);
                }
                default:
                {
                    return base.GetPropertyType(propName);
                }
            }
        }
        /// <summary>
        /// Builds a fresh RelationInfo with the same arguments GetRelationInfos uses for the two
        /// foreign-key columns; every other property, including the key, yields null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case ("CaseTypePhaseUid"):
                {
                    return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCaseTypePhase), typeof(global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate), "CaseTypePhaseUid", "CaseTypePhaseUid");
                }
                case ("ObservationUid"):
                {
                    return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListObservation), typeof(global::cyviRix.Prm.BusinessObject.RelCaseTypePhaseLabTemplate), "ObservationUid", "ObservationUid");
                }
                default:
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Throws ApplicationException for every name, including this entity's own six properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
