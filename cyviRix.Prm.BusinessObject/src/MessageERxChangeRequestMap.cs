/*
 * Describes to the Neo framework how MessageERxChangeRequest maps onto its database table and onto
 * an in-memory DataTable. It lists the columns and relations, creates instances and typed lists,
 * and sets up DataTable columns and DataSet relations. It also answers per-property questions
 * about requiredness, SQL type, .NET type, precision and date handling. The column names appear in
 * several places, in the arrays, the schema writer and the property switches. Adding or renaming a
 * column means updating every one of them, or a lookup will answer for one spelling and not the
 * other.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class MessageERxChangeRequestMap : EntityMap {
        /// <summary>
        /// MessageUid is the only key column, so keys are one-element arrays holding a Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "MessageUid"
        };
        /// <summary>
        /// The order here matches attributes one for one; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "MessageUid",
            "Body",
            "eRxInboundUid",
            "eRxOutboundUid",
            "AcceptChangeRequest",
            "eRxMessageDenyReasonUid",
            "ResponseComment",
            "VisitUid",
            "RelVisitMedicationUid",
            "DAW",
            "RefillQuantity",
            "LastModifiedDate",
            "LastModifiedByUid"
        };
        
        /// <summary>
        /// Property names are identical to column names, so no renaming happens between object and
        /// table.
        /// </summary>
        private static readonly string[] attributes = new string [] {
            "MessageUid",
            "Body",
            "eRxInboundUid",
            "eRxOutboundUid",
            "AcceptChangeRequest",
            "eRxMessageDenyReasonUid",
            "ResponseComment",
            "VisitUid",
            "RelVisitMedicationUid",
            "DAW",
            "RefillQuantity",
            "LastModifiedDate",
            "LastModifiedByUid"
        };
        /// <summary>
        /// Each name here is also a key in GetRelationInfos, so the two lists must change together.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "eRxOutbound",
            "eRxMessageDenyReason",
            "Message",
            "eRxInbound",
            "RelVisitMedication",
            "Visit"
        };
        /// <summary>
        /// There are no unique indexes, which is why GetUniqueIndexColumns can return null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
        };
        /// <summary>
        /// A single static instance is shared by every map instance and starts empty.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// A null input gives an empty typed list rather than null, so callers can enumerate the
        /// result safely.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<MessageERxChangeRequest> ret = new EntityObjectList<MessageERxChangeRequest>();
            if (list != null) {
                ret.AddRange(list);
            }
            return ret;
        }
        public override Type ObjectType {
            get { return typeof(MessageERxChangeRequest); }
        }
        public override Type ObjectTypeList {
            get { return typeof(EntityObjectList<MessageERxChangeRequest>); }
        }
        public override string TableName {
            get { return "MessageERxChangeRequest"; }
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
        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        /// <summary>
        /// The capacity of 6 matches the six entries added. Hashtable.Add throws on a duplicate
        /// key, so each relation name may appear only once.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary ret = new System.Collections.Hashtable(6);

            // The argument order is parent type, child type, then the parent and child key
            // columns. eRxOutbound is the parent here.
            ret.Add("eRxOutbound", new RelationInfo(Factory, typeof(eRxOutbound), typeof(MessageERxChangeRequest), "eRxOutboundUid", "eRxOutboundUid"));
            ret.Add("eRxMessageDenyReason", new RelationInfo(Factory, typeof(ListeRxMessageDenyReason), typeof(MessageERxChangeRequest), "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid"));
            // This is the only entry where MessageERxChangeRequest is the parent. Message is the
            // child, keyed on the shared MessageUid, and deletes cascade to it, matching the
            // DataSet relation built in WriteRelations.
            ret.Add("Message", new RelationInfo(Factory, typeof(MessageERxChangeRequest), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
            ret.Add("eRxInbound", new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageERxChangeRequest), "eRxInboundUid", "eRxInboundUid"));
            ret.Add("RelVisitMedication", new RelationInfo(Factory, typeof(RelVisitMedication), typeof(MessageERxChangeRequest), "RelVisitMedicationUid", "RelVisitMedicationUid"));
            ret.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(MessageERxChangeRequest), "VisitUid", "VisitUid"));
            return ret;
        }
        /// <summary>
        /// New entities get a freshly generated Guid as their MessageUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// When a derived concrete type is mapped, construction is left to the base so the subclass
        /// is built. Otherwise the entity is built directly from the row.
        /// </summary>
        public override IEntityObject CreateInstance(DataRow row, ObjectContext context) {
            if(ConcreteObjectType != ObjectType)
                return base.CreateInstance(row, context);
            return new MessageERxChangeRequest(row, context);
        }
        /// <summary>
        /// Column types follow GetPropertyType. The order of columns matches the columns array.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            col = table.Columns.Add("MessageUid", typeof(System.Guid));
            // Setting the primary key below also makes this column unique and non-null, as
            // DataTable does for any primary key.
            col.Unique = true;
            col = table.Columns.Add("Body", typeof(System.String)); col.AllowDBNull = true;
            // This column and RefillQuantity and LastModifiedDate keep the DataColumn default,
            // which allows DBNull. Their required status is expressed only through IsRequired.
            col = table.Columns.Add("eRxInboundUid", typeof(System.Guid));
            col = table.Columns.Add("eRxOutboundUid", typeof(System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("AcceptChangeRequest", typeof(System.Int16)); col.AllowDBNull = true;
            col = table.Columns.Add("eRxMessageDenyReasonUid", typeof(System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("ResponseComment", typeof(System.String)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitUid", typeof(System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("RelVisitMedicationUid", typeof(System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("DAW", typeof(System.Boolean)); col.AllowDBNull = true;
            col = table.Columns.Add("RefillQuantity", typeof(System.Int16));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
        }
        /// <summary>
        /// Requires table to belong to a DataSet. Each relation is added only if no relation of
        /// that name exists yet and the other table is present, because adding a duplicate name
        /// throws. Tables can therefore be loaded in any order and this can run more than once.
        /// Names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if(table.DataSet.Relations["eRxOutbound*MessageERxChangeRequest.eRxOutboundUid"] == null && table.DataSet.Tables.Contains("eRxOutbound")) {
                DataRelation dataRelation;
                dataRelation = table.DataSet.Relations.Add(
                    "eRxOutbound*MessageERxChangeRequest.eRxOutboundUid",
                    table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"],
                    table.DataSet.Tables["MessageERxChangeRequest"].Columns["eRxOutboundUid"]
                );
                // Neither update nor delete changes propagate from eRxOutbound rows to this table.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListeRxMessageDenyReason*MessageERxChangeRequest.eRxMessageDenyReasonUid"] == null && table.DataSet.Tables.Contains("ListeRxMessageDenyReason")) {
                DataRelation dataRelation;
                dataRelation = table.DataSet.Relations.Add(
                    "ListeRxMessageDenyReason*MessageERxChangeRequest.eRxMessageDenyReasonUid",
                    table.DataSet.Tables["ListeRxMessageDenyReason"].Columns["eRxMessageDenyReasonUid"],
                    table.DataSet.Tables["MessageERxChangeRequest"].Columns["eRxMessageDenyReasonUid"]
                );
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // In this relation this table is the parent and Message the child, joined on
            // MessageUid.
            if(table.DataSet.Relations["MessageERxChangeRequest*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message")) {
                DataRelation dataRelation;
                dataRelation = table.DataSet.Relations.Add(
                    "MessageERxChangeRequest*Message.MessageUid",
                    table.DataSet.Tables["MessageERxChangeRequest"].Columns["MessageUid"],
                    table.DataSet.Tables["Message"].Columns["MessageUid"]
                );
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a MessageERxChangeRequest row in the DataSet also deletes the Message
                // row with the same MessageUid.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["eRxInbound*MessageERxChangeRequest.eRxInboundUid"] == null && table.DataSet.Tables.Contains("eRxInbound")) {
                DataRelation dataRelation;
                dataRelation = table.DataSet.Relations.Add(
                    "eRxInbound*MessageERxChangeRequest.eRxInboundUid",
                    table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
                    table.DataSet.Tables["MessageERxChangeRequest"].Columns["eRxInboundUid"]
                );
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["RelVisitMedication*MessageERxChangeRequest.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("RelVisitMedication")) {
                DataRelation dataRelation;
                dataRelation = table.DataSet.Relations.Add(
                    "RelVisitMedication*MessageERxChangeRequest.RelVisitMedicationUid",
                    table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"],
                    table.DataSet.Tables["MessageERxChangeRequest"].Columns["RelVisitMedicationUid"]
                );
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["Visit*MessageERxChangeRequest.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
                DataRelation dataRelation;
                dataRelation = table.DataSet.Relations.Add(
                    "Visit*MessageERxChangeRequest.VisitUid",
                    table.DataSet.Tables["Visit"].Columns["VisitUid"],
                    table.DataSet.Tables["MessageERxChangeRequest"].Columns["VisitUid"]
                );
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        /// <summary>
        /// The comparison is case-sensitive and ordinal, so "messageuid" or null returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string col in columns)
                if(col == propName)
                    return true;
            return false;
        }
        /// <summary>
        /// Only the key, eRxInboundUid, RefillQuantity and LastModifiedDate are required. Every
        /// other name, including unknown ones, reports false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "MessageUid":
                    return true;
                case "eRxInboundUid":
                    return true;
                case "RefillQuantity":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// No property is hidden, and any name returns false.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns -1 for every property name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Returns -1 for every property name, including known ones.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// These precisions are the digit counts of the SQL types. A TINYINT holds at most 255,
        /// which is 3 digits, and a SMALLINT holds at most 32767, which is 5 digits.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "AcceptChangeRequest":
                    return 3;
                case "RefillQuantity":
                    return 5;
                default:
                    return -1;
            }
        }
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                // Only this timestamp is treated as UTC. All other properties get no date-time
                // conversion.
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "Body":
                    return "TEXT";
                case "eRxInboundUid":
                    return "UNIQUEIDENTIFIER";
                case "eRxOutboundUid":
                    return "UNIQUEIDENTIFIER";
                // The SQL type is TINYINT while the .NET type and DataTable column are Int16.
                case "AcceptChangeRequest":
                    return "TINYINT";
                case "eRxMessageDenyReasonUid":
                    return "UNIQUEIDENTIFIER";
                case "ResponseComment":
                    return "TEXT";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "RelVisitMedicationUid":
                    return "UNIQUEIDENTIFIER";
                case "DAW":
                    return "BIT";
                case "RefillQuantity":
                    return "SMALLINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Known names map to the same types used in WriteBasicSchema. Any other name is resolved
        /// by the base map.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch(propName) {
                case "MessageUid":
                    return typeof(System.Guid);
                case "Body":
                    return typeof(System.String);
                case "eRxInboundUid":
                    return typeof(System.Guid);
                case "eRxOutboundUid":
                    return typeof(System.Guid);
                case "AcceptChangeRequest":
                    return typeof(System.Int16);
                case "eRxMessageDenyReasonUid":
                    return typeof(System.Guid);
                case "ResponseComment":
                    return typeof(System.String);
                case "VisitUid":
                    return typeof(System.Guid);
                case "RelVisitMedicationUid":
                    return typeof(System.Guid);
                case "DAW":
                    return typeof(System.Boolean);
                case "RefillQuantity":
                    return typeof(System.Int16);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// A new RelationInfo is built on each call with the same arguments as in GetRelationInfos.
        /// MessageUid is not listed, so it returns null even though the Message relation uses that
        /// column.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                case "eRxOutboundUid":
                    return new RelationInfo(Factory, typeof(eRxOutbound), typeof(MessageERxChangeRequest), "eRxOutboundUid", "eRxOutboundUid");
                case "eRxMessageDenyReasonUid":
                    return new RelationInfo(Factory, typeof(ListeRxMessageDenyReason), typeof(MessageERxChangeRequest), "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid");
                case "eRxInboundUid":
                    return new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageERxChangeRequest), "eRxInboundUid", "eRxInboundUid");
                case "RelVisitMedicationUid":
                    return new RelationInfo(Factory, typeof(RelVisitMedication), typeof(MessageERxChangeRequest), "RelVisitMedicationUid", "RelVisitMedicationUid");
                case "VisitUid":
                    return new RelationInfo(Factory, typeof(Visit), typeof(MessageERxChangeRequest), "VisitUid", "VisitUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, since no property here has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
