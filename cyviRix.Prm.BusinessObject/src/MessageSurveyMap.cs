/*
 * Describes the MessageSurvey table to the entity framework: seven columns keyed by the single
 * Guid column MessageUid, their CLR and SQL type names, which columns are required, and one
 * relation to Message joined on MessageUid. The same column names recur in the columns and
 * attributes arrays, WriteBasicSchema, GetPropertyType, GetPropertyTypeName and IsRequired, so a
 * column added or renamed in one place must be changed in all of them. GetRelationInfos and
 * WriteRelations describe the same Message link with the same rules, the first for the entity
 * layer and the second as an ADO.NET DataRelation.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region MessageSurveyMap

    /// <summary>
    /// Holds no per-instance state; the array getters hand out static arrays shared by every
    /// instance, so a caller that writes into one changes it for all maps.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageSurveyMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise every item is copied
        /// into a new EntityObjectList of MessageSurvey.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MessageSurvey> aList = new EntityObjectList<MessageSurvey>();
            if ( list != null ) { aList.AddRange(list); }
            return aList;
        }

        public override System.Type ObjectType
        {
            get { return typeof(MessageSurvey); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<MessageSurvey>); }
        }

        public override string TableName
        {
            get { return "MessageSurvey"; }
        }

        private static readonly string[] pkcolumns = new string[] { "MessageUid" };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Same seven names, in the same order, as attributes; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "MessageUid", "MessageXml", "CompleteHtml", "CompleteRequest", "LastModifiedByUid", "LastModifiedDate", "LastReadByPortalDate" };
        public override string[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = new string[] { "MessageUid", "MessageXml", "CompleteHtml", "CompleteRequest", "LastModifiedByUid", "LastModifiedDate", "LastReadByPortalDate" };
        public override string[] Attributes
        {
            get { return attributes; }
        }

        private static readonly string[] relations = new string[] { "Message" };
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// There are no unique indexes besides the primary key, so GetUniqueIndexColumns returns
        /// null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        private static readonly string[] largeProperties = new string[0];
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity one for the single Message entry, whose key matches the name in the
            // relations array.
            IDictionary relations = new System.Collections.Hashtable(1);

            // MessageUid on both sides, with Rule.None on update and Rule.Cascade on delete, the
            // same rules WriteRelations puts on the DataRelation.
            relations.Add("Message", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.MessageSurvey), typeof(cyviRix.Prm.BusinessObject.Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));

            return relations;
        }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            // Setting table.PrimaryKey below also makes this column unique and non-nullable under
            // ADO.NET rules, so the explicit Unique flag repeats that.
            column = table.Columns.Add("MessageUid", typeof(System.Guid));
            column.Unique = true;

            column = table.Columns.Add("MessageXml", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("CompleteHtml", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("CompleteRequest", typeof(short));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;

            // AllowDBNull is not set, so it keeps the ADO.NET default of true in this DataTable
            // even though IsRequired reports LastModifiedDate as required.
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            column = table.Columns.Add("LastReadByPortalDate", typeof(System.DateTime));
            column.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // Skips the work when a relation with this name already exists, since
            // DataRelationCollection.Add throws on a duplicate name, and when the DataSet has no
            // Message table, so a later call after Message is added can still create the link. The
            // table must belong to a DataSet that holds it under the name MessageSurvey.
            if ( table.DataSet.Relations["MessageSurvey*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message") )
            {
                // MessageSurvey.MessageUid is the parent column and Message.MessageUid the child,
                // so deleting a MessageSurvey row deletes the Message rows with the same
                // MessageUid, while Rule.None takes no action on them when the key changes.
                DataRelation relation = table.DataSet.Relations.Add("MessageSurvey*Message.MessageUid", table.DataSet.Tables["MessageSurvey"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the seven column names: "MessageUid" is found,
        /// while "messageuid" or the relation name "Message" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach ( string col in columns )
                if ( col == propName )
                    return true;
            return false;
        }

        /// <summary>
        /// Only MessageUid and LastModifiedDate are required; any other name, including unknown
        /// ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch ( propName )
            {
                case "MessageUid": return true;
                case "LastModifiedDate": return true;
            }
            return false;
        }

        public override bool IsHidden(string propName) { return false; }

        public override bool IsLargeProperty(string propName) { return false; }

        public override int GetPropertyMaxSize(string propName) { return -1; }

        public override int GetPropertyScale(string propName) { return -1; }

        /// <summary>
        /// Returns 3 for CompleteRequest and -1 for every other name, the same -1 that
        /// GetPropertyMaxSize and GetPropertyScale return for all properties.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            if ( propName == "CompleteRequest" ) return 3; return -1;
        }

        /// <summary>
        /// Both date columns are Local; every other name, known or not, gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if ( propName == "LastModifiedDate" ) return DateTimeBehavior.Local;
            if ( propName == "LastReadByPortalDate" ) return DateTimeBehavior.Local;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names throw an ApplicationException here, while GetPropertyType falls back to
        /// the base class; CompleteRequest is TINYINT here but short in GetPropertyType and in the
        /// DataTable schema.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch ( propName )
            {
                case "MessageUid": return "UNIQUEIDENTIFIER";
                case "MessageXml": return "TEXT";
                case "CompleteHtml": return "TEXT";
                case "CompleteRequest": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastReadByPortalDate": return "DATETIME";
            }
            throw new ApplicationException($"Unable to find property {propName}");
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch ( propName )
            {
                case "MessageUid": return typeof(System.Guid);
                case "MessageXml": return typeof(string);
                case "CompleteHtml": return typeof(string);
                case "CompleteRequest": return typeof(short);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastReadByPortalDate": return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException($"Unable to find property {propName}");
        }

    }
    #endregion
}
