/*
 * Describes the MessageeRxEligibility table to the entity framework: its columns, key, .NET and
 * SQL types, required fields and relations. The static arrays at the bottom back the Columns,
 * Attributes and Relations properties, and the per-property switch methods answer metadata
 * questions by column name. GetRelationInfos builds relation objects from Factory.
 * WriteBasicSchema and WriteRelations shape an ADO.NET DataTable and its DataSet relations;
 * WriteRelations reads table.DataSet, so the table must already belong to a DataSet. MessageUid is
 * both the primary key and the column linking this table to Message.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
    using System.Collections.Generic;
	using System.Collections.Specialized;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	using System.Diagnostics.CodeAnalysis;
    [ExcludeFromCodeCoverage]
    public class MessageeRxEligibilityMap : EntityMap
    {
        #region Constructor

        public MessageeRxEligibilityMap()
        {
        }

        #endregion // Constructor

        #region IEntityMap Implementation

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty typed list rather than null.
            var eol = new EntityObjectList<MessageeRxEligibility>();
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        public override Type ObjectType
        {
            get { return typeof (MessageeRxEligibility); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof (EntityObjectList<MessageeRxEligibility>); }
        }

        public override string TableName
        {
            // WriteRelations looks this same name up in table.DataSet.Tables, so the two must stay
            // in step.
            get { return "MessageeRxEligibility"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<Object, Type> ClassMaps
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

        public override String DatabaseSuffix
        {
            // Empty, so no suffix is added for this table.
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            // No class map column is defined, consistent with the null classMaps field.
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for every name; UniqueIndexes is empty, so there is no index to look
            // up.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Capacity 3 matches the three relations added below.
            IDictionary relations = new Hashtable(3);
            // The first type in each RelationInfo is the parent table and the second the child
            // holding the named column, so here MessageeRxEligibility carries
            // eRxEligibilityOutboundUid as a foreign key.
            relations.Add("eRxEligibilityOutbound",
                          new RelationInfo(Factory, (typeof (eRxEligibilityOutbound)), (typeof (MessageeRxEligibility)), "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid"));
            relations.Add("eRxInbound",
                          new RelationInfo(Factory, (typeof (eRxInbound)), (typeof (MessageeRxEligibility)), "eRxInboundUid", "eRxInboundUid"));
            // The direction reverses for Message: MessageeRxEligibility is the parent, both sides
            // join on MessageUid, and the delete rule is Cascade, as in the DataRelation written
            // in WriteRelations.
            relations.Add("Message",
                          new RelationInfo(Factory, (typeof (MessageeRxEligibility)), (typeof (Message)), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
            return relations;
        }

        // Defines what IPkInitializer is used for this object.
        public override IPkInitializer GetPkInitializer()
        {
            // New objects take their key from the NewGuidPkInitializer returned here.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            // MessageUid is only marked unique here; the PrimaryKey assignment at the end also
            // makes it non-nullable.
            column = table.Columns.Add("MessageUid", typeof (System.Guid));
            column.Unique = true;

            column = table.Columns.Add("Body", typeof (System.String));
            column.AllowDBNull = true;

            column = table.Columns.Add("eRxEligibilityOutboundUid", typeof (System.Guid));
            column.AllowDBNull = true;

            column = table.Columns.Add("eRxInboundUid", typeof (System.Guid));
            column.AllowDBNull = true;

            // Unlike its neighbours, this column sets no AllowDBNull and keeps the DataColumn
            // default; IsRequired is what reports it as required.
            column = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));

            column = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
            column.AllowDBNull = true;

            // Must run after the MessageUid column has been added, since the lookup by name would
            // otherwise fail.
            table.PrimaryKey = new DataColumn[] {table.Columns["MessageUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            // Each relation is added at most once per DataSet, checked by its name, and only if
            // the parent table is already present; if this table is written before its parent, the
            // relation is skipped in this call.
            if (table.DataSet.Relations["eRxEligibilityOutbound*MessageeRxEligibility.eRxEligibilityOutboundUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
            {
                relation = table.DataSet.Relations.Add("eRxEligibilityOutbound*MessageeRxEligibility.eRxEligibilityOutboundUid", table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxEligibilityOutboundUid"], table.DataSet.Tables["MessageeRxEligibility"].Columns["eRxEligibilityOutboundUid"]);
                // Rule.None means the DataSet does not carry parent key changes or parent
                // deletions into this table.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
                
                
                
            }
            if (table.DataSet.Relations["eRxInbound*MessageeRxEligibility.eRxInboundUid"] == null && table.DataSet.Tables.Contains("eRxInbound"))
            {
                relation = table.DataSet.Relations.Add("eRxInbound*MessageeRxEligibility.eRxInboundUid", table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"], table.DataSet.Tables["MessageeRxEligibility"].Columns["eRxInboundUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
                
                
                
            }
            // Here this table is the parent and Message the child, so deleting a
            // MessageeRxEligibility row in the DataSet cascades to the Message row with the same
            // MessageUid.
            if (table.DataSet.Relations["MessageeRxEligibility*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                relation = table.DataSet.Relations.Add("MessageeRxEligibility*Message.MessageUid", table.DataSet.Tables["MessageeRxEligibility"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                
                
                
            }
        }

        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive scan over the six column names: "Body" returns true, "body"
            // returns false.
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Only MessageUid and LastModifiedDate are required; every other name, unknown ones
            // included, returns false.
            switch (propName)
            {
                case "MessageUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
        {
            // Every branch returns -1, so known and unknown names report the same value.
            switch (propName)
            {
                case "MessageUid":
                    return -1;
                case "Body":
                    return -1;
                case "eRxEligibilityOutboundUid":
                    return -1;
                case "eRxInboundUid":
                    return -1;
                case "LastModifiedDate":
                    return -1;
                case "LastModifiedByUid":
                    return -1;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            // Same pattern as GetPropertyMaxSize: -1 for every name.
            switch (propName)
            {
                case "MessageUid":
                    return -1;
                case "Body":
                    return -1;
                case "eRxEligibilityOutboundUid":
                    return -1;
                case "eRxInboundUid":
                    return -1;
                case "LastModifiedDate":
                    return -1;
                case "LastModifiedByUid":
                    return -1;
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            // Same pattern again: -1 for every name.
            switch (propName)
            {
                case "MessageUid":
                    return -1;
                case "Body":
                    return -1;
                case "eRxEligibilityOutboundUid":
                    return -1;
                case "eRxInboundUid":
                    return -1;
                case "LastModifiedDate":
                    return -1;
                case "LastModifiedByUid":
                    return -1;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is flagged Utc; all other names, known or not, get None.
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.Utc;

            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw an ApplicationException here, whereas GetPropertyType passes
            // them to the base.
            switch (propName)
            {
                case "MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "Body":
                    return "TEXT";
                case "eRxEligibilityOutboundUid":
                    return "UNIQUEIDENTIFIER";
                case "eRxInboundUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }


        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "MessageUid":
                    return typeof (System.Guid);
                case "Body":
                    return typeof (System.String);
                case "eRxEligibilityOutboundUid":
                    return typeof (System.Guid);
                case "eRxInboundUid":
                    return typeof (System.Guid);
                case "LastModifiedDate":
                    return typeof (System.DateTime);
                case "LastModifiedByUid":
                    return typeof (System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }


        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the two foreign-key columns resolve, built as in GetRelationInfos; MessageUid
            // returns null like any other name, even though it links to Message.
            if (propName == "eRxEligibilityOutboundUid")
            {
                return new RelationInfo(Factory, (typeof (eRxEligibilityOutbound)), (typeof (MessageeRxEligibility)), "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid");
            }
            if (propName == "eRxInboundUid")
            {
                return new RelationInfo(Factory, (typeof (eRxInbound)), (typeof (MessageeRxEligibility)), "eRxInboundUid", "eRxInboundUid");
            }
            return null;
        }


        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, so this map supplies no XML root names.
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion // IEntityMap Implementation

        #region Protected Variables

        /// <summary>
        /// These static arrays are shared by every instance and returned as-is by the properties
        /// above, so callers must treat them as read-only.
        /// </summary>
        private static readonly string[] pkcolumns = {"MessageUid"};
        /// <summary>
        /// columns and attributes list the same six names in the order WriteBasicSchema adds them.
        /// </summary>
        private static readonly string[] columns = {"MessageUid", "Body", "eRxEligibilityOutboundUid", "eRxInboundUid", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = {"MessageUid", "Body", "eRxEligibilityOutboundUid", "eRxInboundUid", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = {"eRxEligibilityOutbound", "eRxInbound", "Message"};

        private static readonly string[] uniqueindexes = {};
        private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, and returned unchanged by ClassMaps.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion // Protected Variables
    }
}
