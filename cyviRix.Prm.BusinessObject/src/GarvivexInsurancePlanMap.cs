/*
 * Describes the GarvivexInsurancePlan table to the Neo entity framework. It holds static name
 * arrays for the columns, the primary key and the relations, and per-property switches for SQL
 * type, CLR type, required flag and precision. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations later links that table to three related tables when they are present in
 * the same DataSet. Column names are repeated in the arrays, the schema, the switches and the
 * relation setup, so renaming or adding a column means editing all of them in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#nullable enable annotations
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Internal helper class.</summary>
    [ExcludeFromCodeCoverage()]
    public class GarvivexInsurancePlanMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a list typed to GarvivexInsurancePlan; a null input gives an
        /// empty list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<GarvivexInsurancePlan> l = new EntityObjectList<GarvivexInsurancePlan>();
            if (list != null)
                l.AddRange(list);
            return l;
        }
        public override Type ObjectType => typeof(GarvivexInsurancePlan);

        public override Type ObjectTypeList => typeof(EntityObjectList<GarvivexInsurancePlan>);

        public override string TableName => "GarvivexInsurancePlan";

        /// <summary>
        /// Single key column; it must match the DataTable primary key set at the end of
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"InsurancePlanUid"};
        public override string[] PrimaryKeyColumns => pkcolumns;

        /// <summary>
        /// The same 18 names in the same order as attributes; HasColumn searches this array, and
        /// each name needs a case in GetPropertyTypeName so that it does not throw.
        /// </summary>
        private static readonly string[] columns = new string[] {"InsurancePlanUid", "SFCarrier", "FQHCCarrier", "SFFileClaims", "AutoAdjustVisits", "InsuredAlwaysSameAsPatient", "OMAPInsCarrier", "BenefitSetUid", "CPSPInsCarrier", "MngCareInsCarrier", "MBAdvantageInsCarrier", "Secondary_BypassPrimaryFiling", "ApprovalSettingUid", "Inactive", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        public override string[] Columns => columns;

        private static readonly string[] attributes = new string[] {"InsurancePlanUid", "SFCarrier", "FQHCCarrier", "SFFileClaims", "AutoAdjustVisits", "InsuredAlwaysSameAsPatient", "OMAPInsCarrier", "BenefitSetUid", "CPSPInsCarrier", "MngCareInsCarrier", "MBAdvantageInsCarrier", "Secondary_BypassPrimaryFiling", "ApprovalSettingUid", "Inactive", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        public override string[] Attributes => attributes;

        /// <summary>
        /// These names are the keys that GetRelationInfos puts in its table, so the two must list
        /// the same three relations.
        /// </summary>
        private static readonly string[] relations = new string[] {"ApprovalSetting", "BenefitSet", "InsurancePlan"};
        public override string[] Relations => relations;

        /// <summary>
        /// Null here and in ClassMapColumn, so any caller that reads ClassMaps must handle a null
        /// dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps => classMaps;

        public override bool IsView => false;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        /// <summary>
        /// Empty, and GetUniqueIndexColumns returns null for any name, so callers get null rather
        /// than an empty array.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
        public override string[] UniqueIndexes => uniqueindexes;

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        private static readonly string[] largeProperties = new string[] { };
        public override string[] LargeProperties => largeProperties;

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Builds one RelationInfo per name in relations; the Hashtable capacity of 3 matches the
        /// three entries. In each entry the first type and column are the parent side, which agrees
        /// with the parent and child order used in WriteRelations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(3);
            relationInfos.Add("ApprovalSetting", new Neo.Core.Util.RelationInfo(Factory, typeof(GarvivexListApprovalSetting), typeof(GarvivexInsurancePlan), "ApprovalSettingUid", "ApprovalSettingUid"));
            relationInfos.Add("BenefitSet", new Neo.Core.Util.RelationInfo(Factory, typeof(GarvivexListBenefitSet), typeof(GarvivexInsurancePlan), "BenefitSetUid", "BenefitSetUid"));
            // Here this type is the parent and InsurancePlan the child, the reverse of the two
            // lookups above, with update Rule.None and delete Rule.Cascade.
            relationInfos.Add("InsurancePlan", new Neo.Core.Util.RelationInfo(Factory, typeof(GarvivexInsurancePlan), typeof(InsurancePlan), "InsurancePlanUid", "InsurancePlanUid", Rule.None, Rule.Cascade));
            return relationInfos;
        }

        /// <summary>
        /// Returns a new initializer object on every call; nothing is cached in this map.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column CLR types here must equal those in GetPropertyType. The four columns given
        /// AllowDBNull are the same four that IsRequired reports as not required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;

            c = table.Columns.Add("InsurancePlanUid", typeof(Guid));
            // Set before the primary key assignment below, which also makes the column unique.
            c.Unique = true;
            c = table.Columns.Add("SFCarrier", typeof(Boolean));
            c = table.Columns.Add("FQHCCarrier", typeof(Boolean));
            c = table.Columns.Add("SFFileClaims", typeof(Boolean));
            c = table.Columns.Add("AutoAdjustVisits", typeof(Boolean));
            c = table.Columns.Add("InsuredAlwaysSameAsPatient", typeof(Boolean));
            c = table.Columns.Add("OMAPInsCarrier", typeof(Boolean));
            c = table.Columns.Add("BenefitSetUid", typeof(Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("CPSPInsCarrier", typeof(Boolean));
            c = table.Columns.Add("MngCareInsCarrier", typeof(Boolean));
            c = table.Columns.Add("MBAdvantageInsCarrier", typeof(Boolean));
            c = table.Columns.Add("Secondary_BypassPrimaryFiling", typeof(Boolean));
            c = table.Columns.Add("ApprovalSettingUid", typeof(Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(Boolean));
            c = table.Columns.Add("Notes", typeof(String));
            c.AllowDBNull = true;
            // Int16 here and in GetPropertyType; both must change together if the storage type
            // changes.
            c = table.Columns.Add("UserDefined", typeof(Int16));
            c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Runs after every column exists; the InsurancePlan relation in WriteRelations uses
            // this column as its parent key.
            table.PrimaryKey = new DataColumn[] { table.Columns["InsurancePlanUid"]};
        }

        /// <summary>
        /// Needs the table to already belong to a DataSet, because table.DataSet is used without a
        /// null check. It also looks the table up again under the name "GarvivexInsurancePlan", so
        /// the table must carry that name.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Skipped when the relation already exists or when GarvivexListApprovalSetting is not in
            // the DataSet, so this method can run on partial DataSets.
            if (table.DataSet.Relations["GarvivexListApprovalSetting*GarvivexInsurancePlan.ApprovalSettingUid"] == null &&
                table.DataSet.Tables.Contains("GarvivexListApprovalSetting"))
            {
                // Relations.Add with these arguments also creates the foreign key constraint that
                // ChildKeyConstraint returns below, with this table on the child side.
                DataRelation r = table.DataSet.Relations.Add("GarvivexListApprovalSetting*GarvivexInsurancePlan.ApprovalSettingUid",
                    table.DataSet.Tables["GarvivexListApprovalSetting"].Columns["ApprovalSettingUid"],
                    table.DataSet.Tables["GarvivexInsurancePlan"].Columns["ApprovalSettingUid"]);

                // Rule.None means no action is taken on child rows when a parent approval setting
                // row is updated or deleted.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["GarvivexListBenefitSet*GarvivexInsurancePlan.BenefitSetUid"] == null &&
                table.DataSet.Tables.Contains("GarvivexListBenefitSet"))
            {
                DataRelation r = table.DataSet.Relations.Add("GarvivexListBenefitSet*GarvivexInsurancePlan.BenefitSetUid",
                    table.DataSet.Tables["GarvivexListBenefitSet"].Columns["BenefitSetUid"],
                    table.DataSet.Tables["GarvivexInsurancePlan"].Columns["BenefitSetUid"]);

                // Same as the approval setting relation: edits to GarvivexListBenefitSet rows are not
                // cascaded into BenefitSetUid.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            // Reverse direction from the two blocks above: this table supplies the parent column
            // and InsurancePlan the child.
            if (table.DataSet.Relations["GarvivexInsurancePlan*InsurancePlan.InsurancePlanUid"] == null &&
                table.DataSet.Tables.Contains("InsurancePlan"))
            {
                DataRelation r = table.DataSet.Relations.Add("GarvivexInsurancePlan*InsurancePlan.InsurancePlanUid",
                    table.DataSet.Tables["GarvivexInsurancePlan"].Columns["InsurancePlanUid"],
                    table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"]);

                // InsurancePlanUid changes on this table are not carried into InsurancePlan rows,
                // even though deletes are.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                // In the DataSet, GarvivexInsurancePlan is the parent and InsurancePlan the child, so
                // deleting a GarvivexInsurancePlan row also deletes the InsurancePlan rows with the
                // same InsurancePlanUid. This must match the Rule.Cascade passed in
                // GetRelationInfos.
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive search through the 18 column names; a null or unknown name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName)
                    return true;

            return false;
        }

        /// <summary>
        /// Fourteen of the 18 columns are required. BenefitSetUid, ApprovalSettingUid, Notes,
        /// LastModifiedByUid and any unknown name return false, unlike GetPropertyTypeName, which
        /// throws on unknown names.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "InsurancePlanUid": return true;
                case "SFCarrier": return true;
                case "FQHCCarrier": return true;
                case "SFFileClaims": return true;
                case "AutoAdjustVisits": return true;
                case "InsuredAlwaysSameAsPatient": return true;
                case "OMAPInsCarrier": return true;
                case "CPSPInsCarrier": return true;
                case "MngCareInsCarrier": return true;
                case "MBAdvantageInsCarrier": return true;
                case "Secondary_BypassPrimaryFiling": return true;
                case "Inactive": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default: return false;
			}
		}
		/// <summary>
		/// Returns false for every name, known or not.
		/// </summary>
		public override bool IsHidden(string propName)
		{
            return false;
		}

		public override bool IsLargeProperty(string propName)
		{
            return false;
		}

		/// <summary>
		/// Returns -1 for every name, known or not, as GetPropertyScale below does.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision, 3; every other name, including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			//check for a precision restriction
			if(propName == "UserDefined") return 3;
			return -1;
		}

		/// <summary>
		/// Both paths return None, so the result is the same for LastModifiedDate and for every
		/// other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            if (propName == "LastModifiedDate") return DateTimeBehavior.None;
            return DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps a property to its SQL type name, for example "Notes" gives "TEXT" and "UserDefined"
		/// gives "TINYINT". Any name not in the column list throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
                case "InsurancePlanUid": return "UNIQUEIDENTIFIER";
                case "SFCarrier": return "BIT";
                case "FQHCCarrier": return "BIT";
                case "SFFileClaims": return "BIT";
                case "AutoAdjustVisits": return "BIT";
                case "InsuredAlwaysSameAsPatient": return "BIT";
                case "OMAPInsCarrier": return "BIT";
                case "BenefitSetUid": return "UNIQUEIDENTIFIER";
                case "CPSPInsCarrier": return "BIT";
                case "MngCareInsCarrier": return "BIT";
                case "MBAdvantageInsCarrier": return "BIT";
                case "Secondary_BypassPrimaryFiling": return "BIT";
                case "ApprovalSettingUid": return "UNIQUEIDENTIFIER";
                case "Inactive": return "BIT";
                case "Notes": return "TEXT";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unlike GetPropertyTypeName, an unknown name is passed to the base class instead of
		/// throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
                case "InsurancePlanUid": return typeof(Guid);
                case "SFCarrier": return typeof(Boolean);
                case "FQHCCarrier": return typeof(Boolean);
                case "SFFileClaims": return typeof(Boolean);
                case "AutoAdjustVisits": return typeof(Boolean);
                case "InsuredAlwaysSameAsPatient": return typeof(Boolean);
                case "OMAPInsCarrier": return typeof(Boolean);
                case "BenefitSetUid": return typeof(Guid);
                case "CPSPInsCarrier": return typeof(Boolean);
                case "MngCareInsCarrier": return typeof(Boolean);
                case "MBAdvantageInsCarrier": return typeof(Boolean);
                case "Secondary_BypassPrimaryFiling": return typeof(Boolean);
                case "ApprovalSettingUid": return typeof(Guid);
                case "Inactive": return typeof(Boolean);
                case "Notes": return typeof(String);
                case "UserDefined": return typeof(Int16);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign key columns get relation info. Each call builds a new instance with
		/// the same arguments as the matching GetRelationInfos entry. InsurancePlanUid and every
		/// other name return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "ApprovalSettingUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(GarvivexListApprovalSetting), typeof(GarvivexInsurancePlan), "ApprovalSettingUid", "ApprovalSettingUid");
			if (propName == "BenefitSetUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(GarvivexListBenefitSet), typeof(GarvivexInsurancePlan), "BenefitSetUid", "BenefitSetUid");
			return null;
		}

		/// <summary>
		/// Throws for every name, including names that are real columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
    }
}
