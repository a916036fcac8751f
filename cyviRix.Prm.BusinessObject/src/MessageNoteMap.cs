/*
 * Maps MessageNote entities onto the MessageNote table by describing its columns, key, types and
 * links to the Person and Message tables. The framework reads the static name arrays and
 * per-property switches to learn column order, required fields, SQL type names and UTC handling.
 * WriteBasicSchema builds the DataTable's columns and primary key. WriteRelations then links that
 * table to the Person and Message tables when they are present in the same DataSet. Relation
 * metadata is built twice: once keyed by relation name in GetRelationInfos, and once keyed by
 * foreign-key column in GetPropertyRelationInfo.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;

    #region MessageNoteMap
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageNoteMap : Neo.Framework.EntityMap {
        /// <summary>
        /// These static arrays are shared by every instance and returned as-is by the properties
        /// below, so each caller receives the same array object.
        /// </summary>
        private static string[] pkcolumns = new string[]{"MessageNoteUid"};
        /// <summary>
        /// Columns and attributes hold the same seven names in the same order; HasColumn searches
        /// only the columns array.
        /// </summary>
        private static string[] columns = new string[]{"MessageNoteUid", "MessageUid", "Note", "CreatedByUid", "CreatedDateTime", "LastModifiedDate", "LastModifiedByUid"};
        private static string[] attributes = new string[]{"MessageNoteUid", "MessageUid", "Note", "CreatedByUid", "CreatedDateTime", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// Each name here is also a key added in GetRelationInfos.
        /// </summary>
        private static string[] relations = new string[]{"CreatedBy", "Message"};
        private static string[] uniqueindexes = new string[0];
        private static string[] largeProperties = new string[0];
        private static StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null class map together with the null ClassMapColumn means rows of this table always
        /// map to MessageNote and never to a subtype.
        /// </summary>
        private static IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            var eo = new EntityObjectList<MessageNote>();
            if ( list != null )
                eo.AddRange(list);
            return eo;
        }

        public override System.Type ObjectType {
            get { return typeof(MessageNote); }
        }
        public override System.Type ObjectTypeList {
            get { return typeof(EntityObjectList<MessageNote>); }
        }
        public override string TableName {
            get { return "MessageNote"; }
        }
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        public override string[] Columns {
            get { return columns; }
        }
        public override string[] Attributes {
            get { return attributes; }
        }
        public override string[] Relations {
            get { return relations; }
        }
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        public override IDictionary<object, System.Type> ClassMaps {
            get { return classMaps; }
        }
        public override bool IsView {
			get { return false; }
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
        public override string DatabaseSuffix {
            get { return ""; }
        }
        public override string ClassMapColumn {
            get { return null; }
        }

        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// Returns null for any index name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Keys match the relations array. In each RelationInfo the parent type and its key column
        /// come first, then the child type and its foreign-key column: for CreatedBy,
        /// Person.PersonUid is the parent and MessageNote.CreatedByUid the child.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary dic = new Hashtable(2);
            dic.Add("CreatedBy", new RelationInfo(Factory, typeof(Person), typeof(MessageNote), "PersonUid", "CreatedByUid"));
            dic.Add("Message", new RelationInfo(Factory, typeof(Message), typeof(MessageNote), "MessageUid", "MessageUid"));
            return dic;
        }

        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Only CreatedByUid and LastModifiedByUid are explicitly marked nullable here, and these
        /// are the two columns IsRequired reports as optional. MessageNoteUid is both unique and
        /// the table's primary key.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn dc;
            dc = table.Columns.Add("MessageNoteUid", typeof(System.Guid)); dc.Unique = true;
            dc = table.Columns.Add("MessageUid", typeof(System.Guid));
            dc = table.Columns.Add("Note", typeof(System.String));
            dc = table.Columns.Add("CreatedByUid", typeof(System.Guid)); dc.AllowDBNull = true;
            dc = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {table.Columns["MessageNoteUid"]};
        }

        /// <summary>
        /// Relation names follow the pattern Parent*Child.Column. Each relation is added only when
        /// no relation of that name exists yet and the parent table is already in the DataSet, so
        /// repeated calls do not add a duplicate name, and a missing parent table is skipped.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            DataRelation dr;
            if ( table.DataSet.Relations["Person*MessageNote.CreatedByUid"] == null && table.DataSet.Tables.Contains("Person") ) {
                dr = table.DataSet.Relations.Add("Person*MessageNote.CreatedByUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["MessageNote"].Columns["CreatedByUid"]);
                // With Rule.None, deleting or re-keying a Person row leaves its notes'
                // CreatedByUid untouched in the DataSet.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ( table.DataSet.Relations["Message*MessageNote.MessageUid"] == null && table.DataSet.Tables.Contains("Message") ) {
                dr = table.DataSet.Relations.Add("Message*MessageNote.MessageUid", table.DataSet.Tables["Message"].Columns["MessageUid"], table.DataSet.Tables["MessageNote"].Columns["MessageUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Rule.Cascade on delete, removing a Message row from the DataSet also
                // removes every MessageNote row whose MessageUid matches it.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Comparison is ordinal and case-sensitive, so "Note" returns true but "note" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string column in columns)
                if ( column == propName )
                    return true;
            return false;
        }

        /// <summary>
        /// Five of the seven columns are required; CreatedByUid, LastModifiedByUid and any unknown
        /// name return false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "MessageNoteUid":
                    return true;
                case "MessageUid":
                    return true;
                case "Note":
                    return true;
                case "CreatedDateTime":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }


        public override bool IsHidden(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }



        public override bool IsLargeProperty(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }


        /// <summary>
        /// This method and the scale and precision methods below return -1 for every property, so
        /// no size limits are recorded for this table.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only the two date columns are flagged as stored in UTC.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "CreatedDateTime":
                    return DateTimeBehavior.Utc;
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// An unknown name throws here, whereas GetPropertyType hands unknown names to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "MessageNoteUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "Note":
                    return "TEXT";
                case "CreatedByUid":
                    return "UNIQUEIDENTIFIER";
                case "CreatedDateTime":
                    return "DATETIME";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "MessageNoteUid":
                    return typeof(System.Guid);
                case "MessageUid":
                    return typeof(System.Guid);
                case "Note":
                    return typeof(System.String);
                case "CreatedByUid":
                    return typeof(System.Guid);
                case "CreatedDateTime":
                    return typeof(System.DateTime);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Keyed by foreign-key column rather than relation name, this builds the same RelationInfo
        /// that GetRelationInfos stores under CreatedBy or Message; any other property yields null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "CreatedByUid":
                    return new RelationInfo(Factory, typeof(Person), typeof(MessageNote), "PersonUid", "CreatedByUid");

                case "MessageUid":
                    return new RelationInfo(Factory, typeof(Message), typeof(MessageNote), "MessageUid", "MessageUid");
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, since no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
    #endregion


}
