/*
 * Maps HL7 partner message records between the database and an in-memory DataSet for the Neo
 * object context, and exposes a read-only projection of those records with lookup helpers.
 * HL7PartnerMessageMap holds the metadata for the HL7PartnerMessage table: its seventeen columns,
 * SQL types, sizes and required flags, and its six relations, which it writes into a DataTable
 * schema and DataSet relations. HL7PartnerMessageViewMap does the same for the
 * HL7PartnerMessageView view, which has eight columns, including a Name column the table lacks,
 * and no relations. HL7PartnerMessageViewBase reads those view columns from its DataRow.
 * HL7PartnerMessageViewFactory fetches view objects from a context by key, qualifier or stored
 * procedure, and HL7PartnerMessageViewRelation copies related view objects into new lists. In each
 * map, the column names in the arrays, the switch statements and the schema methods must stay in
 * step with each other.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm;
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Summary description for HL7PartnerMessageBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7PartnerMessageMap : EntityMap {
        /// <summary>
        /// Metadata for the HL7PartnerMessage table. CreateEntityList wraps the given entity
        /// objects in a new typed list of HL7PartnerMessage, and a null input gives an empty list
        /// rather than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<HL7PartnerMessage> eoList = new EntityObjectList<HL7PartnerMessage>();
            if (list != null) {
                eoList.AddRange(list);
            }
            return eoList;
        }
        #region EntityMap properties
        /// <summary>
        /// ObjectType and ObjectTypeList name the same entity class and typed list class that
        /// CreateEntityList builds.
        /// </summary>
        public override System.Type ObjectType {
            get { return typeof(HL7PartnerMessage); }
        }
        public override System.Type ObjectTypeList {
            get { return typeof(EntityObjectList<HL7PartnerMessage>); }
        }
        /// <summary>
        /// This name is also the DataSet table name that WriteRelations looks up when it adds
        /// relations.
        /// </summary>
        public override string TableName {
            get { return "HL7PartnerMessage"; }
        }
        /// <summary>
        /// The single Guid key column is filled by the NewGuidPkInitializer returned from
        /// GetPkInitializer.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        private static readonly string[] pkcolumns = new String[]{"HL7PartnerMessageUid"};
        public override string[] Columns {
            get { return columns; }
        }
        /// <summary>
        /// WriteBasicSchema adds DataTable columns in this same order, and HasColumn searches this
        /// array. A new column needs an entry here, in attributes, in WriteBasicSchema and in each
        /// per-property switch.
        /// </summary>
        private static readonly string[] columns = new String[]{"HL7PartnerMessageUid", "HL7PartnerUid", "Notes", "Inactive", "MessageType", "MessageEvent", "SendFunction", "Send", "Receive", "FieldMappingTable", "ElementStartPos", "ProcessorAQN", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "OrderActionTemplateXml", "FormEditAQN"};
        public override string[] Attributes {
            get { return attributes; }
        }
        /// <summary>
        /// Holds the same seventeen names as columns, in a separate array instance.
        /// </summary>
        private static readonly string[] attributes = new String[]{"HL7PartnerMessageUid", "HL7PartnerUid", "Notes", "Inactive", "MessageType", "MessageEvent", "SendFunction", "Send", "Receive", "FieldMappingTable", "ElementStartPos", "ProcessorAQN", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "OrderActionTemplateXml", "FormEditAQN"};
        public override string[] Relations {
            get { return relations; }
        }
        /// <summary>
        /// Each name is a key that GetRelationInfos adds to its table. The first refers to the
        /// parent HL7Partner, and the other five refer to child tables keyed on
        /// HL7PartnerMessageUid.
        /// </summary>
        private static readonly string[] relations = new String[]{"HL7Partner", "HL7ActionTypeObjectHL7PartnerMessage", "HL7MessageHL7PartnerMessage", "InterfaceMessageStructureHL7PartnerMessage", "MessageBackfillQueueHL7PartnerMessage", "RelDpnGroupOrderActionHL7PartnerMessage"};
        /// <summary>
        /// No unique indexes are declared, so UniqueIndexes returns an empty array and
        /// GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new String[0];
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        private static readonly string[] largeProperties = new String[0];
        /// <summary>
        /// A single static empty dictionary, so every instance of this map returns the same object
        /// from ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null, so ClassMaps reports no subclass mapping, which fits ClassMapColumn returning
        /// null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<Object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        /// <summary>
        /// This is a real table, not a view.
        /// </summary>
        public override bool IsView {
            get { return false; }
        }
        public override bool IsUDFView {
            get { return false; }
        }
        /// <summary>
        /// Inserts, updates and deletes use no custom commands.
        /// </summary>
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
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        #endregion
        #region EntityMap methods
        /// <summary>
        /// Builds a new Hashtable on each call, with one RelationInfo per name in relations, keyed
        /// by that name. The type pairs follow the same parent-then-child order as the DataSet
        /// relations in WriteRelations. Where two Rule values are passed, they match the UpdateRule
        /// and DeleteRule that WriteRelations sets for the same relation.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary relInfoList = new System.Collections.Hashtable(6);
            // The HL7Partner relation is the only one created without Rule arguments. Even so,
            // WriteRelations gives its DataSet relation a cascading delete.
            relInfoList.Add("HL7Partner", new RelationInfo(
                            Factory, 
                            typeof(HL7Partner), 
                            typeof(HL7PartnerMessage), 
                            "HL7PartnerUid", 
                            "HL7PartnerUid") );
            relInfoList.Add("HL7ActionTypeObjectHL7PartnerMessage", new RelationInfo(
                            Factory, 
                            typeof(HL7PartnerMessage), 
                            typeof (HL7ActionTypeObject), 
                            "HL7PartnerMessageUid", 
                            "HL7PartnerMessageUid", 
                            Rule.None,
                            Rule.Cascade) );
            // HL7Message is the only child relation with Rule.None for both rules. This matches
            // the non-cascading delete rule that WriteRelations sets for it.
            relInfoList.Add("HL7MessageHL7PartnerMessage", new RelationInfo(
                            Factory, 
                            typeof(HL7PartnerMessage), 
                            typeof (HL7Message), 
                            "HL7PartnerMessageUid", 
                            "HL7PartnerMessageUid", 
                            Rule.None,
                            Rule.None) );
            relInfoList.Add("InterfaceMessageStructureHL7PartnerMessage", new RelationInfo(
                            Factory, 
                            typeof(HL7PartnerMessage), 
                            typeof (InterfaceMessageStructure), 
                            "HL7PartnerMessageUid", 
                            "HL7PartnerMessageUid", 
                            Rule.None,
                            Rule.Cascade) );
            relInfoList.Add("MessageBackfillQueueHL7PartnerMessage", new RelationInfo(
                            Factory, 
                            typeof(HL7PartnerMessage), 
                            typeof (MessageBackfillQueue), 
                            "HL7PartnerMessageUid", 
                            "HL7PartnerMessageUid", 
                            Rule.None,
                            Rule.Cascade) );
            relInfoList.Add("RelDpnGroupOrderActionHL7PartnerMessage", new RelationInfo(
                            Factory, 
                            typeof(HL7PartnerMessage), 
                            typeof (RelDpnGroupOrderAction), 
                            "HL7PartnerMessageUid", 
                            "HL7PartnerMessageUid", 
                            Rule.None,
                            Rule.Cascade) );
            return relInfoList;
        }
        /// <summary>
        /// Each call returns a new NewGuidPkInitializer for the HL7PartnerMessageUid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        #endregion
        #region DataSet methods
        /// <summary>
        /// Adds one DataColumn per entry in columns, in the same order, with CLR types that match
        /// GetPropertyType. DataColumn.AllowDBNull defaults to true, so every non-key column
        /// accepts DBNull at the DataTable level. Required fields are reported through IsRequired
        /// instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            col = table.Columns.Add("HL7PartnerMessageUid",typeof(Guid));
            // Unique, together with the PrimaryKey set at the end, makes this Guid the row
            // identity. A second row with the same value in one DataTable raises a constraint
            // error.
            col.Unique=true;
            col = table.Columns.Add("HL7PartnerUid",typeof(Guid));
            col = table.Columns.Add("Notes",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("Inactive",typeof(bool));
            col = table.Columns.Add("MessageType",typeof(string));
            col = table.Columns.Add("MessageEvent",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("SendFunction",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("Send",typeof(bool));
            col = table.Columns.Add("Receive",typeof(bool));
            col = table.Columns.Add("FieldMappingTable",typeof(string));
            col.AllowDBNull=true;
            // The DataTable holds this column as short, although GetPropertyTypeName reports
            // TINYINT; its precision of 3 comes from GetPropertyPrecision.
            col = table.Columns.Add("ElementStartPos",typeof(short));
            col.AllowDBNull=true;
            col = table.Columns.Add("ProcessorAQN",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("UserDefined",typeof(short));
            col = table.Columns.Add("LastModifiedDate",typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid",typeof(Guid));
            col.AllowDBNull=true;
            col = table.Columns.Add("OrderActionTemplateXml",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("FormEditAQN",typeof(string));
            col.AllowDBNull=true;
            // Must run after the key column exists, because the column is looked up by name.
            table.PrimaryKey = new DataColumn[] {table.Columns["HL7PartnerMessageUid"]};
        }
        /// <summary>
        /// Adds each DataSet relation only when no relation of that name exists yet and the other
        /// table is already in the DataSet. Repeated calls therefore add nothing new, and a
        /// relation whose other table is absent is skipped. table.DataSet must be set. Relation
        /// names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if (table.DataSet.Relations["HL7Partner*HL7PartnerMessage.HL7PartnerUid"] == null
                && table.DataSet.Tables.Contains("HL7Partner")) {
                // Both ends are looked up by table name, so this entity's table must be in the
                // DataSet under the name HL7PartnerMessage. The parent column comes first, which
                // makes HL7Partner the parent and this table the child.
                DataRelation rel = table.DataSet.Relations.Add("HL7Partner*HL7PartnerMessage.HL7PartnerUid",
                                                    table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], 
                                                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade means that deleting an HL7Partner row in the DataSet also deletes its
                // HL7PartnerMessage rows. UpdateRule None means a changed parent key is not copied
                // to the children.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["HL7PartnerMessage*HL7ActionTypeObject.HL7PartnerMessageUid"] == null
                && table.DataSet.Tables.Contains("HL7ActionTypeObject")) {
                // In this block and the blocks after it, HL7PartnerMessageUid is the parent column
                // and each other table is the child.
                DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*HL7ActionTypeObject.HL7PartnerMessageUid",
                                                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], 
                                                    table.DataSet.Tables["HL7ActionTypeObject"].Columns["HL7PartnerMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["HL7PartnerMessage*HL7Message.HL7PartnerMessageUid"] == null
                && table.DataSet.Tables.Contains("HL7Message")) {
                DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*HL7Message.HL7PartnerMessageUid",
                                                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], 
                                                    table.DataSet.Tables["HL7Message"].Columns["HL7PartnerMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Unlike the other child tables, HL7Message rows get no delete action when their
                // parent row is deleted in the DataSet.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["HL7PartnerMessage*InterfaceMessageStructure.HL7PartnerMessageUid"] == null
                && table.DataSet.Tables.Contains("InterfaceMessageStructure")) {
                DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*InterfaceMessageStructure.HL7PartnerMessageUid",
                                                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], 
                                                    table.DataSet.Tables["InterfaceMessageStructure"].Columns["HL7PartnerMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["HL7PartnerMessage*MessageBackfillQueue.HL7PartnerMessageUid"] == null
                && table.DataSet.Tables.Contains("MessageBackfillQueue")) {
                DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*MessageBackfillQueue.HL7PartnerMessageUid",
                                                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], 
                                                    table.DataSet.Tables["MessageBackfillQueue"].Columns["HL7PartnerMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["HL7PartnerMessage*RelDpnGroupOrderAction.HL7PartnerMessageUid"] == null
                && table.DataSet.Tables.Contains("RelDpnGroupOrderAction")) {
                DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*RelDpnGroupOrderAction.HL7PartnerMessageUid",
                                                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], 
                                                    table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["HL7PartnerMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        /// <summary>
        /// Performs a linear, case-sensitive search of columns. For example, "Notes" returns true
        /// and "notes" returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in Columns)
                if (col == propName) return true;
            return false;
        }
        /// <summary>
        /// Returns true for the eight columns that WriteBasicSchema leaves without
        /// AllowDBNull=true: the key, HL7PartnerUid, Inactive, MessageType, Send, Receive,
        /// UserDefined and LastModifiedDate. Any other name, including an unknown one, gives false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid": 
                return true;
            case "HL7PartnerUid": 
                return true;
            case "Inactive": 
                return true;
            case "MessageType": 
                return true;
            case "Send": 
                return true;
            case "Receive": 
                return true;
            case "UserDefined": 
                return true;
            case "LastModifiedDate": 
                return true;
            }
            return false;
        }
        /// <summary>
        /// No property is hidden; the switch has no cases, so every name gives false.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch (propName) {
            }
            return false;
        }
        /// <summary>
        /// Every name gives false, which is consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
            }
            return false;
        }
        /// <summary>
        /// Returns the length limit for the VARCHAR columns and -1 for anything else, including the
        /// TEXT and XML columns. For example, ProcessorAQN gives 512, FormEditAQN gives 1024 and
        /// Notes gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
            case "MessageType":
                return 50;
            case "MessageEvent":
                return 50;
            case "SendFunction":
                return 50;
            case "ProcessorAQN":
                return 512;
            case "FormEditAQN":
                return 1024;
            }
            return -1;
        }
        /// <summary>
        /// No property declares a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName){
            switch (propName) {
            }
            return -1;
        }
        /// <summary>
        /// Precision 3 is given only to the two columns typed TINYINT; every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName){
            switch (propName) {
            case "ElementStartPos":
                return 3;
            case "UserDefined":
                return 3;
            }
            return -1;
        }
        /// <summary>
        /// The LastModifiedDate case and the fallthrough both return DateTimeBehavior.None, so
        /// every name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
            case "LastModifiedDate":
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Maps each of the seventeen columns to its SQL type name. Unlike GetPropertyType, an
        /// unknown name throws ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid":
                return "UNIQUEIDENTIFIER";
            case "HL7PartnerUid":
                return "UNIQUEIDENTIFIER";
            case "Notes":
                return "TEXT";
            case "Inactive":
                return "BIT";
            case "MessageType":
                return "VARCHAR";
            case "MessageEvent":
                return "VARCHAR";
            case "SendFunction":
                return "VARCHAR";
            case "Send":
                return "BIT";
            case "Receive":
                return "BIT";
            case "FieldMappingTable":
                return "TEXT";
            case "ElementStartPos":
                return "TINYINT";
            case "ProcessorAQN":
                return "VARCHAR";
            case "UserDefined":
                return "TINYINT";
            case "LastModifiedDate":
                return "DATETIME";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "OrderActionTemplateXml":
                return "XML";
            case "FormEditAQN":
                return "VARCHAR";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Returns the CLR type of each column, matching the types WriteBasicSchema gives its
        /// DataColumns. OrderActionTemplateXml is a plain string here, although its SQL type is
        /// XML. Unknown names go to base.GetPropertyType.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid":
                return typeof(Guid);
            case "HL7PartnerUid":
                return typeof(Guid);
            case "Notes":
                return typeof(string);
            case "Inactive":
                return typeof(bool);
            case "MessageType":
                return typeof(string);
            case "MessageEvent":
                return typeof(string);
            case "SendFunction":
                return typeof(string);
            case "Send":
                return typeof(bool);
            case "Receive":
                return typeof(bool);
            case "FieldMappingTable":
                return typeof(string);
            case "ElementStartPos":
                return typeof(short);
            case "ProcessorAQN":
                return typeof(string);
            case "UserDefined":
                return typeof(short);
            case "LastModifiedDate":
                return typeof(DateTime);
            case "LastModifiedByUid":
                return typeof(Guid);
            case "OrderActionTemplateXml":
                return typeof(string);
            case "FormEditAQN":
                return typeof(string);
            }
            return base.GetPropertyType(propName);
        }
        /// <summary>
        /// Only HL7PartnerUid, the foreign key to HL7Partner, has a relation. Each call builds a
        /// new RelationInfo with the same arguments as the HL7Partner entry in GetRelationInfos,
        /// and any other name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
            case "HL7PartnerUid":
                return new RelationInfo(Factory, 
                            typeof(HL7Partner), 
                            typeof(HL7PartnerMessage), 
                            "HL7PartnerUid", 
                            "HL7PartnerUid");
            }
            return null;
        }
        /// <summary>
        /// The switch has no cases, so every call throws ApplicationException, including a call for
        /// OrderActionTemplateXml.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
    #region HL7PartnerMessageViewBase
    /// <summary>
    /// Summary description for HL7PartnerMessageViewBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class HL7PartnerMessageViewBase : EntityObject<HL7PartnerMessageView> {
        /// <summary>
        /// Wraps a view row held in the given context; the properties below read from that row on
        /// each access and have no setters. The assignment reads IsCreated and discards the value,
        /// so only the getter's own work takes effect at construction.
        /// </summary>
        public HL7PartnerMessageViewBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){
            bool dummyVariable = IsCreated;
        }
        /// <summary>
        /// The Boolean passed to GetRowValue is false here, and it is true only for Inactive,
        /// MessageType and UserDefined.
        /// </summary>
        public virtual Guid HL7PartnerMessageUid { 
            get { return GetRowValue<Guid>("HL7PartnerMessageUid", false); }
        }
        public virtual Guid HL7PartnerUid { 
            get { return GetRowValue<Guid>("HL7PartnerUid", false); }
        }
        /// <summary>
        /// Name exists only in the view; the HL7PartnerMessage table map has no such column.
        /// </summary>
        public virtual string Name { 
            get { return GetRowValue<string>("Name", false); }
        }
        public virtual string Notes { 
            get { return GetRowValue<string>("Notes", false); }
        }
        public virtual bool Inactive { 
            get { return GetRowValue<bool>("Inactive", true); }
        }
        public virtual string MessageType { 
            get { return GetRowValue<string>("MessageType", true); }
        }
        public virtual string MessageEvent { 
            get { return GetRowValue<string>("MessageEvent", false); }
        }
        public virtual short UserDefined { 
            get { return GetRowValue<short>("UserDefined", true); }
        }
        /// <summary>
        /// Reports whether the row holds DBNull for one of the eight view columns, reading it under
        /// the context's read lock for the view's table name. Any other name returns false without
        /// reading the row.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName) {
                case "HL7PartnerMessageUid":
                    return Row["HL7PartnerMessageUid"] == DBNull.Value;
                case "HL7PartnerUid":
                    return Row["HL7PartnerUid"] == DBNull.Value;
                case "Name":
                    return Row["Name"] == DBNull.Value;
                case "Notes":
                    return Row["Notes"] == DBNull.Value;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value;
                case "MessageType":
                    return Row["MessageType"] == DBNull.Value;
                case "MessageEvent":
                    return Row["MessageEvent"] == DBNull.Value;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value;
                }
                return false;
            } );
        }
        /// <summary>
        /// True only when all five columns that the view map marks as required are non-DBNull;
        /// Name, Notes and MessageEvent may be DBNull. For example, a row whose MessageType is
        /// DBNull gives false even if every other column is set.
        /// </summary>
        public override bool IsComplete {
            get {
                return (Row["HL7PartnerMessageUid"] != DBNull.Value) 
                    && (Row["HL7PartnerUid"] != DBNull.Value) 
                    && (Row["Inactive"] != DBNull.Value) 
                    && (Row["MessageType"] != DBNull.Value) 
                    && (Row["UserDefined"] != DBNull.Value) 
                    ;
            }
        }
        /// <summary>
        /// Returns the value of a view column, boxed, by name. For the six columns checked here,
        /// DBNull becomes null, so the typed getters are never called on DBNull. The two Guid
        /// columns are returned without that check. Names outside the view go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid":
                return HL7PartnerMessageUid;
            case "HL7PartnerUid":
                return HL7PartnerUid;
            case "Name":
                if (Row["Name"] == DBNull.Value)
                    return null;
                return Name;
            case "Notes":
                if (Row["Notes"] == DBNull.Value)
                    return null;
                return Notes;
            case "Inactive":
                if (Row["Inactive"] == DBNull.Value)
                    return null;
                return Inactive;
            case "MessageType":
                if (Row["MessageType"] == DBNull.Value)
                    return null;
                return MessageType;
            case "MessageEvent":
                if (Row["MessageEvent"] == DBNull.Value)
                    return null;
                return MessageEvent;
            case "UserDefined":
                if (Row["UserDefined"] == DBNull.Value)
                    return null;
                return UserDefined;
            }
            return base.GetProperty(propName);
        }
    }
    #endregion
    /// <summary>
    /// Summary description for HL7PartnerMessageViewMap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7PartnerMessageViewMap : EntityMap {
        /// <summary>
        /// Metadata for the HL7PartnerMessageView view. CreateEntityList builds a typed list of
        /// view objects, which is empty when the input is null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<HL7PartnerMessageView> eoList = new EntityObjectList<HL7PartnerMessageView>();
            if (list != null) {
                eoList.AddRange(list);
            }
            return eoList;
        }
        #region EntityMap properties
        public override System.Type ObjectType {
            get { return typeof(HL7PartnerMessageView); }
        }
        public override System.Type ObjectTypeList {
            get { return typeof(EntityObjectList<HL7PartnerMessageView>); }
        }
        /// <summary>
        /// This name is the view's table name in the DataSet and the key that IsDBNullValue uses
        /// for its read lock.
        /// </summary>
        public override string TableName {
            get { return "HL7PartnerMessageView"; }
        }
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        /// <summary>
        /// The single Guid key matches the one value that the factory's FindObject and
        /// ReplaceObject pass as key values.
        /// </summary>
        private static readonly string[] pkcolumns = new String[]{"HL7PartnerMessageUid"};
        public override string[] Columns {
            get { return columns; }
        }
        /// <summary>
        /// Holds eight columns: the table's key, HL7PartnerUid, Notes, Inactive, MessageType,
        /// MessageEvent and UserDefined, plus Name, which the table map does not have.
        /// </summary>
        private static readonly string[] columns = new String[]{"HL7PartnerMessageUid", "HL7PartnerUid", "Name", "Notes", "Inactive", "MessageType", "MessageEvent", "UserDefined"};
        public override string[] Attributes {
            get { return attributes; }
        }
        private static readonly string[] attributes = new String[]{"HL7PartnerMessageUid", "HL7PartnerUid", "Name", "Notes", "Inactive", "MessageType", "MessageEvent", "UserDefined"};
        public override string[] Relations {
            get { return relations; }
        }
        /// <summary>
        /// The view has no relations, so GetRelationInfos returns an empty Hashtable and
        /// GetPropertyRelationInfo returns null.
        /// </summary>
        private static readonly string[] relations = new String[0];
        private static readonly string[] uniqueindexes = new String[0];
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        private static readonly string[] largeProperties = new String[0];
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<Object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        /// <summary>
        /// Marked as a view, unlike HL7PartnerMessageMap; the custom insert, update and delete
        /// command flags are still false.
        /// </summary>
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
        public override string DatabaseSuffix {
            get { return ""; }
        }
        public override string ClassMapColumn {
            get { return null; }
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
        #endregion
        #region EntityMap methods
        /// <summary>
        /// Capacity 0 matches the empty relations array, and each call returns a new empty table.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary relInfoList = new System.Collections.Hashtable(0);
            return relInfoList;
        }
        /// <summary>
        /// Uses the same Guid key initializer as the table map.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        #endregion
        #region DataSet methods
        /// <summary>
        /// Follows the same pattern as the table map's schema: one DataColumn per view column, in
        /// columns order, with the key made unique and primary. Only Name, Notes and MessageEvent
        /// get an explicit AllowDBNull.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            col = table.Columns.Add("HL7PartnerMessageUid",typeof(Guid));
            col.Unique=true;
            col = table.Columns.Add("HL7PartnerUid",typeof(Guid));
            col = table.Columns.Add("Name",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("Notes",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("Inactive",typeof(bool));
            col = table.Columns.Add("MessageType",typeof(string));
            col = table.Columns.Add("MessageEvent",typeof(string));
            col.AllowDBNull=true;
            col = table.Columns.Add("UserDefined",typeof(short));
            table.PrimaryKey = new DataColumn[] {table.Columns["HL7PartnerMessageUid"]};
        }
        public override bool HasColumn(string propName) {
            foreach (string col in Columns)
                if (col == propName) return true;
            return false;
        }
        /// <summary>
        /// The five required columns are the same five that IsComplete in HL7PartnerMessageViewBase
        /// checks.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid": 
                return true;
            case "HL7PartnerUid": 
                return true;
            case "Inactive": 
                return true;
            case "MessageType": 
                return true;
            case "UserDefined": 
                return true;
            }
            return false;
        }
        public override bool IsHidden(string propName) {
            switch (propName) {
            }
            return false;
        }
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
            }
            return false;
        }
        /// <summary>
        /// Name allows 151 characters, and MessageType and MessageEvent keep the table's limit of
        /// 50; any other name gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
            case "Name":
                return 151;
            case "MessageType":
                return 50;
            case "MessageEvent":
                return 50;
            }
            return -1;
        }
        public override int GetPropertyScale(string propName){
            switch (propName) {
            }
            return -1;
        }
        /// <summary>
        /// Only UserDefined has precision 3 here, because ElementStartPos is not a view column.
        /// </summary>
        public override int GetPropertyPrecision(string propName){
            switch (propName) {
            case "UserDefined":
                return 3;
            }
            return -1;
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Uses the same SQL type names as the table for shared columns, plus VARCHAR for Name. An
        /// unknown name throws ApplicationException, while GetPropertyType defers to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid":
                return "UNIQUEIDENTIFIER";
            case "HL7PartnerUid":
                return "UNIQUEIDENTIFIER";
            case "Name":
                return "VARCHAR";
            case "Notes":
                return "TEXT";
            case "Inactive":
                return "BIT";
            case "MessageType":
                return "VARCHAR";
            case "MessageEvent":
                return "VARCHAR";
            case "UserDefined":
                return "TINYINT";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Returns CLR types matching WriteBasicSchema above; names outside the view go to
        /// base.GetPropertyType.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
            case "HL7PartnerMessageUid":
                return typeof(Guid);
            case "HL7PartnerUid":
                return typeof(Guid);
            case "Name":
                return typeof(string);
            case "Notes":
                return typeof(string);
            case "Inactive":
                return typeof(bool);
            case "MessageType":
                return typeof(string);
            case "MessageEvent":
                return typeof(string);
            case "UserDefined":
                return typeof(short);
            }
            return base.GetPropertyType(propName);
        }
        /// <summary>
        /// The view has no relations, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
            }
            return null;
        }
        /// <summary>
        /// No view column is listed, so every call throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
    #region HL7PartnerMessageViewRelation
    /// <summary>
    /// Summary description for HL7PartnerMessageViewRelation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7PartnerMessageViewRelation : ObjectRelationBase<HL7PartnerMessageView> {
        /// <summary>
        /// A typed relation from an entity object to its HL7PartnerMessageView objects under a
        /// named relation. The second constructor also passes update and delete rules to the base
        /// class.
        /// </summary>
        public HL7PartnerMessageViewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public HL7PartnerMessageViewRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        /// <summary>
        /// Creates a new list through the context's factory, then has the base class fill it with
        /// the related objects and make it read-only.
        /// </summary>
        public IEntityObjectList<HL7PartnerMessageView> GetReadOnlyList() {
            IEntityObjectList<HL7PartnerMessageView> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessageView>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Each GetSortedList overload creates a new list and has the base class copy and sort into
        /// it, by one property name, by several names, or by a comparer.
        /// </summary>
        public IEntityObjectList<HL7PartnerMessageView> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<HL7PartnerMessageView> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessageView>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<HL7PartnerMessageView> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<HL7PartnerMessageView> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessageView>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<HL7PartnerMessageView> GetSortedList(IComparer comparer) {
            IEntityObjectList<HL7PartnerMessageView> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessageView>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find so that it returns the typed list. The cast throws
        /// InvalidCastException if the base result is not that list type.
        /// </summary>
        public new IEntityObjectList<HL7PartnerMessageView> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<HL7PartnerMessageView>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
    #region HL7PartnerMessageViewFactory
    /// <summary>
    /// Summary description for HL7PartnerMessageViewFactory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7PartnerMessageViewFactory : ObjectFactoryView<HL7PartnerMessageView> {
        /// <summary>
        /// Gives typed access to HL7PartnerMessageView objects through the given context.
        /// </summary>
        public HL7PartnerMessageViewFactory(ObjectContext context) : base(context) {}
        /// <summary>
        /// Reloads the view object whose key is the given Guid, passing that Guid as the single key
        /// value.
        /// </summary>
        public HL7PartnerMessageView ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {arg0 });
        }
        /// <summary>
        /// Looks up a view object by the same single Guid key through base.FindObject.
        /// </summary>
        public HL7PartnerMessageView FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {arg0 });
        }
        public IEntityObjectList<HL7PartnerMessageView> Find(Qualifier q) {
            return base.Find(q);
        }
        /// <summary>
        /// Formats the qualifier string with the parameters first, then runs the same query path as
        /// Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<HL7PartnerMessageView> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with args and casts the result to a list of view
        /// objects.
        /// </summary>
        public IEntityObjectList<HL7PartnerMessageView> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<HL7PartnerMessageView>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Returns every view object, cast to the typed list.
        /// </summary>
        public IEntityObjectList<HL7PartnerMessageView> FindAllObjects() {
            return (IEntityObjectList<HL7PartnerMessageView>)base.FindAllObjects();
        }
        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than through
        /// the factory's base class.
        /// </summary>
        public IEntityObjectList<HL7PartnerMessageView> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<HL7PartnerMessageView>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion
}
