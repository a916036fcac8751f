/*
 * Describes the MessagePatientReferral table to the entity framework: its six columns, Guid key,
 * value types, database type names, required and UTC flags, and its two relations.
 * WriteBasicSchema builds the DataTable columns and primary key, and WriteRelations then links
 * this table to the Message and PatientReferral tables in the same DataSet. WriteRelations looks
 * up this table's columns by name, so it works only after the schema has been written and only
 * when the table belongs to a DataSet. The static arrays and dictionaries are shared by every
 * instance and handed out without copying, so callers must treat them as read-only.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MessagePatientReferralMap : EntityMap
    {
        /// <summary>
        /// The returned list is typed for MessagePatientReferral, the same type that ObjectTypeList
        /// reports.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MessagePatientReferral> newlist = new EntityObjectList<MessagePatientReferral>();
            // A null source yields an empty list rather than an error.
            if (list != null)
                newlist.AddRange(list);
            return newlist;
        }

        public override Type ObjectType
        {
            get { return typeof(MessagePatientReferral); }
        }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<MessagePatientReferral>); } }
        /// <summary>
        /// The entity class uses this name as the key for its read and write locks, and
        /// WriteRelations looks the table up under the same literal, so the two must stay equal.
        /// </summary>
        public override string TableName { get { return "MessagePatientReferral"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// The single-column key must stay in step with the DataTable primary key set in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "MessageUid" };
        /// <summary>
        /// Columns and attributes list the same six names in the same order, and HasColumn checks
        /// only this array.
        /// </summary>
        private static readonly String[] columns = new String[] { "MessageUid", "MessageXml", "LastModifiedByUid", "LastModifiedDate", "Note", "PatientReferralUid" };
        private static readonly String[] attributes = new String[] { "MessageUid", "MessageXml", "LastModifiedByUid", "LastModifiedDate", "Note", "PatientReferralUid" };
        /// <summary>
        /// Each name here is also a key of the table built by GetRelationInfos, which the entity
        /// constructor looks up by name. The Message entry lists this type first and the
        /// PatientReferral entry lists it second, the same parent and child order that
        /// WriteRelations uses.
        /// </summary>
        private static readonly String[] relations = new String[] { "Message", "PatientReferral" };
        /// <summary>
        /// With no unique indexes declared, GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly String[] uniqueindexes = new String[] { };
        private static readonly String[] largeProperties = new String[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns this null and ClassMapColumn also returns null, so callers reading
        /// either must allow for null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        // Mapping
        protected override IDictionary GetRelationInfos() { Hashtable relationInfos = new Hashtable(2); relationInfos.Add("Message", new RelationInfo(Factory, typeof(MessagePatientReferral), typeof(Message), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.Cascade)); relationInfos.Add("PatientReferral", new RelationInfo(Factory, typeof(PatientReferral), typeof(MessagePatientReferral), "PatientReferralUid", "PatientReferralUid")); return relationInfos; }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        protected override void WriteBasicSchema(DataTable table)
        {
            // The one variable is reused for every column, so each Unique or AllowDBNull setting
            // applies to the column added just before it.
            DataColumn column;
            // MessageUid is both unique and the primary key; LastModifiedDate is the only other
            // column without AllowDBNull, in line with IsRequired.
            column = table.Columns.Add("MessageUid", typeof(System.Guid)); column.Unique = true; column = table.Columns.Add("MessageXml", typeof(System.String)); column.AllowDBNull = true; column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true; column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); column = table.Columns.Add("Note", typeof(System.String)); column.AllowDBNull = true; column = table.Columns.Add("PatientReferralUid", typeof(System.Guid)); column.AllowDBNull = true; table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] }; }

        protected override void WriteRelations(DataTable table)
        {
            // Relation names take the form parent table, an asterisk, child table, a dot and the
            // linking column. The lookup by that exact name is what lets repeated calls skip a
            // relation that already exists.
            DataRelation rel;
            // Relations are created only if absent and the other table is loaded, so calling this
            // repeatedly or before the related table exists is harmless.
            rel = table.DataSet.Relations["MessagePatientReferral*Message.MessageUid"]; 
            // Here this table is the parent, so deleting a MessagePatientReferral row cascades to
            // Message rows in the DataSet.
            if (rel == null && table.DataSet.Tables.Contains("Message")) { rel = table.DataSet.Relations.Add("MessagePatientReferral*Message.MessageUid", table.DataSet.Tables["MessagePatientReferral"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]); rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade; }
            rel = table.DataSet.Relations["PatientReferral*MessagePatientReferral.PatientReferralUid"]; 
            // PatientReferral is the parent here, and deleting it is not cascaded to this table.
            if (rel == null && table.DataSet.Tables.Contains("PatientReferral")) { rel = table.DataSet.Relations.Add("PatientReferral*MessagePatientReferral.PatientReferralUid", table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"], table.DataSet.Tables["MessagePatientReferral"].Columns["PatientReferralUid"]); rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; }
        }
        /// <summary>
        /// The scan uses ordinal, case-sensitive equality, so "messageuid" returns false. A null
        /// name also returns false, since no entry in the array is null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        /// <summary>
        /// Only the key and the modified date are required, matching the schema nullability.
        /// </summary>
        public override bool IsRequired(string propName) { switch (propName) { case "MessageUid": return true; case "LastModifiedDate": return true; default: return false; } }
        /// <summary>
        /// No property is hidden or large, which matches the empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName) { return false; }
        public override bool IsLargeProperty(string propName) { return false; }

        /// <summary>
        /// Every name, known or unknown, gets -1 from this method and from GetPropertyScale and
        /// GetPropertyPrecision.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) { return -1; }

        public override int GetPropertyScale(string propName) { return -1; }

        public override int GetPropertyPrecision(string propName) { return -1; }

        /// <summary>
        /// Only LastModifiedDate is stored as UTC, which the property accessors depend on.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { if (propName == "LastModifiedDate") return DateTimeBehavior.Utc; return DateTimeBehavior.None; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// An unknown name throws here, whereas GetPropertyType defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) { switch (propName) { case "MessageUid": return "UNIQUEIDENTIFIER"; case "MessageXml": return "XML"; case "LastModifiedByUid": return "UNIQUEIDENTIFIER"; case "LastModifiedDate": return "DATETIME"; case "Note": return "TEXT"; case "PatientReferralUid": return "UNIQUEIDENTIFIER"; default: throw new System.ApplicationException("Unable to find property " + propName); } }
        /// <summary>
        /// The names and types match the columns added in WriteBasicSchema. For example,
        /// "LastModifiedDate" gives DateTime here and "DATETIME" from GetPropertyTypeName, while
        /// "Message" is not listed and is passed to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName) { switch (propName) { case "MessageUid": return typeof(System.Guid); case "MessageXml": return typeof(System.String); case "LastModifiedByUid": return typeof(System.Guid); case "LastModifiedDate": return typeof(System.DateTime); case "Note": return typeof(System.String); case "PatientReferralUid": return typeof(System.Guid); default: return base.GetPropertyType(propName); } }
        /// <summary>
        /// Only PatientReferralUid yields relation info; MessageUid returns null even though the
        /// Message relation uses it. A new RelationInfo is built on every call, with the same
        /// arguments as the PatientReferral entry of GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) { if (propName == "PatientReferralUid") return new RelationInfo(Factory, typeof(PatientReferral), typeof(MessagePatientReferral), "PatientReferralUid", "PatientReferralUid"); return null; }

        #region XmlUtil

        /// <summary>
        /// Every name throws because no property has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) { switch (propName) { default: throw new System.ApplicationException("Unable to find property " + propName); } }
        #endregion

    }
}
