/*
 * Describes the ListeRxMessageType table to the Neo entity-mapping base class, built from static
 * name arrays and switch-based lookups keyed by property name. The property overrides hand out the
 * static arrays directly. The per-name methods report whether a value is required, its size,
 * precision, SQL type name, CLR type and date handling. WriteBasicSchema builds the ADO.NET
 * columns and primary key for an in-memory DataTable. WriteRelations then links that table to five
 * child tables on eRxMessageTypeUid. That step needs the table to sit in a DataSet under the name
 * ListeRxMessageType with its key column already added. GetRelationInfos describes the same five
 * links to the framework.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Data;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxMessageTypeMap : Neo.Framework.EntityMap
    {
		/// <summary>
		/// Single-column key; it names the same column that WriteBasicSchema makes the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = { "eRxMessageTypeUid" };
        /// <summary>
        /// Property names equal column names here, since this array and attributes hold the same
        /// eleven entries in the same order; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = {
            "eRxMessageTypeUid",
            "ExternalID",
            "Name",
            "Tag",
            "TransactionType",
            "ProcessInboundAQN",
            "OutboundGeneratorAQN",
            "LastModifiedDate",
            "LastModifiedByUid",
            "UserDefined",
            "RestrictTo"
		};
        private static readonly string[] attributes = {
            "eRxMessageTypeUid",
            "ExternalID",
            "Name",
            "Tag",
            "TransactionType",
            "ProcessInboundAQN",
            "OutboundGeneratorAQN",
            "LastModifiedDate",
            "LastModifiedByUid",
            "UserDefined",
            "RestrictTo"
		};
        /// <summary>
        /// These five names must match the keys added in GetRelationInfos, one entry per child
        /// table.
        /// </summary>
        private static readonly string[] relations = {
            "eRxEligibilityOutboundeRxMessageType",
            "eRxInboundeRxMessageType",
            "eRxMedicationHistoryOutboundeRxMessageType",
            "eRxOutboundeRxMessageType",
            "eRxPRVBRDOutboundeRxMessageType"
		};
        /// <summary>
        /// Empty, so GetUniqueIndexColumns has no index to resolve and returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// A single static instance shared by every map of this type and returned by reference, so
        /// entries a caller adds are seen by all of them.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties= new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null together with a null ClassMapColumn means rows of this table map only to
        /// ListeRxMessageType.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty list rather than null; otherwise each item is added through
        /// the collection's AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ListeRxMessageType> retVal = new Neo.Framework.EntityObjectList<ListeRxMessageType>();
            if(list != null)
                ((Neo.Framework.EntityObjectCollection<ListeRxMessageType>)retVal).AddRange(list);
            return retVal;
        }

        public override System.Type ObjectType => typeof(cyviRix.Prm.BusinessObject.ListeRxMessageType);

        public override System.Type ObjectTypeList => typeof(Neo.Framework.EntityObjectList<ListeRxMessageType>);

        public override string TableName => "ListeRxMessageType";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps => classMaps;

        public override bool IsView => false;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Returns null for every name, which agrees with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Each entry links ListeRxMessageType (parent) to one child type on eRxMessageTypeUid in
        /// both tables. Rule.None for update and delete means key changes and deletes are not
        /// carried to child rows. Hashtable.Add throws on a duplicate key, so each relation name
        /// may appear only once.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary retVal = new System.Collections.Hashtable(5);
            retVal.Add("eRxEligibilityOutboundeRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxEligibilityOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            retVal.Add("eRxInboundeRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxInbound), "eRxMessageTypeUid", "eRxMessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            retVal.Add("eRxMedicationHistoryOutboundeRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxMedicationHistoryOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            retVal.Add("eRxOutboundeRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            retVal.Add("eRxPRVBRDOutboundeRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxPRVBRDOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));

            return retVal;
        }

        /// <summary>
        /// A new initializer object is returned on each call; the key it serves is the Guid column
        /// eRxMessageTypeUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. DataColumn.AllowDBNull already
        /// defaults to true, so the explicit settings only mark the four columns that IsRequired
        /// reports as optional. Required-ness of the other non-key columns is therefore not
        /// enforced by the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("eRxMessageTypeUid", typeof(Guid));
            // Setting PrimaryKey below also makes this column unique and non-null.
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("Tag", typeof(string));
            col = table.Columns.Add("TransactionType", typeof(string));
            col = table.Columns.Add("ProcessInboundAQN", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("OutboundGeneratorAQN", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            // Held as Int16, matching GetPropertyType, while GetPropertyTypeName reports TINYINT
            // with precision 3.
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("RestrictTo", typeof(int));
            col.AllowDBNull = true;

            // Must run after the key column is added; the lookup by name would return null
            // otherwise.
            table.PrimaryKey = new DataColumn[]{table.Columns["eRxMessageTypeUid"]};
        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the child table
        /// is already in the DataSet. Repeated calls therefore do not throw on a duplicate name. A
        /// child table added later gets its relation on a later call. Names follow the form
        /// Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            // For example, with eRxInbound loaded but eRxEligibilityOutbound not, this block is
            // skipped and only the following block's relation is created.
            if(table.DataSet.Relations["ListeRxMessageType*eRxEligibilityOutbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
            {
                // Adding the relation also creates a ForeignKeyConstraint on the child column; its
                // rules are then set to None so parent changes are not cascaded.
                rel = table.DataSet.Relations.Add("ListeRxMessageType*eRxEligibilityOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxMessageTypeUid"]);
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).UpdateRule = System.Data.Rule.None;
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListeRxMessageType*eRxInbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("eRxInbound"))
            {
                rel = table.DataSet.Relations.Add("ListeRxMessageType*eRxInbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxInbound"].Columns["eRxMessageTypeUid"]);
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).UpdateRule = System.Data.Rule.None;
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListeRxMessageType*eRxMedicationHistoryOutbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
            {
                rel = table.DataSet.Relations.Add("ListeRxMessageType*eRxMedicationHistoryOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxMessageTypeUid"]);
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).UpdateRule = System.Data.Rule.None;
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListeRxMessageType*eRxOutbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
            {
                rel = table.DataSet.Relations.Add("ListeRxMessageType*eRxOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxOutbound"].Columns["eRxMessageTypeUid"]);
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).UpdateRule = System.Data.Rule.None;
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListeRxMessageType*eRxPRVBRDOutbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("eRxPRVBRDOutbound"))
            {
                rel = table.DataSet.Relations.Add("ListeRxMessageType*eRxPRVBRDOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["eRxMessageTypeUid"]);
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).UpdateRule = System.Data.Rule.None;
                ((ForeignKeyConstraint) rel.ChildKeyConstraint).DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// An exact, case-sensitive comparison over the eleven column names; a null or unknown name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The seven names listed are exactly the columns WriteBasicSchema leaves without an
        /// explicit AllowDBNull. Unknown names also return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "eRxMessageTypeUid":
                    return true;
                case "ExternalID":
                    return true;
                case "Name":
                    return true;
                case "Tag":
                    return true;
                case "TransactionType":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
            }
            return false;
        }
        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        /// <summary>
        /// False for every name, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Lengths apply only to the string columns: for example "Name" gives 50 and
        /// "ProcessInboundAQN" gives 2048. Non-string columns and unknown names give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "ExternalID":
                    return 50;
                case "Name":
                    return 50;
                case "Tag":
                    return 50;
                case "TransactionType":
                    return 50;
                case "ProcessInboundAQN":
                    return 2048;
                case "OutboundGeneratorAQN":
                    return 2048;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// No column declares a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only the two integer columns have a precision, for example "RestrictTo" gives 10; all
        /// other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "UserDefined":
                    return 3;
                case "RestrictTo":
                    return 10;
                default: break;
            }
            return -1;
        }
        
        /// <summary>
        /// Only LastModifiedDate is marked UTC; every other name, including unknown ones, gets
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike the size and precision lookups, an unknown or null name throws
        /// ApplicationException here instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "eRxMessageTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Tag":
                    return "VARCHAR";
                case "TransactionType":
                    return "VARCHAR";
                case "ProcessInboundAQN":
                    return "VARCHAR";
                case "OutboundGeneratorAQN":
                    return "VARCHAR";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefined":
                    return "TINYINT";
                case "RestrictTo":
                    return "INTEGER";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Names not listed fall back to the base class instead of throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "eRxMessageTypeUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Tag":
                    return typeof(string);
                case "TransactionType":
                    return typeof(string);
                case "ProcessInboundAQN":
                    return typeof(string);
                case "OutboundGeneratorAQN":
                    return typeof(string);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "UserDefined":
                    return typeof(System.Int16);
                case "RestrictTo":
                    return typeof(System.Int32);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns null for every name; the relation details are supplied by GetRelationInfos,
        /// which is keyed by relation name rather than property name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this map has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
