/*
 * Describes how RelHL7PartnerInsurancePlan objects map onto the RelHL7PartnerInsurancePlan table.
 * It covers the six columns, the single Guid primary key, the two foreign-key relations to
 * HL7Partner and InsurancePlan, and per-column metadata such as required flags, sizes, SQL type
 * names and CLR types. The static arrays are shared by every instance, and the property getters
 * return them directly, so all callers see the same array objects. WriteBasicSchema builds the
 * DataTable columns and key, and WriteRelations links that table to parent tables already present
 * in the same DataSet. The per-property switches answer metadata queries by exact column name.
 * Relations are described in three places that must stay in step: the relations array,
 * GetRelationInfos and GetPropertyRelationInfo.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The map class used for RelHL7PartnerInsurancePlan objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelHL7PartnerInsurancePlanMap : EntityMap
    {
        /// <summary>
        /// Holds the only key column, which WriteBasicSchema also marks unique and sets as
        /// table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelHL7PartnerInsurancePlanUid" };
        /// <summary>
        /// Lists the column names in table order. HasColumn searches this array, and
        /// WriteBasicSchema adds columns under the same names, so a rename must be made in both
        /// places.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelHL7PartnerInsurancePlanUid", "HL7PartnerUid", "InsurancePlanUid", "LabCode", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Holds the same six names as columns, because each column maps to a property of the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] { "RelHL7PartnerInsurancePlanUid", "HL7PartnerUid", "InsurancePlanUid", "LabCode", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// These relation names are the keys that GetRelationInfos adds. A name listed here with no
        /// matching entry there would have no RelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] { "HL7Partner", "InsurancePlan" };
        /// <summary>
        /// These are empty rather than null, so enumerating them yields nothing. classMaps below is
        /// null and is returned as is by ClassMaps.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Create IEntityObjectList.
        /// </summary>
        /// <returns>An instance of an appropriate IEntityObjectList implementation.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than an exception. Otherwise every
            // element is added to it.
            EntityObjectList<RelHL7PartnerInsurancePlan> o = new EntityObjectList<RelHL7PartnerInsurancePlan>();
            if (list != null)
                o.AddRange(list);
            return o;
        }

        public override Type ObjectType
        { 
            get { return typeof(RelHL7PartnerInsurancePlan); } 
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelHL7PartnerInsurancePlan>); } 
        }

        public override string TableName 
        { 
            get { return "RelHL7PartnerInsurancePlan"; } 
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
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; } 
        }
        /// <summary>
        /// Indicates whether the mapped object is readonly
        /// </summary>
        public override bool IsView
        { 
            get { return false; } 
        }
        /// <summary>
        /// Indicates whether the mapped object is based on udf
        /// </summary>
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
        public override string DatabaseSuffix
        { 
            get { return ""; } 
        }
        /// <summary>
        /// Returns null, which is consistent with ClassMaps also being null.
        /// </summary>
        public override string ClassMapColumn
        { 
            get { return null; } 
        }
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes;} 
        }
        /// <summary>
        /// The uniqueindexes array is empty, so every index name, known or not, gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null; 
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; } 
        }
        /// <summary>
        /// Returns a Dictionary of RelationInfos for each Relation from this table.
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two entries added. Each RelationInfo takes the parent
            // type, the child type and the parent and child key columns, which share one name on
            // both sides here.
            IDictionary dict = new Hashtable(2);
            dict.Add("HL7Partner", new RelationInfo(this.Factory, typeof(HL7Partner), typeof(RelHL7PartnerInsurancePlan), "HL7PartnerUid", "HL7PartnerUid"));
            dict.Add("InsurancePlan", new RelationInfo(this.Factory, typeof(InsurancePlan), typeof(RelHL7PartnerInsurancePlan), "InsurancePlanUid", "InsurancePlanUid"));
            return dict;
        }

        /// <summary>
        /// A newly created link object gets a fresh Guid as its primary key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The column types here match GetPropertyType. LabCode and LastModifiedByUid are marked
        /// nullable, and these are exactly the two columns IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("RelHL7PartnerInsurancePlanUid", typeof(System.Guid));
            // The key column is made unique, and the PrimaryKey assignment at the end makes it the
            // key used to find rows by Guid.
            col.Unique = true;
            col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
            col = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
            col = table.Columns.Add("LabCode", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["RelHL7PartnerInsurancePlanUid"] };
        }
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // The relation is added only if no relation of that name exists yet and the parent
            // table is in the DataSet. Without these checks, a second call would add a duplicate
            // name, or the parent column lookup would be null. Names follow "Parent*Child.Column".
            if (table.DataSet.Relations["HL7Partner*RelHL7PartnerInsurancePlan.HL7PartnerUid"] == null
                && table.DataSet.Tables.Contains("HL7Partner"))
            {
                relation = table.DataSet.Relations.Add("HL7Partner*RelHL7PartnerInsurancePlan.HL7PartnerUid",
                    table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"],
                    table.DataSet.Tables["RelHL7PartnerInsurancePlan"].Columns["HL7PartnerUid"]);
                // With Rule.None, changing a parent key leaves the link rows untouched. With
                // Rule.Cascade, deleting an HL7Partner row in the DataSet also deletes its link
                // rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // This follows the same once-only, parent-must-exist pattern as the HL7Partner
            // relation, this time keyed on InsurancePlanUid.
            if (table.DataSet.Relations["InsurancePlan*RelHL7PartnerInsurancePlan.InsurancePlanUid"] == null
                && table.DataSet.Tables.Contains("InsurancePlan"))
            {
                relation = table.DataSet.Relations.Add("InsurancePlan*RelHL7PartnerInsurancePlan.InsurancePlanUid",
                    table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],
                    table.DataSet.Tables["RelHL7PartnerInsurancePlan"].Columns["InsurancePlanUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }



        /// <summary>
        /// Performs a linear, case-sensitive ordinal search of columns. For example, "LabCode"
        /// gives true while "labcode" gives false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s.Equals (propName))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// The key, both foreign keys and LastModifiedDate are required. LabCode, LastModifiedByUid
        /// and any unknown name give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
        switch (propName)
        {
            case "RelHL7PartnerInsurancePlanUid":
                return true;
            case "HL7PartnerUid":
                return true;
            case "InsurancePlanUid":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
        }
        }
        /// <summary>
        /// No column is hidden, so every name, known or not, gives false. The same holds for
        /// IsLargeProperty.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
    

        /// <summary>
        /// Only LabCode has a size, 50. Every other name, including unknown ones, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "LabCode":
                    return 50;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// There are no cases, so scale and precision are -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate is flagged as UTC. Every other name gets DateTimeBehavior.None.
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
        /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        /// deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelHL7PartnerInsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "HL7PartnerUid":
                    return "UNIQUEIDENTIFIER";
                case "InsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "LabCode":
                    return "VARCHAR";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Any name outside the six columns is passed to base.GetPropertyType.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelHL7PartnerInsurancePlanUid":
                    return typeof(System.Guid);
                case "HL7PartnerUid":
                    return typeof(System.Guid);
                case "InsurancePlanUid":
                    return typeof(System.Guid);
                case "LabCode":
                    return typeof(string);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Builds a new RelationInfo on each call, using the same arguments as GetRelationInfos.
        /// Only the two foreign-key columns have one; other names give null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "HL7PartnerUid":
                    return new RelationInfo(this.Factory, typeof(HL7Partner), typeof(RelHL7PartnerInsurancePlan), "HL7PartnerUid", "HL7PartnerUid");
                case "InsurancePlanUid":
                    return new RelationInfo(this.Factory, typeof(InsurancePlan), typeof(RelHL7PartnerInsurancePlan), "InsurancePlanUid", "InsurancePlanUid");
                default:
                    return null;
            }
        }
        /// <summary>
        /// No property here has an XML root name, so every call throws, whatever the name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
