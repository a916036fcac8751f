/*
 * Describes the NoteFilterForwarder table to the Neo entity framework: its five columns, their CLR
 * and SQL types, which ones are required, its Guid primary key, and its two links. One link goes
 * to ListNoteFilter through NoteFilterUid, and the other goes to Provider through ForwarderUid.
 * The static arrays at the bottom hold the column, attribute and relation lists that the
 * properties return. WriteBasicSchema builds the DataTable columns and key. WriteRelations then
 * joins that table to any parent tables already in the same DataSet; a parent table that is absent
 * at that point gets no relation from that call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class NoteFilterForwarderMap : EntityMap {
        
        #region Constructors
        public NoteFilterForwarderMap() {
        }
        #endregion

        #region Method overrides
        /// <summary>
        /// Always returns a typed NoteFilterForwarder list. A null input gives an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<NoteFilterForwarder> toreturn = new EntityObjectList<NoteFilterForwarder>();
            if (list != null)
                toreturn.AddRange(list);
            return toreturn;
        }
        #endregion

        #region EntityMap method overrides
        public override Type ObjectType { get { return typeof(NoteFilterForwarder); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<NoteFilterForwarder>); } }
        /// <summary>
        /// This must stay equal to the literal table name that WriteRelations uses to find this
        /// table in the DataSet.
        /// </summary>
        public override string TableName { get { return "NoteFilterForwarder"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any name; UniqueIndexes is empty, so no index name exists to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion

        #region EntityMap protected method overrides
        /// <summary>
        /// The keys are the names listed in the relations array. The capacity of 2 matches the two
        /// entries. Each pair of key columns matches the parent and child columns joined in
        /// WriteRelations.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary rels = new Hashtable(2);
            rels.Add("NoteFilter", new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterForwarder), "NoteFilterUid", "NoteFilterUid"));
            // A forwarder is a Provider row, and the join uses Provider's key column PersonUid,
            // not a column named ForwarderUid.
            rels.Add("Forwarder", new RelationInfo(this.Factory, typeof(Provider), typeof(NoteFilterForwarder), "PersonUid", "ForwarderUid"));
            return rels;
        }

        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add("NoteFilterForwarderUid", typeof(System.Guid));
            // Setting PrimaryKey below also makes this column unique and non-nullable in the
            // DataTable.
            column.Unique = true;
            column = table.Columns.Add("NoteFilterUid", typeof(System.Guid));
            column = table.Columns.Add("ForwarderUid", typeof(System.Guid));
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // This applies only to LastModifiedByUid, the column last assigned. The other columns
            // keep the DataColumn default, which also allows DBNull, so required-ness is reported
            // only by IsRequired.
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["NoteFilterForwarderUid"] };
        }

        /// <summary>
        /// Each relation is added only if its name is not yet in the DataSet and the parent table
        /// is present. Adding a second relation with the same name would throw, so this method can
        /// run more than once.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation datarel;
            if (table.DataSet.Relations["ListNoteFilter*NoteFilterForwarder.NoteFilterUid"] == null && table.DataSet.Tables.Contains("ListNoteFilter")) {
                datarel = table.DataSet.Relations.Add("ListNoteFilter*NoteFilterForwarder.NoteFilterUid", table.DataSet.Tables["ListNoteFilter"].Columns["NoteFilterUid"], table.DataSet.Tables["NoteFilterForwarder"].Columns["NoteFilterUid"]);
                // With Rule.None, a change or delete of a ListNoteFilter key is not cascaded to
                // NoteFilterForwarder rows.
                datarel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                datarel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Provider*NoteFilterForwarder.ForwarderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
                // The relation joins Provider.PersonUid to ForwarderUid, the same pair used in
                // GetRelationInfos.
                datarel = table.DataSet.Relations.Add("Provider*NoteFilterForwarder.ForwarderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["NoteFilterForwarder"].Columns["ForwarderUid"]);
                datarel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                datarel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        #endregion

        #region EntityMap methods
        /// <summary>
        /// The match is exact and case-sensitive. A null or unknown name returns false, and
        /// LastModifiedByUid returns true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string column in columns) {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// LastModifiedByUid is the only column not required, matching its AllowDBNull setting in
        /// WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "NoteFilterForwarderUid": return true;
                case "NoteFilterUid": return true;
                case "ForwarderUid": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) { return false; }

        /// <summary>
        /// All three size queries return -1 for every name, including names that are not columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            return -1;
        }

        public override int GetPropertyScale(string propName) {
            return -1;
        }

        public override int GetPropertyPrecision(string propName) {
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is marked Local; every other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "LastModifiedDate": return DateTimeBehavior.Local;
                default: return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// An unknown name throws ApplicationException here, while GetPropertyType passes unknown
        /// names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "NoteFilterForwarderUid":
                    return "UNIQUEIDENTIFIER";
                case "NoteFilterUid":
                    return "UNIQUEIDENTIFIER";
                case "ForwarderUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "NoteFilterForwarderUid":
                    return typeof(System.Guid);
                case "NoteFilterUid":
                    return typeof(System.Guid);
                case "ForwarderUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// These entries are keyed by foreign-key column name, whereas GetRelationInfos is keyed by
        /// relation name. Each call builds a new RelationInfo with the same arguments as
        /// GetRelationInfos. Any other column returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                case "NoteFilterUid": return new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterForwarder), "NoteFilterUid", "NoteFilterUid");
                case "ForwarderUid": return new RelationInfo(this.Factory, typeof(Provider), typeof(NoteFilterForwarder), "PersonUid", "ForwarderUid");
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name, so no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion

        #region Instance data
        /// <summary>
        /// The static arrays are shared by every map instance, and the properties return them
        /// directly, so a change to an element is seen by all callers.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "NoteFilterForwarderUid" };
        static readonly string[] columns = new string[] { "NoteFilterForwarderUid", "NoteFilterUid", "ForwarderUid", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Holds the same five names as columns.
        /// </summary>
        static readonly string[] attributes = new string[] { "NoteFilterForwarderUid", "NoteFilterUid", "ForwarderUid", "LastModifiedDate", "LastModifiedByUid" };
        static readonly string[] relations = new string[] { "NoteFilter", "Forwarder" };
        static readonly string[] uniqueindexes = new string[0];
        static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Shared and empty; no extended properties are added here.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();
        static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
}
