/*
 * Describes the ListEligibilityCoverageLevel table to the Neo entity framework: its columns, key,
 * CLR and database types, size limits and its single relation to PersonInsurancePlan. The static
 * arrays hold the names that the overridden properties return, and the switch-based methods answer
 * per-property metadata questions by property name. GetRelationInfos and WriteRelations describe
 * the same link from EligibilityCoverageLevelUid to PersonInsurancePlan rows, with update rule
 * None and delete rule SetNull. The first serves the framework's relation lookup, and the second
 * adds a DataRelation to a DataSet. WriteBasicSchema adds the DataTable columns in the same order
 * as the columns array.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEligibilityCoverageLevelMap : EntityMap
    {
        /// <summary>
        /// The single key column. WriteBasicSchema also makes this column the DataTable primary
        /// key, and GetPkInitializer fills it with a new Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"EligibilityCoverageLevelUid"};
        /// <summary>
        /// Lists the columns in the same order that WriteBasicSchema adds them. HasColumn searches
        /// this array through the Columns property.
        /// </summary>
        private static readonly string[] columns = new string[] {"EligibilityCoverageLevelUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
        /// <summary>
        /// Holds the same nine names as columns, so every property name here is also its column
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"EligibilityCoverageLevelUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
        /// <summary>
        /// This relation name must match the key that GetRelationInfos adds to its table.
        /// </summary>
        private static readonly string[] relations = new string [] {"PersonInsurancePlanEligibilityCoverageLevel"};
        /// <summary>
        /// Both arrays are empty rather than null, so UniqueIndexes and LargeProperties can be
        /// enumerated without a null check.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// A single static dictionary that every instance returns from ExtendedProperties, so an
        /// entry added through one map is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        #region class mapping

        /// <summary>
        /// Stays null. ClassMapColumn is also null, so no column selects a type per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion //class mapping
        #region required methods

        /// <summary>
        /// Wraps the given entities in a typed list. A null input gives an empty list, not null.
        /// The cast exposes AddRange on the collection base of the list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListEligibilityCoverageLevel> eol = new EntityObjectList<ListEligibilityCoverageLevel>();

            if (list != null)
            {
                ((EntityObjectCollection<ListEligibilityCoverageLevel>)eol).AddRange(list);
            }

            return eol;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof (ListEligibilityCoverageLevel);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListEligibilityCoverageLevel>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ListEligibilityCoverageLevel";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
				return ListEligibilityCoverageLevelMap.relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// IsView and IsUDFView are both false, so this map describes a plain table.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView {
            get { 
                return false; 
            }
        }

        /// <summary>
        /// None of the insert, update or delete commands is custom for this table.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any index name, which is consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        #endregion
        #region relations

        /// <summary>
        /// Builds the relation table keyed by relation name. The capacity of 1 fits the single
        /// entry, and its key must equal the entry in relations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(1);
            ht.Add("PersonInsurancePlanEligibilityCoverageLevel", new RelationInfo(base.Factory, typeof(ListEligibilityCoverageLevel), typeof(PersonInsurancePlan), "EligibilityCoverageLevelUid", "EligibilityCoverageLevelUid", Rule.None, Rule.SetNull));
            return ht;
        }
        #endregion //relations
        #region schema

        #region initializers

        /// <summary>
        /// Each new row gets a fresh Guid as its key, matching the Guid type of
        /// EligibilityCoverageLevelUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        #endregion initializers

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // Unique is set here, and the primary key is assigned only after all columns exist.
            dc = table.Columns.Add("EligibilityCoverageLevelUid", typeof(Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(System.String));
            // AllowDBNull is set explicitly only on ExternalID, ANSICode, Notes and
            // LastModifiedByUid. These are exactly the columns for which IsRequired returns false.
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            dc = table.Columns.Add("Name", typeof(System.String));
            dc = table.Columns.Add("ANSICode", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Held in memory as Int16, while GetPropertyTypeName reports TINYINT and
            // GetPropertyPrecision reports 3 for the same column.
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));

            table.PrimaryKey = new DataColumn[] { table.Columns["EligibilityCoverageLevelUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // Precondition: the table must already belong to a DataSet. The relation is added only
            // once, because adding a duplicate name would throw. It is also added only when
            // PersonInsurancePlan is loaded, since both columns must exist.
            if (table.DataSet.Relations["ListEligibilityCoverageLevel*PersonInsurancePlan.EligibilityCoverageLevelUid"] == null && table.DataSet.Tables.Contains("PersonInsurancePlan"))
            {
                DataRelation rel;
                // The parent column is looked up by table name inside the DataSet, so that table
                // must be registered there as ListEligibilityCoverageLevel.
                rel = table.DataSet.Relations.Add("ListEligibilityCoverageLevel*PersonInsurancePlan.EligibilityCoverageLevelUid", table.DataSet.Tables["ListEligibilityCoverageLevel"].Columns["EligibilityCoverageLevelUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["EligibilityCoverageLevelUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // With SetNull, deleting a coverage-level row sets EligibilityCoverageLevelUid to
                // DBNull in its PersonInsurancePlan rows instead of deleting them. With None, a
                // key change is not carried over to the child rows.
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
        }
        #endregion //schema
        #region misc methods

        /// <summary>
        /// Linear search using ordinal, case-sensitive string equality. For example, "Name" returns
        /// true but "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (var item in Columns)
            {
                if (item == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The five required properties match the columns that WriteBasicSchema leaves without an
        /// explicit AllowDBNull. Unknown names return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "EligibilityCoverageLevelUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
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

        /// <summary>
        /// Gives the maximum lengths of the VARCHAR columns. Everything else, including the TEXT
        /// column Notes and unknown names, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 150;
                case "ANSICode":
                    return 10;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only UserDefined has a precision. Every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked as UTC. Every other name returns None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw ApplicationException, while GetPropertyType passes unknown names on
        /// to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "EligibilityCoverageLevelUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "ANSICode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "EligibilityCoverageLevelUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "ANSICode":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "UserDefined":
                    return typeof(System.Int16);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property of this entity maps to a relation, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, including the nine known properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        #endregion //misc methods
    } //end of ListEligibilityCoverageLevelMap
}
