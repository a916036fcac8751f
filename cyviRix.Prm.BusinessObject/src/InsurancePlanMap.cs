#pragma warning disable 108
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data;
   using System.Collections.Specialized;
   using System.Diagnostics.CodeAnalysis;
   using Neo.Core;
   using Neo.Core.Util;
   using Neo.Framework;

    #region Map
    
   /// <summary>
   /// Leaves the whole map out of code-coverage measurement.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class InsurancePlanMap : EntityMap
   {

      /// <summary>
      /// Wraps the given entities in an EntityObjectList&lt;InsurancePlan&gt;, the same type that
      /// ObjectTypeList reports. A null argument skips AddRange and yields an empty list rather
      /// than null, so callers can enumerate the result without checking it.
      /// </summary>
      public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
      {
         EntityObjectList<InsurancePlan> theList = new EntityObjectList<InsurancePlan>();
         if (list != null)
         {
            theList.AddRange(list);
         }
         return theList;
      }

      /// <summary>
      /// InsurancePlan is the entity type for this map. It is also one end of every relation in
      /// GetRelationInfos and GetPropertyRelationInfo, as the parent or as the child.
      /// </summary>
      public override Type ObjectType
      {
         get { return typeof(InsurancePlan); }
      }

      /// <summary>
      /// Reports the list type that CreateEntityList builds, so the two must change together.
      /// </summary>
      public override Type ObjectTypeList
      {
         get
         {
            return typeof(EntityObjectList<InsurancePlan>);
         }
      }
      
      /// <summary>
      /// Must equal the DataSet name of the table. WriteRelations looks the table up as
      /// Tables["InsurancePlan"] instead of using the table it is given, and every relation name it
      /// writes contains this name.
      /// </summary>
      public override string TableName
      {
         get { return "InsurancePlan"; }
      }

      /// <summary>
      /// The key is one column. WriteBasicSchema makes the same column the DataTable primary key,
      /// and GetPkInitializer supplies its values.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] {"InsurancePlanUid"};
      public override string[] PrimaryKeyColumns
      {
         get { return pkcolumns; }
      }

      /// <summary>
      /// Lists the mapped columns in exactly the order WriteBasicSchema adds them, and HasColumn
      /// searches this array. The getter hands out the shared static array itself, so writing into
      /// it would change it for every caller and every map instance.
      /// </summary>
      private static readonly string[] columns = new string[] {"InsurancePlanUid","InsuranceCarrierUid","ExternalID","Name","Inactive","IsCapitated","UseCarrierAddress","Address","Phone","Phone2","Phone3","Phone4","UseProviderFeeSchedule","UseCarrierFeeSchedule","FeeScheduleUid","UseInsuranceCarrierAccountType","AccountTypeUid","UseCarrierAmountAllowedFeeSchedule","AmountAllowedFeeScheduleUid","UseCarrierNoNetwork","NoNetwork","UseCarrierPaperClaimFormat","PaperClaimFormatUid","UseCarrierElectronicClaimFormat","ElectronicClaimFormatUid","UseCarrierPaperClaimDefaultOption","PaperClaimDefaultOptionUid","UseCarrierMemberIDFormat","MemberIDFormat","UseCarrierGroupIDFormat","GroupIDFormat","LastModifiedDate","LastModifiedByUid","ReimbursementRuleUid","UseCarrierAutoWriteoffCreditType","AutoWriteoffCreditTypeUid","CodeValidationCarrierMapUid","UseCarrierCodeValidation","ReferralRequired","UserCarrierReferralRequired","Notes","OrderDefaults","PayerTypologySourceUid","UseCarrierEligibleCCM_CPO","EligibleCCM_CPO","UseCarrierEligibleAPCM","EligibleAPCM"};
      public override string[] Columns
      {
         get { return columns; }
      }

      /// <summary>
      /// Holds the same names, in the same order, as a separate array from columns, so a column
      /// added to one must also be added to the other.
      /// </summary>
      private static readonly string[] attributes = new string[] {"InsurancePlanUid","InsuranceCarrierUid","ExternalID","Name","Inactive","IsCapitated","UseCarrierAddress","Address","Phone","Phone2","Phone3","Phone4","UseProviderFeeSchedule","UseCarrierFeeSchedule","FeeScheduleUid","UseInsuranceCarrierAccountType","AccountTypeUid","UseCarrierAmountAllowedFeeSchedule","AmountAllowedFeeScheduleUid","UseCarrierNoNetwork","NoNetwork","UseCarrierPaperClaimFormat","PaperClaimFormatUid","UseCarrierElectronicClaimFormat","ElectronicClaimFormatUid","UseCarrierPaperClaimDefaultOption","PaperClaimDefaultOptionUid","UseCarrierMemberIDFormat","MemberIDFormat","UseCarrierGroupIDFormat","GroupIDFormat","LastModifiedDate","LastModifiedByUid","ReimbursementRuleUid","UseCarrierAutoWriteoffCreditType","AutoWriteoffCreditTypeUid","CodeValidationCarrierMapUid","UseCarrierCodeValidation","ReferralRequired","UserCarrierReferralRequired","Notes","OrderDefaults","PayerTypologySourceUid","UseCarrierEligibleCCM_CPO","EligibleCCM_CPO","UseCarrierEligibleAPCM","EligibleAPCM"};
      public override string[] Attributes
      {
         get { return attributes; }
      }
      
      /// <summary>
      /// Holds one name per key in GetRelationInfos. The first 11 are lookups the plan points at,
      /// each named after the plan's foreign-key column minus Uid: AmountAllowedFeeScheduleUid
      /// gives AmountAllowedFeeSchedule. The other 14 are tables that point at the plan, named
      /// child type plus child column minus Uid: InsuranceCarrier with AlternateInsurancePlanUid
      /// gives InsuranceCarrierAlternateInsurancePlan.
      /// </summary>
      private static readonly string[] relations = new string[] {"AmountAllowedFeeSchedule","ElectronicClaimFormat","FeeSchedule","InsuranceCarrier","AccountType","CodeValidationCarrierMap","AutoWriteoffCreditType","PaperClaimDefaultOption","PayerTypologySource","ReimbursementRule","PaperClaimFormat","AR_LedgerDetailInsurancePlan","GarvivexInsurancePlanInsurancePlan","ClaimBatchDetailInsurancePlan","InsuranceCarrierAlternateInsurancePlan","InsurancePayerContactInsurancePlan","ListLabBillCodeInsurancePlan","PersonInsurancePlanInsurancePlan","RelAlternateAccountPeriodTargetInsurancePlan","RelEmployerInsurancePlanInsurancePlan","RelHL7PartnerInsurancePlanInsurancePlan","RelInsurancePlanProviderInNetworkStatusInsurancePlan","ViewInsuredPartyInsurancePlan","ViewPrimaryInsuranceInsurancePlan","AR_PayerCreditCandidateInsurancePlan"};
      public override string[] Relations
      {
         get { return relations; }
      }

      /// <summary>
      /// Builds a new table of RelationInfo objects on each call, keyed by the names in Relations.
      /// Each entry gives the parent type, child type, parent column and child column, in the same
      /// order WriteRelations passes them to DataSet.Relations.Add. Child relations also carry an
      /// update rule and a delete rule. Hashtable.Add throws on a repeated key, so a duplicated
      /// relation name fails here and does not overwrite the earlier entry.
      /// </summary>
      protected override System.Collections.IDictionary GetRelationInfos()
      {
         // The capacity of 25 equals the 11 parent and 14 child relations added below. It only
         // sizes the table, so a miscount would not change the result.
         System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(25);
         // AmountAllowedFeeSchedule and FeeSchedule both use FeeSchedule.FeeScheduleUid as the
         // parent column, from different plan columns. They differ only in key and child column.
         relationInfos.Add("AmountAllowedFeeSchedule", new RelationInfo(Factory, typeof(FeeSchedule), typeof(InsurancePlan), "FeeScheduleUid", "AmountAllowedFeeScheduleUid"));
         // ElectronicClaimFormat and PaperClaimFormat, further down, likewise share
         // ListClaimFormat.ClaimFormatUid as the parent column.
         relationInfos.Add("ElectronicClaimFormat", new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsurancePlan), "ClaimFormatUid", "ElectronicClaimFormatUid"));
         relationInfos.Add("FeeSchedule", new RelationInfo(Factory, typeof(FeeSchedule), typeof(InsurancePlan), "FeeScheduleUid", "FeeScheduleUid"));
         // The carrier's key column is CorporationUid; only the plan side uses the name
         // InsuranceCarrierUid.
         relationInfos.Add("InsuranceCarrier", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(InsurancePlan), "CorporationUid", "InsuranceCarrierUid"));
         relationInfos.Add("AccountType", new RelationInfo(Factory, typeof(ListAccountType), typeof(InsurancePlan), "AccountTypeUid", "AccountTypeUid"));
         relationInfos.Add("CodeValidationCarrierMap", new RelationInfo(Factory, typeof(ListCodeValidationCarrierMap), typeof(InsurancePlan), "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid"));
         relationInfos.Add("AutoWriteoffCreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(InsurancePlan), "CreditTypeUid", "AutoWriteoffCreditTypeUid"));
         relationInfos.Add("PaperClaimDefaultOption", new RelationInfo(Factory, typeof(ListMisc), typeof(InsurancePlan), "MiscUid", "PaperClaimDefaultOptionUid"));
         relationInfos.Add("PayerTypologySource", new RelationInfo(Factory, typeof(ListPayerTypologySource), typeof(InsurancePlan), "PayerTypologySourceUid", "PayerTypologySourceUid"));
         relationInfos.Add("ReimbursementRule", new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(InsurancePlan), "ReimbursementRuleUid", "ReimbursementRuleUid"));
         relationInfos.Add("PaperClaimFormat", new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsurancePlan), "ClaimFormatUid", "PaperClaimFormatUid"));
         // From here on InsurancePlan is the parent and InsurancePlanUid the parent column. The
         // two trailing arguments are the update and delete rules, Rule.None here, so changes to a
         // plan are not carried over to these rows.
         relationInfos.Add("AR_LedgerDetailInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(AR_LedgerDetail), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         // Deleting a plan cascades to GarvivexInsurancePlan rows. Only this relation, ListLabBillCode
         // and RelHL7PartnerInsurancePlan cascade; every other child uses Rule.None.
         relationInfos.Add("GarvivexInsurancePlanInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(GarvivexInsurancePlan), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
         relationInfos.Add("ClaimBatchDetailInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(ClaimBatchDetail), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         // Here InsuranceCarrier is a child, through its AlternateInsurancePlanUid, while the
         // InsuranceCarrier entry above makes it a parent. The carrier and the plan therefore
         // reference each other in both directions.
         relationInfos.Add("InsuranceCarrierAlternateInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(InsuranceCarrier), "InsurancePlanUid", "AlternateInsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         relationInfos.Add("InsurancePayerContactInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(InsurancePayerContact), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         // Cascade delete: removing a plan also removes its ListLabBillCode rows, as
         // WriteRelations sets up for the DataSet.
         relationInfos.Add("ListLabBillCodeInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(ListLabBillCode), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
         relationInfos.Add("PersonInsurancePlanInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(PersonInsurancePlan), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         // The child column is TargetInsurancePlanUid, not InsurancePlanUid, which is why the key
         // contains Target.
         relationInfos.Add("RelAlternateAccountPeriodTargetInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(RelAlternateAccountPeriod), "InsurancePlanUid", "TargetInsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         relationInfos.Add("RelEmployerInsurancePlanInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(RelEmployerInsurancePlan), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         // This is the third cascading child, matched by the Cascade rule that WriteRelations sets
         // for RelHL7PartnerInsurancePlan.
         relationInfos.Add("RelHL7PartnerInsurancePlanInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(RelHL7PartnerInsurancePlan), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
         relationInfos.Add("RelInsurancePlanProviderInNetworkStatusInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(RelInsurancePlanProviderInNetworkStatus), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         // ViewInsuredParty and ViewPrimaryInsurance are entered as ordinary child relations with
         // Rule.None, like the tables above.
         relationInfos.Add("ViewInsuredPartyInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(ViewInsuredParty), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         relationInfos.Add("ViewPrimaryInsuranceInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(ViewPrimaryInsurance), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         relationInfos.Add("AR_PayerCreditCandidateInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(AR_PayerCreditCandidate), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
         return relationInfos;
      }

      /// <summary>
      /// The list is empty, which agrees with IsLargeProperty returning false for every name.
      /// </summary>
      private static readonly string[] largeProperties = new string[] {};
      public override string[] LargeProperties
      {
         get { return largeProperties; }
      }

      /// <summary>
      /// This is null, and ClassMapColumn is also null, so the map gives neither a column nor a
      /// value-to-type table for choosing subclasses.
      /// </summary>
      private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
      public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
      {
         get { return classMaps; }
      }

      /// <summary>
      /// This flag, IsUDFView and the three Custom*Command flags all return false, and
      /// DatabaseSuffix is empty. The map therefore declares a plain table with no custom insert,
      /// update or delete commands.
      /// </summary>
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

      public override string DatabaseSuffix
      {
         get { return ""; }
      }

      /// <summary>
      /// Null, which pairs with the null ClassMaps above.
      /// </summary>
      public override string ClassMapColumn
      {
         get { return null; }
      }

      /// <summary>
      /// A single empty StringDictionary is shared by all instances, so an entry added through
      /// ExtendedProperties is seen by every InsurancePlanMap.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();
      public override StringDictionary ExtendedProperties
      {
         get { return extendedProperties; }
      }

      /// <summary>
      /// No unique indexes are declared beyond the primary key.
      /// </summary>
      private static readonly string[] uniqueindexes = new string[] {};
      public override string[] UniqueIndexes
      {
         get { return uniqueindexes; }
      }

      /// <summary>
      /// The switch has only a default branch, so any name, including null, returns null, in line
      /// with the empty uniqueindexes list.
      /// </summary>
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
         switch (uniqueIndex)
         {
            default:
               return null;
         }
      }

      /// <summary>
      /// Returns a new NewGuidPkInitializer on each call. It pairs with the Guid-typed
      /// InsurancePlanUid key column.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Adds one DataColumn for each entry of columns, in the same order. The CLR types match
      /// GetPropertyType except that Address and Phone to Phone4 are held here as strings, while
      /// GetPropertyType reports Address and Phone types. The method then makes InsurancePlanUid
      /// the primary key. DataColumnCollection.Add throws DuplicateNameException for a name already
      /// in the table, so this can run only once per table.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
         DataColumn theColumn;
         theColumn = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
         // Setting PrimaryKey at the end also keeps this column unique and makes it reject DBNull.
         theColumn.Unique = true;
         // With no AllowDBNull line, the column keeps the DataColumn default of true, so it still
         // accepts DBNull in the table. The columns without that line are exactly the ones
         // IsRequired lists, and that method is where they are marked required.
         theColumn = table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid));
         theColumn = table.Columns.Add("ExternalID", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("Name", typeof(System.String));
         theColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
         theColumn = table.Columns.Add("IsCapitated", typeof(System.Boolean));
         theColumn = table.Columns.Add("UseCarrierAddress", typeof(System.Boolean));
         // Address and the Phone columns hold XML text as strings. GetPropertyTypeName reports XML
         // for them, and GetXmlPropertyRootName gives their root element names.
         theColumn = table.Columns.Add("Address", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("Phone", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("Phone2", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("Phone3", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("Phone4", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseProviderFeeSchedule", typeof(System.Boolean));
         theColumn = table.Columns.Add("UseCarrierFeeSchedule", typeof(System.Boolean));
         // The nullable Guid columns such as FeeScheduleUid become child columns in
         // WriteRelations. A DBNull value there needs no matching parent row, so a plan can exist
         // without a fee schedule, account type or claim format.
         theColumn = table.Columns.Add("FeeScheduleUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseInsuranceCarrierAccountType", typeof(System.Boolean));
         theColumn = table.Columns.Add("AccountTypeUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierAmountAllowedFeeSchedule", typeof(System.Boolean));
         theColumn = table.Columns.Add("AmountAllowedFeeScheduleUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierNoNetwork", typeof(System.Boolean));
         theColumn = table.Columns.Add("NoNetwork", typeof(System.Boolean));
         theColumn = table.Columns.Add("UseCarrierPaperClaimFormat", typeof(System.Boolean));
         theColumn = table.Columns.Add("PaperClaimFormatUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierElectronicClaimFormat", typeof(System.Boolean));
         theColumn = table.Columns.Add("ElectronicClaimFormatUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierPaperClaimDefaultOption", typeof(System.Boolean));
         theColumn = table.Columns.Add("PaperClaimDefaultOptionUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierMemberIDFormat", typeof(System.Boolean));
         theColumn = table.Columns.Add("MemberIDFormat", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierGroupIDFormat", typeof(System.Boolean));
         theColumn = table.Columns.Add("GroupIDFormat", typeof(System.String));
         theColumn.AllowDBNull = true;
         // This is a plain DateTime column; GetPropertyDateTimeBehavior is what marks it Utc.
         theColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
         theColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("ReimbursementRuleUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierAutoWriteoffCreditType", typeof(System.Boolean));
         theColumn = table.Columns.Add("AutoWriteoffCreditTypeUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("CodeValidationCarrierMapUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierCodeValidation", typeof(System.Boolean));
         // ReferralRequired is a nullable flag and is not in IsRequired.
         // UserCarrierReferralRequired, two lines down, is not nullable and is listed there.
         theColumn = table.Columns.Add("ReferralRequired", typeof(System.Boolean));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UserCarrierReferralRequired", typeof(System.Boolean));
         theColumn = table.Columns.Add("Notes", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("OrderDefaults", typeof(System.String));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("PayerTypologySourceUid", typeof(System.Guid));
         theColumn.AllowDBNull = true;
         theColumn = table.Columns.Add("UseCarrierEligibleCCM_CPO", typeof(System.Boolean));
         theColumn = table.Columns.Add("EligibleCCM_CPO", typeof(System.Boolean));
         theColumn = table.Columns.Add("UseCarrierEligibleAPCM", typeof(System.Boolean));
         theColumn = table.Columns.Add("EligibleAPCM", typeof(System.Boolean));
         // This must come after every Add, because it looks the column up by name. Once it is set,
         // Rows.Find can locate a plan row by its Guid.
         table.PrimaryKey = new DataColumn[] {table.Columns["InsurancePlanUid"]};
      }

      /// <summary>
      /// Links the InsurancePlan table to each related table already in the same DataSet, adding a
      /// DataRelation and its foreign-key constraint for each pair. Each block runs only if its
      /// relation name is not yet in DataSet.Relations and the other table exists. The method can
      /// therefore be called again after more tables are loaded: it adds just the missing links and
      /// never repeats a name. table.DataSet must be non-null, and the DataSet must hold a table
      /// named InsurancePlan, since columns are fetched through that name.
      /// </summary>
      protected override void WriteRelations(DataTable table)
      {
         DataRelation rel;
         // Relation names follow Parent*Child.ChildColumn, e.g.
         // FeeSchedule*InsurancePlan.AmountAllowedFeeScheduleUid. Including the child column keeps
         // the two FeeSchedule links, and the two ListClaimFormat links, distinct. The Relations
         // indexer returns null for an unknown name, which is what this test relies on.
         if ((table.DataSet.Relations["FeeSchedule*InsurancePlan.AmountAllowedFeeScheduleUid"] == null) && (table.DataSet.Tables.Contains("FeeSchedule")))
         {
            // Add also creates a foreign-key constraint on the child column, so the parent and
            // child columns must have the same data type. While constraints are enforced, every
            // non-null AmountAllowedFeeScheduleUid already in the table must match a FeeSchedule
            // row.
            rel = table.DataSet.Relations.Add("FeeSchedule*InsurancePlan.AmountAllowedFeeScheduleUid",table.DataSet.Tables["FeeSchedule"].Columns["FeeScheduleUid"],table.DataSet.Tables["InsurancePlan"].Columns["AmountAllowedFeeScheduleUid"]);
            // Rule.None replaces the default Cascade rules. While constraints are enforced,
            // changing the key of, or deleting, a FeeSchedule row that plans still reference
            // raises a constraint exception instead of rewriting or removing those plan rows.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListClaimFormat*InsurancePlan.ElectronicClaimFormatUid"] == null) && (table.DataSet.Tables.Contains("ListClaimFormat")))
         {
            rel = table.DataSet.Relations.Add("ListClaimFormat*InsurancePlan.ElectronicClaimFormatUid",table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatUid"],table.DataSet.Tables["InsurancePlan"].Columns["ElectronicClaimFormatUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["FeeSchedule*InsurancePlan.FeeScheduleUid"] == null) && (table.DataSet.Tables.Contains("FeeSchedule")))
         {
            rel = table.DataSet.Relations.Add("FeeSchedule*InsurancePlan.FeeScheduleUid",table.DataSet.Tables["FeeSchedule"].Columns["FeeScheduleUid"],table.DataSet.Tables["InsurancePlan"].Columns["FeeScheduleUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // The carrier's CorporationUid is the parent column here, matching the InsuranceCarrier
         // entry in GetRelationInfos.
         if ((table.DataSet.Relations["InsuranceCarrier*InsurancePlan.InsuranceCarrierUid"] == null) && (table.DataSet.Tables.Contains("InsuranceCarrier")))
         {
            rel = table.DataSet.Relations.Add("InsuranceCarrier*InsurancePlan.InsuranceCarrierUid",table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"],table.DataSet.Tables["InsurancePlan"].Columns["InsuranceCarrierUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListAccountType*InsurancePlan.AccountTypeUid"] == null) && (table.DataSet.Tables.Contains("ListAccountType")))
         {
            rel = table.DataSet.Relations.Add("ListAccountType*InsurancePlan.AccountTypeUid",table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"],table.DataSet.Tables["InsurancePlan"].Columns["AccountTypeUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListCodeValidationCarrierMap*InsurancePlan.CodeValidationCarrierMapUid"] == null) && (table.DataSet.Tables.Contains("ListCodeValidationCarrierMap")))
         {
            rel = table.DataSet.Relations.Add("ListCodeValidationCarrierMap*InsurancePlan.CodeValidationCarrierMapUid",table.DataSet.Tables["ListCodeValidationCarrierMap"].Columns["CodeValidationCarrierMapUid"],table.DataSet.Tables["InsurancePlan"].Columns["CodeValidationCarrierMapUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListCreditType*InsurancePlan.AutoWriteoffCreditTypeUid"] == null) && (table.DataSet.Tables.Contains("ListCreditType")))
         {
            rel = table.DataSet.Relations.Add("ListCreditType*InsurancePlan.AutoWriteoffCreditTypeUid",table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"],table.DataSet.Tables["InsurancePlan"].Columns["AutoWriteoffCreditTypeUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListMisc*InsurancePlan.PaperClaimDefaultOptionUid"] == null) && (table.DataSet.Tables.Contains("ListMisc")))
         {
            rel = table.DataSet.Relations.Add("ListMisc*InsurancePlan.PaperClaimDefaultOptionUid",table.DataSet.Tables["ListMisc"].Columns["MiscUid"],table.DataSet.Tables["InsurancePlan"].Columns["PaperClaimDefaultOptionUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListPayerTypologySource*InsurancePlan.PayerTypologySourceUid"] == null) && (table.DataSet.Tables.Contains("ListPayerTypologySource")))
         {
            rel = table.DataSet.Relations.Add("ListPayerTypologySource*InsurancePlan.PayerTypologySourceUid",table.DataSet.Tables["ListPayerTypologySource"].Columns["PayerTypologySourceUid"],table.DataSet.Tables["InsurancePlan"].Columns["PayerTypologySourceUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListReimbursementRule*InsurancePlan.ReimbursementRuleUid"] == null) && (table.DataSet.Tables.Contains("ListReimbursementRule")))
         {
            rel = table.DataSet.Relations.Add("ListReimbursementRule*InsurancePlan.ReimbursementRuleUid",table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"],table.DataSet.Tables["InsurancePlan"].Columns["ReimbursementRuleUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["ListClaimFormat*InsurancePlan.PaperClaimFormatUid"] == null) && (table.DataSet.Tables.Contains("ListClaimFormat")))
         {
            rel = table.DataSet.Relations.Add("ListClaimFormat*InsurancePlan.PaperClaimFormatUid",table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatUid"],table.DataSet.Tables["InsurancePlan"].Columns["PaperClaimFormatUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // From here on InsurancePlan is the parent. Under Rule.None, deleting a plan row that
         // still has AR_LedgerDetail rows in the DataSet raises a constraint exception instead of
         // removing them.
         if ((table.DataSet.Relations["InsurancePlan*AR_LedgerDetail.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("AR_LedgerDetail")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*AR_LedgerDetail.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["AR_LedgerDetail"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["InsurancePlan*GarvivexInsurancePlan.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("GarvivexInsurancePlan")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*GarvivexInsurancePlan.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["GarvivexInsurancePlan"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Cascade delete: removing a plan row from the DataSet also removes its
            // GarvivexInsurancePlan rows. This matches the Cascade in GetRelationInfos.
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if ((table.DataSet.Relations["InsurancePlan*ClaimBatchDetail.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("ClaimBatchDetail")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*ClaimBatchDetail.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["ClaimBatchDetail"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // When the carrier table is present, this runs in the same call as the
         // InsuranceCarrier*InsurancePlan block above. That gives two relations in opposite
         // directions between the same two tables, told apart only by name.
         if ((table.DataSet.Relations["InsurancePlan*InsuranceCarrier.AlternateInsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("InsuranceCarrier")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*InsuranceCarrier.AlternateInsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["InsuranceCarrier"].Columns["AlternateInsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["InsurancePlan*InsurancePayerContact.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("InsurancePayerContact")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*InsurancePayerContact.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // Cascade delete, matching the ListLabBillCode entry in GetRelationInfos: deleting a plan
         // row also removes its lab bill code rows from the DataSet.
         if ((table.DataSet.Relations["InsurancePlan*ListLabBillCode.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("ListLabBillCode")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*ListLabBillCode.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["ListLabBillCode"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if ((table.DataSet.Relations["InsurancePlan*PersonInsurancePlan.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("PersonInsurancePlan")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*PersonInsurancePlan.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["PersonInsurancePlan"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["InsurancePlan*RelAlternateAccountPeriod.TargetInsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("RelAlternateAccountPeriod")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*RelAlternateAccountPeriod.TargetInsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["RelAlternateAccountPeriod"].Columns["TargetInsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["InsurancePlan*RelEmployerInsurancePlan.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("RelEmployerInsurancePlan")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*RelEmployerInsurancePlan.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["RelEmployerInsurancePlan"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // Cascade delete again, matching RelHL7PartnerInsurancePlanInsurancePlan in
         // GetRelationInfos.
         if ((table.DataSet.Relations["InsurancePlan*RelHL7PartnerInsurancePlan.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("RelHL7PartnerInsurancePlan")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*RelHL7PartnerInsurancePlan.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["RelHL7PartnerInsurancePlan"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if ((table.DataSet.Relations["InsurancePlan*RelInsurancePlanProviderInNetworkStatus.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("RelInsurancePlanProviderInNetworkStatus")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*RelInsurancePlanProviderInNetworkStatus.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["RelInsurancePlanProviderInNetworkStatus"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // The view tables get relations too, but only once they are loaded into the same DataSet.
         if ((table.DataSet.Relations["InsurancePlan*ViewInsuredParty.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("ViewInsuredParty")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*ViewInsuredParty.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["ViewInsuredParty"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["InsurancePlan*ViewPrimaryInsurance.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("ViewPrimaryInsurance")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*ViewPrimaryInsurance.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["ViewPrimaryInsurance"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if ((table.DataSet.Relations["InsurancePlan*AR_PayerCreditCandidate.InsurancePlanUid"] == null) && (table.DataSet.Tables.Contains("AR_PayerCreditCandidate")))
         {
            rel = table.DataSet.Relations.Add("InsurancePlan*AR_PayerCreditCandidate.InsurancePlanUid",table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],table.DataSet.Tables["AR_PayerCreditCandidate"].Columns["InsurancePlanUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
      }

      /// <summary>
      /// Scans columns linearly with the ordinal, case-sensitive string ==. "Name" is found, but
      /// "name" and relation names such as "FeeSchedule" are not, and null returns false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
         foreach(string col in columns)
         {
            if (col == propName) return true;
         }
         return false;
      }

      /// <summary>
      /// Returns true for the key, carrier, Name, LastModifiedDate and every Boolean flag except
      /// ReferralRequired. These are exactly the columns WriteBasicSchema leaves without an
      /// AllowDBNull line. Any other name, whether unknown or null, falls to default and returns
      /// false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         switch (propName)
         {
            case "InsurancePlanUid": return true;
            case "InsuranceCarrierUid": return true;
            case "Name": return true;
            case "Inactive": return true;
            case "IsCapitated": return true;
            case "UseCarrierAddress": return true;
            case "UseProviderFeeSchedule": return true;
            case "UseCarrierFeeSchedule": return true;
            case "UseInsuranceCarrierAccountType": return true;
            case "UseCarrierAmountAllowedFeeSchedule": return true;
            case "UseCarrierNoNetwork": return true;
            case "NoNetwork": return true;
            case "UseCarrierPaperClaimFormat": return true;
            case "UseCarrierElectronicClaimFormat": return true;
            case "UseCarrierPaperClaimDefaultOption": return true;
            case "UseCarrierMemberIDFormat": return true;
            case "UseCarrierGroupIDFormat": return true;
            case "LastModifiedDate": return true;
            case "UseCarrierAutoWriteoffCreditType": return true;
            case "UseCarrierCodeValidation": return true;
            case "UserCarrierReferralRequired": return true;
            case "UseCarrierEligibleCCM_CPO": return true;
            case "EligibleCCM_CPO": return true;
            case "UseCarrierEligibleAPCM": return true;
            case "EligibleAPCM": return true;
            default: return false;
         }
      }

      /// <summary>
      /// No property is hidden; every name, known or not, returns false.
      /// </summary>
      public override bool IsHidden(string propName)
      {
         switch (propName)
         {
            default: return false;
         }
      }

      /// <summary>
      /// Agrees with the empty LargeProperties list by returning false for every name.
      /// </summary>
      public override bool IsLargeProperty(string propName)
      {
         switch (propName)
         {
            default: return false;
         }
      }

      /// <summary>
      /// Gives the maximum length of the sized string columns, e.g. 100 for Name and 8000 for
      /// Notes. Every other name returns -1, meaning no size is recorded; that covers Guid,
      /// Boolean, XML and unknown names, and also OrderDefaults.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch (propName)
         {
            case "ExternalID": return 25;
            case "Name": return 100;
            case "MemberIDFormat": return 50;
            case "GroupIDFormat": return 50;
            case "Notes": return 8000;
            default: return -1;
         }
      }

      /// <summary>
      /// No column is numeric with a scale (the types are Guid, string, Boolean and DateTime), so
      /// every name returns -1.
      /// </summary>
      public override int GetPropertyScale(string propName)
      {
         switch (propName)
         {
            default: return -1;
         }
      }

      /// <summary>
      /// Precision likewise returns -1 for every name.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         switch (propName)
         {
            default: return -1;
         }
      }

      /// <summary>
      /// LastModifiedDate is the only DateTime column, and it is the only one flagged Utc. Every
      /// other name, including unknown ones, gets None.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
            case "LastModifiedDate": return DateTimeBehavior.Utc;
            default: return DateTimeBehavior.None;
         }
      }

      /// <summary>
      /// Maps each column to its SQL type name. Unlike GetPropertyType, which defers to the base
      /// class, an unknown or null name throws ApplicationException with the name in the message.
      /// Callers must therefore pass only names from columns.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
            case "InsurancePlanUid": return "UNIQUEIDENTIFIER";
            case "InsuranceCarrierUid": return "UNIQUEIDENTIFIER";
            case "ExternalID": return "VARCHAR";
            case "Name": return "VARCHAR";
            case "Inactive": return "BIT";
            case "IsCapitated": return "BIT";
            case "UseCarrierAddress": return "BIT";
            // Address, the four phones and OrderDefaults are stored as XML. GetPropertyType
            // exposes the first five as Address or Phone objects and OrderDefaults as a string.
            case "Address": return "XML";
            case "Phone": return "XML";
            case "Phone2": return "XML";
            case "Phone3": return "XML";
            case "Phone4": return "XML";
            case "UseProviderFeeSchedule": return "BIT";
            case "UseCarrierFeeSchedule": return "BIT";
            case "FeeScheduleUid": return "UNIQUEIDENTIFIER";
            case "UseInsuranceCarrierAccountType": return "BIT";
            case "AccountTypeUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierAmountAllowedFeeSchedule": return "BIT";
            case "AmountAllowedFeeScheduleUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierNoNetwork": return "BIT";
            case "NoNetwork": return "BIT";
            case "UseCarrierPaperClaimFormat": return "BIT";
            case "PaperClaimFormatUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierElectronicClaimFormat": return "BIT";
            case "ElectronicClaimFormatUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierPaperClaimDefaultOption": return "BIT";
            case "PaperClaimDefaultOptionUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierMemberIDFormat": return "BIT";
            case "MemberIDFormat": return "VARCHAR";
            case "UseCarrierGroupIDFormat": return "BIT";
            case "GroupIDFormat": return "VARCHAR";
            case "LastModifiedDate": return "DATETIME";
            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            case "ReimbursementRuleUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierAutoWriteoffCreditType": return "BIT";
            case "AutoWriteoffCreditTypeUid": return "UNIQUEIDENTIFIER";
            case "CodeValidationCarrierMapUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierCodeValidation": return "BIT";
            case "ReferralRequired": return "BIT";
            case "UserCarrierReferralRequired": return "BIT";
            case "Notes": return "VARCHAR";
            case "OrderDefaults": return "XML";
            case "PayerTypologySourceUid": return "UNIQUEIDENTIFIER";
            case "UseCarrierEligibleCCM_CPO": return "BIT";
            case "EligibleCCM_CPO": return "BIT";
            case "UseCarrierEligibleAPCM": return "BIT";
            case "EligibleAPCM": return "BIT";
            default:
               // Concatenating a null propName gives an empty name in the message rather than a
               // further exception.
               throw new ApplicationException("Unable to find property " + propName);
         }
      }

      /// <summary>
      /// Gives the CLR type of each property. Address and Phone to Phone4 report the Address and
      /// Phone business types, although WriteBasicSchema holds them as string columns. Any name not
      /// listed is passed on to base.GetPropertyType.
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
         switch (propName)
         {
            case "InsurancePlanUid": return typeof(System.Guid);
            case "InsuranceCarrierUid": return typeof(System.Guid);
            case "ExternalID": return typeof(System.String);
            case "Name": return typeof(System.String);
            case "Inactive": return typeof(System.Boolean);
            case "IsCapitated": return typeof(System.Boolean);
            case "UseCarrierAddress": return typeof(System.Boolean);
            case "Address": return typeof(cyviRix.Prm.BusinessObject.Address);
            case "Phone": return typeof(cyviRix.Prm.BusinessObject.Phone);
            case "Phone2": return typeof(cyviRix.Prm.BusinessObject.Phone);
            case "Phone3": return typeof(cyviRix.Prm.BusinessObject.Phone);
            case "Phone4": return typeof(cyviRix.Prm.BusinessObject.Phone);
            case "UseProviderFeeSchedule": return typeof(System.Boolean);
            case "UseCarrierFeeSchedule": return typeof(System.Boolean);
            case "FeeScheduleUid": return typeof(System.Guid);
            case "UseInsuranceCarrierAccountType": return typeof(System.Boolean);
            case "AccountTypeUid": return typeof(System.Guid);
            case "UseCarrierAmountAllowedFeeSchedule": return typeof(System.Boolean);
            case "AmountAllowedFeeScheduleUid": return typeof(System.Guid);
            case "UseCarrierNoNetwork": return typeof(System.Boolean);
            case "NoNetwork": return typeof(System.Boolean);
            case "UseCarrierPaperClaimFormat": return typeof(System.Boolean);
            case "PaperClaimFormatUid": return typeof(System.Guid);
            case "UseCarrierElectronicClaimFormat": return typeof(System.Boolean);
            case "ElectronicClaimFormatUid": return typeof(System.Guid);
            case "UseCarrierPaperClaimDefaultOption": return typeof(System.Boolean);
            case "PaperClaimDefaultOptionUid": return typeof(System.Guid);
            case "UseCarrierMemberIDFormat": return typeof(System.Boolean);
            case "MemberIDFormat": return typeof(System.String);
            case "UseCarrierGroupIDFormat": return typeof(System.Boolean);
            case "GroupIDFormat": return typeof(System.String);
            case "LastModifiedDate": return typeof(System.DateTime);
            case "LastModifiedByUid": return typeof(System.Guid);
            case "ReimbursementRuleUid": return typeof(System.Guid);
            case "UseCarrierAutoWriteoffCreditType": return typeof(System.Boolean);
            case "AutoWriteoffCreditTypeUid": return typeof(System.Guid);
            case "CodeValidationCarrierMapUid": return typeof(System.Guid);
            case "UseCarrierCodeValidation": return typeof(System.Boolean);
            case "ReferralRequired": return typeof(System.Boolean);
            case "UserCarrierReferralRequired": return typeof(System.Boolean);
            case "Notes": return typeof(System.String);
            case "OrderDefaults": return typeof(System.String);
            case "PayerTypologySourceUid": return typeof(System.Guid);
            case "UseCarrierEligibleCCM_CPO": return typeof(System.Boolean);
            case "EligibleCCM_CPO": return typeof(System.Boolean);
            case "UseCarrierEligibleAPCM": return typeof(System.Boolean);
            case "EligibleAPCM": return typeof(System.Boolean);
            default:
               return base.GetPropertyType(propName);
         }
      }

      /// <summary>
      /// Returns relation info for the 11 foreign-key columns the plan holds, built with the same
      /// arguments as the matching parent entries in GetRelationInfos. The lookup is keyed by
      /// column name, e.g. AmountAllowedFeeScheduleUid rather than AmountAllowedFeeSchedule, so the
      /// two places must change together. A new object is built on each call. Non-key columns,
      /// InsurancePlanUid and unknown names return null, and the 14 child relations have no entry
      /// here.
      /// </summary>
      public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch (propName)
         {
            case "AmountAllowedFeeScheduleUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(FeeSchedule), typeof(InsurancePlan), "FeeScheduleUid", "AmountAllowedFeeScheduleUid");
            case "ElectronicClaimFormatUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListClaimFormat), typeof(InsurancePlan), "ClaimFormatUid", "ElectronicClaimFormatUid");
            case "FeeScheduleUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(FeeSchedule), typeof(InsurancePlan), "FeeScheduleUid", "FeeScheduleUid");
            case "InsuranceCarrierUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(InsuranceCarrier), typeof(InsurancePlan), "CorporationUid", "InsuranceCarrierUid");
            case "AccountTypeUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListAccountType), typeof(InsurancePlan), "AccountTypeUid", "AccountTypeUid");
            case "CodeValidationCarrierMapUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListCodeValidationCarrierMap), typeof(InsurancePlan), "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid");
            case "AutoWriteoffCreditTypeUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListCreditType), typeof(InsurancePlan), "CreditTypeUid", "AutoWriteoffCreditTypeUid");
            case "PaperClaimDefaultOptionUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListMisc), typeof(InsurancePlan), "MiscUid", "PaperClaimDefaultOptionUid");
            case "PayerTypologySourceUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListPayerTypologySource), typeof(InsurancePlan), "PayerTypologySourceUid", "PayerTypologySourceUid");
            case "ReimbursementRuleUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListReimbursementRule), typeof(InsurancePlan), "ReimbursementRuleUid", "ReimbursementRuleUid");
            case "PaperClaimFormatUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListClaimFormat), typeof(InsurancePlan), "ClaimFormatUid", "PaperClaimFormatUid");
            default: return null;
         }
      }

      /// <summary>
      /// Gives the XML root element names for the Address and Phone columns; all four phone columns
      /// share PhoneBase.RootName. Any other name throws ApplicationException, including
      /// OrderDefaults, which GetPropertyTypeName also reports as XML.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
         switch (propName)
         {
            case "Address": return AddressBase.RootName;
            case "Phone": return PhoneBase.RootName;
            case "Phone2": return PhoneBase.RootName;
            case "Phone3": return PhoneBase.RootName;
            case "Phone4": return PhoneBase.RootName;
            default:
               throw new ApplicationException("Unable to find property " + propName);
         }
      }
   }
    
    #endregion
   
}
#pragma warning restore 108
