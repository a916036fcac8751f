/*
 * Describes the MessageCollection table to the entity framework through EntityMap overrides.
 * Static arrays at the end of the class hold the key, column, attribute and relation name lists
 * that the properties return. WriteBasicSchema adds the six columns and the MessageUid primary key
 * to a DataTable, and WriteRelations then links that table to the AccountResponsibleParty,
 * InsurancePayerPromise and Message tables, but only for tables already present in the same
 * DataSet. GetRelationInfos describes the same three links under the names in the relations array.
 * In two of these links MessageCollection holds the foreign key, and in the Message link it is the
 * parent.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageCollectionMap : EntityMap {

        /// <summary>
        /// Builds a list typed for MessageCollection from untyped entities. A null input gives an
        /// empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<MessageCollection> result = new EntityObjectList<MessageCollection>();
            if (list != null) {
                result.AddRange(list);
            }

            return result;
        }

        public override System.Type ObjectType {
            get {
                return typeof(MessageCollection);
            }
        }

        public override System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<MessageCollection>);
            }
        }

        /// <summary>
        /// WriteRelations finds its own table with this same name through
        /// table.DataSet.Tables["MessageCollection"], so the two names must be changed together.
        /// </summary>
        public override string TableName {
            get {
                return "MessageCollection";
            }
        }

        /// <summary>
        /// This single column matches the primary key that WriteBasicSchema sets, so lookups by key
        /// use only MessageUid.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }

        public override string[] Columns {
            get {
                return columns;
            }
        }

        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        public override string[] Relations {
            get {
                return relations;
            }
        }

        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        /// <summary>
        /// Both this and ClassMapColumn return null, so the map declares no class map and no column
        /// that would select one.
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        public override bool IsView {
            get {
                return false;
            }
        }

        public override bool IsUDFView {
            get {
                return false;
            }
        }

        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }

        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }

        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }

        public override string DatabaseSuffix {
            get {
                return "";
            }
        }

        public override string ClassMapColumn {
            get {
                return null;
            }
        }

        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any name, which is consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// The capacity of 3 matches the three entries added. The keys are the same names as in the
        /// relations array. For the Message entry the type order is reversed, with
        /// MessageCollection first and a cascading delete rule, which mirrors the DataRelation that
        /// WriteRelations builds with MessageCollection as the parent.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary rtn = new System.Collections.Hashtable(3);

            rtn.Add("AccountResponsibleParty", new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(MessageCollection), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
            rtn.Add("InsurancePromise", new RelationInfo(Factory, typeof(InsurancePayerPromise), typeof(MessageCollection), "InsurancePromiseUid", "InsurancePromiseUid"));
            rtn.Add("Message", new RelationInfo(Factory, typeof(MessageCollection), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));

            return rtn;
        }

        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Assigning PrimaryKey at the
        /// end also makes MessageUid unique and non-null in the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {

            DataColumn column;

            column = table.Columns.Add("MessageUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsurancePromiseUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
        }

        /// <summary>
        /// Each relation is added only if no relation with that name exists yet and the other table
        /// is already in the DataSet. Because DataRelationCollection.Add throws on a duplicate
        /// name, this guard lets the method run more than once. A relation whose other table is
        /// missing is simply skipped. Each relation name follows the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table) {

            DataRelation relation;

            if (table.DataSet.Relations["AccountResponsibleParty*MessageCollection.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty")) {
                relation = table.DataSet.Relations.Add("AccountResponsibleParty*MessageCollection.AccountResponsiblePartyUid", table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
                    table.DataSet.Tables["MessageCollection"].Columns["AccountResponsiblePartyUid"]);
                // Adding the relation also creates a foreign key constraint on the child, so
                // ChildKeyConstraint is set here. With Rule.None, a change to or deletion of the
                // parent row is not carried over to these rows; while constraints are enforced,
                // the DataSet rejects such a change instead.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            // The relation name uses the table name InsurancePayerPromise, while GetRelationInfos
            // files this same link under the key InsurancePromise.
            if (table.DataSet.Relations["InsurancePayerPromise*MessageCollection.InsurancePromiseUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromise")) {
                relation = table.DataSet.Relations.Add("InsurancePayerPromise*MessageCollection.InsurancePromiseUid", table.DataSet.Tables["InsurancePayerPromise"].Columns["InsurancePromiseUid"],
                    table.DataSet.Tables["MessageCollection"].Columns["InsurancePromiseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }


            // Here MessageCollection is the parent and Message the child, both joined on
            // MessageUid. Deleting a MessageCollection row therefore deletes the Message rows that
            // have the same MessageUid.
            if (table.DataSet.Relations["MessageCollection*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message")) {
                relation = table.DataSet.Relations.Add("MessageCollection*Message.MessageUid", table.DataSet.Tables["MessageCollection"].Columns["MessageUid"],
                    table.DataSet.Tables["Message"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Does a linear scan with case-sensitive string equality. A null or unknown name returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            for (int i = 0; i < columns.Length; i++) {

                if (columns[i] == propName) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only MessageUid and LastModifiedDate are required. Every other name, including an
        /// unknown one, returns false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "MessageUid":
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
        /// This method and the scale and precision methods below return -1 for every name, so no
        /// limits are declared for any column.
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

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns database type names for the six columns. An unknown name throws an
        /// ApplicationException, whereas GetPropertyType passes unknown names on to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountResponsiblePartyUid":
                    return "UNIQUEIDENTIFIER";
                case "InsurancePromiseUid":
                    return "UNIQUEIDENTIFIER";
                case "Notes":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "MessageUid":
                    return typeof(System.Guid);
                case "AccountResponsiblePartyUid":
                    return typeof(System.Guid);
                case "InsurancePromiseUid":
                    return typeof(System.Guid);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only the two foreign keys held by this table yield a RelationInfo, and a new one is
        /// built on each call. MessageUid returns null because the Message link lists
        /// MessageCollection on the parent side.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            if (propName == "AccountResponsiblePartyUid") {
                return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(MessageCollection), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
            if (propName == "InsurancePromiseUid") {
                return new RelationInfo(Factory, typeof(InsurancePayerPromise), typeof(MessageCollection), "InsurancePromiseUid", "InsurancePromiseUid");
            }
            return null;
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// The properties return these static arrays themselves, so a caller that changes an
        /// element changes it for every user of this map.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "MessageUid" };

        /// <summary>
        /// The columns and attributes lists are identical and follow the column order of
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] { "MessageUid", "AccountResponsiblePartyUid", "InsurancePromiseUid", "Notes", "LastModifiedDate", "LastModifiedByUid" };

        private static readonly string[] attributes = new string[] { "MessageUid", "AccountResponsiblePartyUid", "InsurancePromiseUid", "Notes", "LastModifiedDate", "LastModifiedByUid" };

        /// <summary>
        /// These are the relation names, and they match the keys that GetRelationInfos uses.
        /// </summary>
        private static readonly string[] relations = new string[] { "AccountResponsibleParty", "InsurancePromise", "Message" };

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, System.Type> classMaps = null;
    }
}
