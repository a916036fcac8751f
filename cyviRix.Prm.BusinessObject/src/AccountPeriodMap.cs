/*
 * Describes the AccountPeriod entity to the framework through EntityMap overrides. It covers its
 * table name, its twelve columns, its single Guid primary key, the thirteen named relations and
 * per-property metadata. The static arrays in the private members region back the list properties,
 * and HasColumn scans the same columns array. GetRelationInfos, WriteRelations and
 * GetPropertyRelationInfo describe the same foreign keys three ways: as RelationInfo objects, as
 * ADO.NET DataRelations, and per property. When adding or renaming a column, the arrays,
 * WriteBasicSchema and the switch statements must all be updated together, because each lists the
 * names separately.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// This object represents the properties and methods of a AccountPeriod.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccountPeriodMap : EntityMap 
	{
	
		#region Methods

		/// <summary>
		/// Creates a new list for this type of entity.
		/// </summary>
		/// <param name="list">Entities to add to the list</param>
		/// <returns>A list </returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is always typed to AccountPeriod, whatever entity type the caller passes
			// in.
			var elist = new EntityObjectList<AccountPeriod>();
			// A null input yields an empty list rather than null. Non-null input is added in its
			// given order.
			if (list != null) elist.AddRange(list);
			return elist;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// These overrides return constants or shared static arrays, so every caller sees the same
		/// instances. Changing an array's contents affects every AccountPeriodMap.
		/// </summary>
		public override Type ObjectType { get { return typeof(AccountPeriod); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<AccountPeriod>); } }
		public override String TableName { get { return "AccountPeriod"; } }
		/// <summary>
		/// The key is the single column AccountPeriodUid. GetPkInitializer fills it, and
		/// WriteBasicSchema makes it the DataTable primary key.
		/// </summary>
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override String[] Columns { get { return columns; } }
		public override String[] Attributes { get { return attributes; } }
		public override String[] Relations { get { return relations; } }
		public override String[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Returns null because classMaps is never assigned, and ClassMapColumn is also null. No
		/// subtype mapping is declared for this entity.
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override Boolean IsView { get { return false; } }
		public override Boolean IsUDFView { get { return false; } }
		public override Boolean CustomUpdateCommand { get { return false; } }
		public override Boolean CustomInsertCommand { get { return false; } }
		public override Boolean CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// The suffix is an empty string, not null.
		/// </summary>
		public override String DatabaseSuffix { get { return ""; } }
		public override String ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name. This matches uniqueindexes, which is empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion
		
		#region Private members

		/// <summary>
		/// Holds one element. It must name a column that also appears in columns.
		/// </summary>
		private static readonly string[] pkcolumns = new String[1] { "AccountPeriodUid" };
		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds the DataTable columns.
		/// HasColumn searches this array, so a name missing here reports false.
		/// </summary>
		private static readonly string[] columns = new String[12] { "AccountPeriodUid", "AccountUid", "AccountTypeUid", "FundTypeUid", "EligibilityFundUid", "RegionUid", "PayorPlanSetUid", "EffectiveDate", "ExpirationDate", "LastModifiedDate", "LastModifiedByUid", "MedicareSecondaryReasonCodeUid" };
		/// <summary>
		/// Holds the same twelve names in the same order as columns, because every attribute is
		/// stored in its own column.
		/// </summary>
		private static readonly string[] attributes = new String[12] { "AccountPeriodUid", "AccountUid", "AccountTypeUid", "FundTypeUid", "EligibilityFundUid", "RegionUid", "PayorPlanSetUid", "EffectiveDate", "ExpirationDate", "LastModifiedDate", "LastModifiedByUid", "MedicareSecondaryReasonCodeUid" };
		/// <summary>
		/// Holds thirteen names. Each one is a key in the hashtable built by GetRelationInfos, so
		/// renaming one requires renaming the other.
		/// </summary>
		private static readonly string[] relations = new String[13] { "Account", "PayorPlanSet", "AccountType", "EligibilityFund", "FundType", "MedicareSecondaryReasonCode", "Region", "AccountInsuranceAccountPeriod", "CaseAuthorizationAccountPeriod", "RelAlternateAccountPeriodAlternateAccountPeriod", "RelAlternateAccountPeriodMasterAccountPeriod", "ViewPrimaryInsuranceAccountPeriod", "ViewAccountPersonInsurancePlanAccountPeriod" };
		/// <summary>
		/// These are zero-length arrays rather than null, so callers can enumerate them without a
		/// null check.
		/// </summary>
		private static readonly string[] uniqueindexes = new String[0] {  };
		private static readonly string[] largeProperties = new String[0] {  };
		/// <summary>
		/// One empty dictionary is shared by all instances through the static field.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Stays null. ClassMaps passes the null straight to callers.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
		#endregion



        /// <summary>
        /// Returns the RelationInfos as defined in the EntityMap
        /// </summary>
        /// <returns>returns a dictionary with all RelationInfos</returns>

        protected override IDictionary GetRelationInfos()
        {
            // The initial capacity of 13 matches the number of entries added. Hashtable.Add throws
            // ArgumentException on a duplicate key, so every relation name must be distinct. A new
            // table is built on each call.
            var hashTableRelationInfos = new System.Collections.Hashtable(13);
            // In the first seven entries AccountPeriod is the second type and holds the foreign
            // key. For example, AccountUid here refers to an Account row. These seven calls pass
            // no rule arguments.
            hashTableRelationInfos.Add("Account", new RelationInfo(Factory, typeof(Account), typeof(AccountPeriod), "AccountUid", "AccountUid"));
            // The key is PayorPlanSet, but the related type is GarvivexListPayorPlanSet. The key
            // comes from the relations array, not from the type name.
            hashTableRelationInfos.Add("PayorPlanSet", new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(AccountPeriod), "PayorPlanSetUid", "PayorPlanSetUid"));
            hashTableRelationInfos.Add("AccountType", new RelationInfo(Factory, typeof(ListAccountType), typeof(AccountPeriod), "AccountTypeUid", "AccountTypeUid"));
            hashTableRelationInfos.Add("EligibilityFund", new RelationInfo(Factory, typeof(ListEligibilityFund), typeof(AccountPeriod), "EligibilityFundUid", "EligibilityFundUid"));
            hashTableRelationInfos.Add("FundType", new RelationInfo(Factory, typeof(ListFundType), typeof(AccountPeriod), "FundTypeUid", "FundTypeUid"));
            hashTableRelationInfos.Add("MedicareSecondaryReasonCode", new RelationInfo(Factory, typeof(ListMedicareSecondaryReasonCode), typeof(AccountPeriod), "MedicareSecondaryReasonCodeUid", "MedicareSecondaryReasonCodeUid"));
            hashTableRelationInfos.Add("Region", new RelationInfo(Factory, typeof(ListRegion), typeof(AccountPeriod), "RegionUid", "RegionUid"));
            // From here on, AccountPeriod is the first type and its AccountPeriodUid is referenced
            // by other entities. The final argument is Cascade for AccountInsurance and
            // CaseAuthorization, and None for the remaining four.
            hashTableRelationInfos.Add("AccountInsuranceAccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(AccountInsurance), "AccountPeriodUid", "AccountPeriodUid", Rule.None, Rule.Cascade));
            hashTableRelationInfos.Add("CaseAuthorizationAccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(CaseAuthorization), "AccountPeriodUid", "AccountPeriodUid", Rule.None, Rule.Cascade));
            // Two entries point at RelAlternateAccountPeriod through different columns,
            // AlternateAccountPeriodUid here and MasterAccountPeriodUid next. They need different
            // keys because both relate the same pair of types.
            hashTableRelationInfos.Add("RelAlternateAccountPeriodAlternateAccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(RelAlternateAccountPeriod), "AccountPeriodUid", "AlternateAccountPeriodUid", Rule.None, Rule.None));
            hashTableRelationInfos.Add("RelAlternateAccountPeriodMasterAccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(RelAlternateAccountPeriod), "AccountPeriodUid", "MasterAccountPeriodUid", Rule.None, Rule.None));
            // The two view types are linked by AccountPeriodUid with both rules None.
            hashTableRelationInfos.Add("ViewPrimaryInsuranceAccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(ViewPrimaryInsurance), "AccountPeriodUid", "AccountPeriodUid", Rule.None, Rule.None));
            hashTableRelationInfos.Add("ViewAccountPersonInsurancePlanAccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(ViewAccountPersonInsurancePlan), "AccountPeriodUid", "AccountPeriodUid", Rule.None, Rule.None));
            return hashTableRelationInfos;
        }



        /// <summary>
        /// Returns the initializer that creates new primary keys.
        /// </summary>
        /// <returns>An initializer that assigns new Guids</returns>

        public override IPkInitializer GetPkInitializer()
        {
            // A fresh initializer is returned per call. Its name indicates new Guid keys,
            // consistent with the Guid-typed AccountPeriodUid.
            return new NewGuidPkInitializer();
        }



        /// <summary>
        /// Builds the basic schema for a DataTable.
        /// </summary>
        /// <param name="table">Table to add the schema to</param>
        /// <returns>Void</returns>

        protected override void WriteBasicSchema(DataTable table)
        {
            // One variable is reused for each added column, so each following property setter
            // applies only to the column just added.
            DataColumn column;
            column = table.Columns.Add("AccountPeriodUid", typeof(Guid));
            // Marking the key column unique makes the DataTable reject a second row with the same
            // AccountPeriodUid.
            column.Unique = true;
            // AccountUid gets no AllowDBNull line here. Its required status is reported separately
            // by IsRequired.
            column = table.Columns.Add("AccountUid", typeof(Guid));
            column = table.Columns.Add("AccountTypeUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("FundTypeUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("EligibilityFundUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("RegionUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PayorPlanSetUid", typeof(Guid));
            column.AllowDBNull = true;
            // The DataTable stores both period dates as DateTime, while GetPropertyType reports
            // NeoDate for the same properties.
            column = table.Columns.Add("EffectiveDate", typeof(DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("ExpirationDate", typeof(DateTime));
            column.AllowDBNull = true;
            // LastModifiedDate, like AccountUid, gets no AllowDBNull line; IsRequired reports both
            // as required.
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("MedicareSecondaryReasonCodeUid", typeof(Guid));
            column.AllowDBNull = true;
            // The primary key is assigned after all columns exist. A DataTable primary key column
            // becomes unique and disallows nulls.
            table.PrimaryKey = new DataColumn[] { table.Columns["AccountPeriodUid"] };
        }



        /// <summary>
        /// Creates DataRelation objects and adds them to the DataSet's DataRelations collection.
        /// </summary>
        /// <param name="table">Table to add the relations to</param>
        /// <returns>Void</returns>
        protected override void WriteRelations(DataTable table)
        {
            // Relation Account
            if (table.DataSet.Relations["Account*AccountPeriod.AccountUid"] == null && table.DataSet.Tables.Contains("Account"))
            {
                // Each block runs only if the relation name is not yet registered and the other
                // table is in the same DataSet. This makes repeated calls, or a DataSet that lacks
                // the other table, add nothing. Names follow the pattern "Parent*Child.Column".
                // Columns are looked up by table name, so the AccountPeriod table must be named
                // "AccountPeriod".
                DataRelation dataRelationAccount = table.DataSet.Relations.Add("Account*AccountPeriod.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["AccountPeriod"].Columns["AccountUid"]);
                // Changing an Account key does not update AccountPeriod rows through this
                // constraint.
                dataRelationAccount.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an Account row in the DataSet also deletes its AccountPeriod rows. The
                // matching entry in GetRelationInfos passes no rule arguments.
                dataRelationAccount.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Relation PayorPlanSet
            if (table.DataSet.Relations["GarvivexListPayorPlanSet*AccountPeriod.PayorPlanSetUid"] == null && table.DataSet.Tables.Contains("GarvivexListPayorPlanSet"))
            {
                // Both the relation name and the table lookup use GarvivexListPayorPlanSet, not
                // the shorter PayorPlanSet key used in GetRelationInfos.
                DataRelation dataRelationPayorPlanSet = table.DataSet.Relations.Add("GarvivexListPayorPlanSet*AccountPeriod.PayorPlanSetUid", table.DataSet.Tables["GarvivexListPayorPlanSet"].Columns["PayorPlanSetUid"], table.DataSet.Tables["AccountPeriod"].Columns["PayorPlanSetUid"]);
                dataRelationPayorPlanSet.ChildKeyConstraint.UpdateRule = Rule.None;
                // With both rules None, a parent key change or delete is not propagated to
                // AccountPeriod rows. The remaining lookup-list relations follow the same pattern.
                dataRelationPayorPlanSet.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation AccountType
            if (table.DataSet.Relations["ListAccountType*AccountPeriod.AccountTypeUid"] == null && table.DataSet.Tables.Contains("ListAccountType"))
            {
                DataRelation dataRelationAccountType = table.DataSet.Relations.Add("ListAccountType*AccountPeriod.AccountTypeUid", table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], table.DataSet.Tables["AccountPeriod"].Columns["AccountTypeUid"]);
                dataRelationAccountType.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationAccountType.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation EligibilityFund
            if (table.DataSet.Relations["ListEligibilityFund*AccountPeriod.EligibilityFundUid"] == null && table.DataSet.Tables.Contains("ListEligibilityFund"))
            {
                DataRelation dataRelationEligibilityFund = table.DataSet.Relations.Add("ListEligibilityFund*AccountPeriod.EligibilityFundUid", table.DataSet.Tables["ListEligibilityFund"].Columns["EligibilityFundUid"], table.DataSet.Tables["AccountPeriod"].Columns["EligibilityFundUid"]);
                dataRelationEligibilityFund.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationEligibilityFund.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation FundType
            if (table.DataSet.Relations["ListFundType*AccountPeriod.FundTypeUid"] == null && table.DataSet.Tables.Contains("ListFundType"))
            {
                DataRelation dataRelationFundType = table.DataSet.Relations.Add("ListFundType*AccountPeriod.FundTypeUid", table.DataSet.Tables["ListFundType"].Columns["FundTypeUid"], table.DataSet.Tables["AccountPeriod"].Columns["FundTypeUid"]);
                dataRelationFundType.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationFundType.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation MedicareSecondaryReasonCode
            if (table.DataSet.Relations["ListMedicareSecondaryReasonCode*AccountPeriod.MedicareSecondaryReasonCodeUid"] == null && table.DataSet.Tables.Contains("ListMedicareSecondaryReasonCode"))
            {
                DataRelation dataRelationMedicareSecondaryReasonCode = table.DataSet.Relations.Add("ListMedicareSecondaryReasonCode*AccountPeriod.MedicareSecondaryReasonCodeUid", table.DataSet.Tables["ListMedicareSecondaryReasonCode"].Columns["MedicareSecondaryReasonCodeUid"], table.DataSet.Tables["AccountPeriod"].Columns["MedicareSecondaryReasonCodeUid"]);
                dataRelationMedicareSecondaryReasonCode.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationMedicareSecondaryReasonCode.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation Region
            if (table.DataSet.Relations["ListRegion*AccountPeriod.RegionUid"] == null && table.DataSet.Tables.Contains("ListRegion"))
            {
                DataRelation dataRelationRegion = table.DataSet.Relations.Add("ListRegion*AccountPeriod.RegionUid", table.DataSet.Tables["ListRegion"].Columns["RegionUid"], table.DataSet.Tables["AccountPeriod"].Columns["RegionUid"]);
                dataRelationRegion.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationRegion.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation AccountInsuranceAccountPeriod
            if (table.DataSet.Relations["AccountPeriod*AccountInsurance.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("AccountInsurance"))
            {
                // From here on, AccountPeriod is the parent, so the guard checks for the child
                // table instead. The parent column is AccountPeriodUid, which WriteBasicSchema
                // creates.
                DataRelation dataRelationAccountInsuranceAccountPeriod = table.DataSet.Relations.Add("AccountPeriod*AccountInsurance.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["AccountInsurance"].Columns["AccountPeriodUid"]);
                dataRelationAccountInsuranceAccountPeriod.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an AccountPeriod row in the DataSet deletes its AccountInsurance rows,
                // matching the Cascade given in GetRelationInfos.
                dataRelationAccountInsuranceAccountPeriod.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Relation CaseAuthorizationAccountPeriod
            if (table.DataSet.Relations["AccountPeriod*CaseAuthorization.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("CaseAuthorization"))
            {
                DataRelation dataRelationCaseAuthorizationAccountPeriod = table.DataSet.Relations.Add("AccountPeriod*CaseAuthorization.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["CaseAuthorization"].Columns["AccountPeriodUid"]);
                dataRelationCaseAuthorizationAccountPeriod.ChildKeyConstraint.UpdateRule = Rule.None;
                // CaseAuthorization rows are deleted with their AccountPeriod, as with
                // AccountInsurance.
                dataRelationCaseAuthorizationAccountPeriod.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Relation RelAlternateAccountPeriodAlternateAccountPeriod
            if (table.DataSet.Relations["AccountPeriod*RelAlternateAccountPeriod.AlternateAccountPeriodUid"] == null && table.DataSet.Tables.Contains("RelAlternateAccountPeriod"))
            {
                // Both RelAlternateAccountPeriod relations depend on the same table check. The
                // name and the child column distinguish them, so each is added once.
                DataRelation dataRelationRelAlternateAccountPeriodAlternateAccountPeriod = table.DataSet.Relations.Add("AccountPeriod*RelAlternateAccountPeriod.AlternateAccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["RelAlternateAccountPeriod"].Columns["AlternateAccountPeriodUid"]);
                dataRelationRelAlternateAccountPeriodAlternateAccountPeriod.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationRelAlternateAccountPeriodAlternateAccountPeriod.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation RelAlternateAccountPeriodMasterAccountPeriod
            if (table.DataSet.Relations["AccountPeriod*RelAlternateAccountPeriod.MasterAccountPeriodUid"] == null && table.DataSet.Tables.Contains("RelAlternateAccountPeriod"))
            {
                // This relation uses MasterAccountPeriodUid with no cascade, so deleting a master
                // period leaves its link rows in place.
                DataRelation dataRelationRelAlternateAccountPeriodMasterAccountPeriod = table.DataSet.Relations.Add("AccountPeriod*RelAlternateAccountPeriod.MasterAccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["RelAlternateAccountPeriod"].Columns["MasterAccountPeriodUid"]);
                dataRelationRelAlternateAccountPeriodMasterAccountPeriod.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationRelAlternateAccountPeriodMasterAccountPeriod.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation ViewPrimaryInsuranceAccountPeriod
            if (table.DataSet.Relations["AccountPeriod*ViewPrimaryInsurance.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("ViewPrimaryInsurance"))
            {
                // The view tables get plain relations with both rules None.
                DataRelation dataRelationViewPrimaryInsuranceAccountPeriod = table.DataSet.Relations.Add("AccountPeriod*ViewPrimaryInsurance.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["AccountPeriodUid"]);
                dataRelationViewPrimaryInsuranceAccountPeriod.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationViewPrimaryInsuranceAccountPeriod.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relation ViewAccountPersonInsurancePlanAccountPeriod
            if (table.DataSet.Relations["AccountPeriod*ViewAccountPersonInsurancePlan.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("ViewAccountPersonInsurancePlan"))
            {
                DataRelation dataRelationViewAccountPersonInsurancePlanAccountPeriod = table.DataSet.Relations.Add("AccountPeriod*ViewAccountPersonInsurancePlan.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["ViewAccountPersonInsurancePlan"].Columns["AccountPeriodUid"]);
                dataRelationViewAccountPersonInsurancePlanAccountPeriod.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelationViewAccountPersonInsurancePlanAccountPeriod.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }



        /// <summary>
        /// Checks wether the given property is exists in the Entity
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>True if the property exists</returns>

        public override bool HasColumn(string propName)
        {
            // This is a linear scan of the twelve names using ordinal, case-sensitive string
            // equality. For example, "accountuid" returns false, and so does a null propName.
            foreach (string item in columns)
            {
                if (item == propName) return true;
            }
            return false;
        }



        /// <summary>
        /// Checks wether the given property is required or not
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>True if the property is required</returns>

        public override bool IsRequired(string propName)
        {
            // Only three names return true. Every other name, including unknown or null ones,
            // falls to the default and returns false.
            switch (propName)
            {
                case "AccountPeriodUid":
                    return true;
                case "AccountUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }



        /// <summary>
        /// Checks wether the given Property is hidden or not
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>True if the property is hidden</returns>

        public override bool IsHidden(string propName)
        {
            // No property of this entity is hidden, whatever name is passed.
            return false;
        }



        /// <summary>
        /// Checks wether the given Property is a large property or not
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>True if the it is a large property</returns>

        public override bool IsLargeProperty(string propName)
        {
            // Always false, consistent with the empty largeProperties array.
            return false;
        }



        /// <summary>
        /// Retrives the max size of a property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>Max size for the given property</returns>

        public override int GetPropertyMaxSize(string propName)
        {
            // -1 is returned for every property, including the Guid and date columns.
            return -1;
        }



        /// <summary>
        /// Retrives the scale size of a property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>Scale size for the given property</returns>

        public override int GetPropertyScale(string propName)
        {
            // Every property gets -1, as in GetPropertyMaxSize.
            return -1;
        }



        /// <summary>
        /// Retrives the precision of a property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>Precision for the given property</returns>

        public override int GetPropertyPrecision(string propName)
        {
            // -1 again, for every property name.
            return -1;
        }



        /// <summary>
        /// Returns the DateTimeBehavior of the given property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>DateTimeBehavior for the given property</returns>

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // LastModifiedDate keeps its time of day, as does every other property; the DATE
            // type of the two period columns keeps only their date in the store.
            switch (propName)
            {
                // Both branches return the same value, so every name, known or not, gets None.
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }



        /// <summary>
        /// Retrives the database type name of a property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>DataType (as String) for the given property</returns>

        public override string GetPropertyTypeName(string propName)
        {
            // Maps each column to a database type name: UNIQUEIDENTIFIER for Guids, DATE for the
            // two period columns, and DATETIME for LastModifiedDate.
            switch (propName)
            {
                case "AccountPeriodUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "FundTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "EligibilityFundUid":
                    return "UNIQUEIDENTIFIER";
                case "RegionUid":
                    return "UNIQUEIDENTIFIER";
                case "PayorPlanSetUid":
                    return "UNIQUEIDENTIFIER";
                case "EffectiveDate":
                    return "DATE";
                case "ExpirationDate":
                    return "DATE";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "MedicareSecondaryReasonCodeUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    // An unknown name throws ApplicationException with the name in the message.
                    // GetPropertyType instead defers to the base class for unknown names.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }



        /// <summary>
        /// Retrives the System.Type of a property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>Type for the given property</returns>

        public override Type GetPropertyType(string propName)
        {
            // The result matches the DataTable column types, except for the two period dates,
            // which are reported as NeoDate.
            switch (propName)
            {
                case "AccountPeriodUid":
                    return typeof(Guid);
                case "AccountUid":
                    return typeof(Guid);
                case "AccountTypeUid":
                    return typeof(Guid);
                case "FundTypeUid":
                    return typeof(Guid);
                case "EligibilityFundUid":
                    return typeof(Guid);
                case "RegionUid":
                    return typeof(Guid);
                case "PayorPlanSetUid":
                    return typeof(Guid);
                case "EffectiveDate":
                    // Both period dates use NeoDate, matching their DATE type name.
                    return typeof(NeoDate);
                case "ExpirationDate":
                    return typeof(NeoDate);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "MedicareSecondaryReasonCodeUid":
                    return typeof(Guid);
                default:
                    // Names not listed here, such as relation names, are resolved by the EntityMap
                    // base class.
                    return base.GetPropertyType(propName);
            }
        }



        /// <summary>
        /// Retrives index or relations a property is assosiated with
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>RelationInfo for the given property</returns>

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the seven foreign-key columns that refer to other entities get a RelationInfo.
            // The arguments match the first seven entries of GetRelationInfos. A new object is
            // built on each call.
            if (propName == "AccountUid")
            {
                return new RelationInfo(Factory, typeof(Account), typeof(AccountPeriod), "AccountUid", "AccountUid");
            }
            if (propName == "PayorPlanSetUid")
            {
                return new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(AccountPeriod), "PayorPlanSetUid", "PayorPlanSetUid");
            }
            if (propName == "AccountTypeUid")
            {
                return new RelationInfo(Factory, typeof(ListAccountType), typeof(AccountPeriod), "AccountTypeUid", "AccountTypeUid");
            }
            if (propName == "EligibilityFundUid")
            {
                return new RelationInfo(Factory, typeof(ListEligibilityFund), typeof(AccountPeriod), "EligibilityFundUid", "EligibilityFundUid");
            }
            if (propName == "FundTypeUid")
            {
                return new RelationInfo(Factory, typeof(ListFundType), typeof(AccountPeriod), "FundTypeUid", "FundTypeUid");
            }
            if (propName == "MedicareSecondaryReasonCodeUid")
            {
                return new RelationInfo(Factory, typeof(ListMedicareSecondaryReasonCode), typeof(AccountPeriod), "MedicareSecondaryReasonCodeUid", "MedicareSecondaryReasonCodeUid");
            }
            if (propName == "RegionUid")
            {
                return new RelationInfo(Factory, typeof(ListRegion), typeof(AccountPeriod), "RegionUid", "RegionUid");
            }
            // AccountPeriodUid, the two dates, LastModifiedDate, LastModifiedByUid and unknown
            // names all return null.
            return null;
        }



        /// <summary>
        /// Retrives the xml root name of a property
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>XmlPropertyRootName for the given property</returns>

        public override string GetXmlPropertyRootName(string propName)
        {
            // The switch has only a default branch, so every name throws ApplicationException,
            // including the twelve known columns.
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
	}
}
