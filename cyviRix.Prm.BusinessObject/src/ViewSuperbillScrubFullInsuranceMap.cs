/*
 * Describes a database view to the entity framework, one row per superbill joined with insurance,
 * account, lock and follow-up data, as constant metadata plus an ADO.NET schema. Static arrays
 * hold the key, column, property and relation names; the switch-based lookups give each property's
 * SQL type name, CLR type, size, precision and date handling; and GetRelationInfos and
 * GetPropertyRelationInfo describe the joins to FinancialCenter and ARContext. WriteBasicSchema
 * builds the DataTable columns and composite key. WriteRelations then links that table to other
 * tables in the same DataSet by column name, so it needs the columns WriteBasicSchema creates.
 * Every name is matched exactly and case-sensitively, so the lists and switches must be kept in
 * step by hand.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    /// <summary>
    /// The class has no instance fields and every member returns constants or builds objects from
    /// constants, so all instances behave the same and share the static arrays declared below.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewSuperbillScrubFullInsuranceMap : EntityMap {
        
        /// <summary>
        /// Composite key of three names, in the same order as the PrimaryKey array built in
        /// WriteBasicSchema. The second and third parts are nullable there, so a key value can be a
        /// superbill id with no follow-up data.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "SuperbillUid", 
                "LastFollowupModifiedByUid", 
                "LastFollowupAll"};
        
        /// <summary>
        /// Exact, case-sensitive names that HasColumn searches and Columns returns. Each must also
        /// be a DataTable column added in WriteBasicSchema and a case in GetPropertyTypeName,
        /// because that method throws for any name it does not list.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "SuperbillUid", 
                "ExternalID", 
                "PatientUid", 
                "PatientName", 
                "RenderingProviderUid", 
                "RenderingProviderName", 
                "ClaimingProviderUid", 
                "ClaimingProviderName", 
                "ReferingProviderName", 
                "SuperbillStatusUid", 
                "SuperbillStatusName", 
                "ServiceDateStart", 
                "ServiceDateEnd", 
                "FirstFiledDate", 
                "LastFiledDate", 
                "ServiceSiteUid", 
                "ServiceSiteName", 
                "AccountUid", 
                "VisitUid", 
                "VisitDate", 
                "VisitIsCompleted", 
                "ClaimPaper", 
                "LastModifiedByUid", 
                "IsPosted", 
                "FinancialCenterUid", 
                "FinancialCenterName", 
                "MaxPostingDate", 
                "MinPostingDate", 
                "PrimaryInsurancePlanUid", 
                "PrimaryInsuranceCarrierUd", 
                "PrimaryInsuranceCarrier", 
                "PrimaryInsurance", 
                "CurrentInsurancePlanUid", 
                "CurrentInsuranceCarrierUd", 
                "CurrentInsuranceCarrier", 
                "CurrentInsurance", 
                "PayerPlanName", 
                "PayerName", 
                "InsuranceCarrierUid", 
                "InsurancePlanUid", 
                "InsuranceOrder", 
                "InsuranceLevelName", 
                "TotalCharge", 
                "TotalLiability", 
                "PatientResponsibility", 
                "InsuranceResponsibility", 
                "LastPatientPaymentDate", 
                "LastPatientPayment", 
                "LastInsurancePaymentCarrierUid", 
                "LastInsurancePaymentDate", 
                "LastInsurancePayment", 
                "ClaimFormatUid", 
                "FilingMethod", 
                "CodeValidationErrors", 
                "Inactive", 
                "ARLocked", 
                "IsCurrentInsurancePrimary", 
                "ABN", 
                "AccountTypeUid", 
                "Notes", 
                "AccountResponsiblePartyUid", 
                "AccountResponsiblePartyName", 
                "AccountResponsiblePartyLiabilityBalance", 
                "ValidationErrors", 
                "Errors", 
                "Warnings", 
                "LockUid", 
                "LockedByUserName", 
                "LockedByHostName", 
                "LockedDate", 
                "LockedDateStart", 
                "ArpTotalAuthorizationAmount", 
                "LiabilityBalance", 
                "AssignedLiabilityBalance", 
                "LastFollowupModifiedByUid", 
                "LastFollowupModifiedDate", 
                "LastFollowupByUser", 
                "LastFollowupAll", 
                "MaxFollowupModifiedDate", 
                "SuperbillProcedureCount", 
                "TotalPayment", 
                "EligibilityStatusCode"};
        
        /// <summary>
        /// Holds the same names in the same order as columns, because each property name here
        /// equals its column name. Changing one list without the other makes Columns and Attributes
        /// disagree.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "SuperbillUid", 
                "ExternalID", 
                "PatientUid", 
                "PatientName", 
                "RenderingProviderUid", 
                "RenderingProviderName", 
                "ClaimingProviderUid", 
                "ClaimingProviderName", 
                "ReferingProviderName", 
                "SuperbillStatusUid", 
                "SuperbillStatusName", 
                "ServiceDateStart", 
                "ServiceDateEnd", 
                "FirstFiledDate", 
                "LastFiledDate", 
                "ServiceSiteUid", 
                "ServiceSiteName", 
                "AccountUid", 
                "VisitUid", 
                "VisitDate", 
                "VisitIsCompleted", 
                "ClaimPaper", 
                "LastModifiedByUid", 
                "IsPosted", 
                "FinancialCenterUid", 
                "FinancialCenterName", 
                "MaxPostingDate", 
                "MinPostingDate", 
                "PrimaryInsurancePlanUid", 
                "PrimaryInsuranceCarrierUd", 
                "PrimaryInsuranceCarrier", 
                "PrimaryInsurance", 
                "CurrentInsurancePlanUid", 
                "CurrentInsuranceCarrierUd", 
                "CurrentInsuranceCarrier", 
                "CurrentInsurance", 
                "PayerPlanName", 
                "PayerName", 
                "InsuranceCarrierUid", 
                "InsurancePlanUid", 
                "InsuranceOrder", 
                "InsuranceLevelName", 
                "TotalCharge", 
                "TotalLiability", 
                "PatientResponsibility", 
                "InsuranceResponsibility", 
                "LastPatientPaymentDate", 
                "LastPatientPayment", 
                "LastInsurancePaymentCarrierUid", 
                "LastInsurancePaymentDate", 
                "LastInsurancePayment", 
                "ClaimFormatUid", 
                "FilingMethod", 
                "CodeValidationErrors", 
                "Inactive", 
                "ARLocked", 
                "IsCurrentInsurancePrimary", 
                "ABN", 
                "AccountTypeUid", 
                "Notes", 
                "AccountResponsiblePartyUid", 
                "AccountResponsiblePartyName", 
                "AccountResponsiblePartyLiabilityBalance", 
                "ValidationErrors", 
                "Errors", 
                "Warnings", 
                "LockUid", 
                "LockedByUserName", 
                "LockedByHostName", 
                "LockedDate", 
                "LockedDateStart", 
                "ArpTotalAuthorizationAmount", 
                "LiabilityBalance", 
                "AssignedLiabilityBalance", 
                "LastFollowupModifiedByUid", 
                "LastFollowupModifiedDate", 
                "LastFollowupByUser", 
                "LastFollowupAll", 
                "MaxFollowupModifiedDate", 
                "SuperbillProcedureCount", 
                "TotalPayment", 
                "EligibilityStatusCode"};
        
        /// <summary>
        /// These names must equal the keys added in GetRelationInfos, because that map is the only
        /// place the names are tied to real joins.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "FinancialCenter", 
                "ARContextSuperbill"};
        
        /// <summary>
        /// Empty, which matches GetUniqueIndexColumns returning null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        /// <summary>
        /// Empty, which matches IsLargeProperty returning false for every name, including the TEXT
        /// column Notes.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// A single static, mutable dictionary handed out by ExtendedProperties, so any entry a
        /// caller adds is seen through every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Left null, not empty. ClassMaps therefore returns null, and ClassMapColumn also returns
        /// null.
        /// </summary>
        private static readonly IDictionary<object,Type> classMaps = null;
        
        /// <summary>
        /// Always returns a new typed list. A null input gives an empty list, and otherwise the
        /// input items are copied in enumeration order; the input sequence itself is not kept.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewSuperbillScrubFullInsurance> list2 = new EntityObjectList<ViewSuperbillScrubFullInsurance>();
            if ((list != null)) {
                list2.AddRange(list);
            }
            return list2;
        }
        
        public override Type ObjectType {
            get {
                return typeof(ViewSuperbillScrubFullInsurance);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ViewSuperbillScrubFullInsurance>);
            }
        }
        
        /// <summary>
        /// This exact string is also written into the relation names and the DataSet.Tables lookups
        /// in WriteRelations, so renaming the view means changing those literals as well.
        /// </summary>
        public override string TableName {
            get {
                return "ViewSuperbillScrubFullInsurance";
            }
        }
        
        /// <summary>
        /// Returns the static array itself, not a copy, so every caller sees the same instance. The
        /// same holds for Columns, Attributes, Relations, LargeProperties and UniqueIndexes.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object,Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Marks the mapped table as a view. The three Custom…Command properties below all return
        /// false, so this map supplies no custom insert, update or delete command of its own.
        /// </summary>
        public override bool IsView {
            get {
                return true;
            }
        }
        
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>
        /// Null, consistent with classMaps being null.
        /// </summary>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for any name, including names not in the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Builds a new Hashtable on each call, keyed by the names in the relations array.
        /// Hashtable.Add throws on a duplicate key, so each relation name may appear only once
        /// here.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary map = new Hashtable(2);
            // FinancialCenter is the parent and this view the child, joined on FinancialCenterUid
            // on both sides. GetPropertyRelationInfo returns a RelationInfo built with the same
            // arguments.
            map.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillScrubFullInsurance), "FinancialCenterUid", "FinancialCenterUid"));
            // The roles are reversed here: this view is the parent and ARContext the child, joined
            // on SuperbillUid. Rule.None is passed for both rules, matching the constraint rules
            // set in WriteRelations.
            map.Add("ARContextSuperbill", new RelationInfo(Factory, typeof(ViewSuperbillScrubFullInsurance), typeof(ARContext), "SuperbillUid", "SuperbillUid", Rule.None, Rule.None));
            return map;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call; no initializer is cached on the map.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds one typed column per name in the columns array. Names given no AllowDBNull line are
        /// exactly the names for which IsRequired returns true. DATE-typed properties are stored
        /// here as DateTime, even though GetPropertyType reports NeoDate for them.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            // First part of the composite key. It gets no AllowDBNull line because the PrimaryKey
            // assignment at the end of this method makes it non-nullable.
            column = table.Columns.Add("SuperbillUid", typeof(Guid));
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientUid", typeof(Guid));
            column = table.Columns.Add("PatientName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("RenderingProviderUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("RenderingProviderName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimingProviderUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimingProviderName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ReferingProviderName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("SuperbillStatusUid", typeof(Guid));
            column = table.Columns.Add("SuperbillStatusName", typeof(string));
            // Stored as DateTime here, while GetPropertyType reports NeoDate and
            // GetPropertyTypeName reports DATE for the same name.
            column = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
            column = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));
            column = table.Columns.Add("FirstFiledDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFiledDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSiteName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("AccountUid", typeof(Guid));
            column = table.Columns.Add("VisitUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("VisitDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("VisitIsCompleted", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimPaper", typeof(bool));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("IsPosted", typeof(bool));
            column = table.Columns.Add("FinancialCenterUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("FinancialCenterName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("MaxPostingDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("MinPostingDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("PrimaryInsurancePlanUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PrimaryInsuranceCarrierUd", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PrimaryInsuranceCarrier", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PrimaryInsurance", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("CurrentInsurancePlanUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("CurrentInsuranceCarrierUd", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("CurrentInsuranceCarrier", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("CurrentInsurance", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PayerPlanName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PayerName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuranceCarrierUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsurancePlanUid", typeof(Guid));
            column.AllowDBNull = true;
            // The only INTEGER column that is nullable and not an error count.
            // GetPropertyPrecision returns 10 for it.
            column = table.Columns.Add("InsuranceOrder", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuranceLevelName", typeof(string));
            column = table.Columns.Add("TotalCharge", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("TotalLiability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientResponsibility", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuranceResponsibility", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastPatientPayment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastInsurancePaymentCarrierUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastInsurancePayment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormatUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("FilingMethod", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("CodeValidationErrors", typeof(string));
            column = table.Columns.Add("Inactive", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("ARLocked", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("IsCurrentInsurancePrimary", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("ABN", typeof(string));
            column = table.Columns.Add("AccountTypeUid", typeof(Guid));
            column.AllowDBNull = true;
            // Notes is TEXT in GetPropertyTypeName. It has no entry in GetPropertyMaxSize (so its
            // size is -1) and is not treated as a large property.
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
            column = table.Columns.Add("AccountResponsiblePartyName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("AccountResponsiblePartyLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("ValidationErrors", typeof(string));
            column = table.Columns.Add("Errors", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("Warnings", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("LockUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LockedByUserName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LockedByHostName", typeof(string));
            column.AllowDBNull = true;
            // LockedDate and LockedDateStart are DATETIME columns that GetPropertyDateTimeBehavior
            // reports as Utc. The DATE columns above report None.
            column = table.Columns.Add("LockedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LockedDateStart", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("ArpTotalAuthorizationAmount", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            // This AllowDBNull line, and the one for LastFollowupAll, is undone when PrimaryKey is
            // assigned below. The two lines after that assignment set nulls back on.
            column = table.Columns.Add("LastFollowupModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            // LastFollowupByUser and LastFollowupAll are long values (BIGINT).
            // GetPropertyPrecision returns -1 for them because they have no case there.
            column = table.Columns.Add("LastFollowupByUser", typeof(long));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFollowupAll", typeof(long));
            column.AllowDBNull = true;
            column = table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("SuperbillProcedureCount", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("TotalPayment", typeof(decimal));
            column.AllowDBNull = true;
            // Stored as short (SMALLINT), which is why GetPropertyPrecision returns 5 for this
            // name.
            column = table.Columns.Add("EligibilityStatusCode", typeof(short));
            column.AllowDBNull = true;
            // Assigning PrimaryKey adds a unique constraint over the three columns taken together,
            // and sets AllowDBNull to false on each of them.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["SuperbillUid"],
                    table.Columns["LastFollowupModifiedByUid"],
                    table.Columns["LastFollowupAll"]};
            // These two lines must come after the PrimaryKey assignment. If they came before it,
            // the assignment would reset both follow-up key columns to non-nullable, and rows with
            // no follow-up data could not be held.
            table.Columns["LastFollowupModifiedByUid"].AllowDBNull = true;
            table.Columns["LastFollowupAll"].AllowDBNull = true;
        }
        
        /// <summary>
        /// Requires that table belongs to a DataSet and is registered there as
        /// ViewSuperbillScrubFullInsurance, because both columns are fetched by table name rather
        /// than through the table argument.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation rel;
            // The relation-name indexer returns null when no such relation exists. That check lets
            // this method run again on the same DataSet without Add throwing on a duplicate name.
            // Checking Tables.Contains skips the relation when FinancialCenter has not been
            // loaded.
            if (((table.DataSet.Relations["FinancialCenter*ViewSuperbillScrubFullInsurance.FinancialCenterUid"] == null) 
                        && table.DataSet.Tables.Contains("FinancialCenter"))) {
                // Relation names follow Parent*Child.Column. FinancialCenter.FinancialCenterUid is
                // the parent key and this view's FinancialCenterUid the child; Add also creates
                // the child-side foreign key constraint used on the next two lines.
                rel = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillScrubFullInsurance.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillScrubFullInsurance"].Columns["FinancialCenterUid"]);
                // ForeignKeyConstraint defaults to Cascade. Rule.None means changing or deleting a
                // FinancialCenter row leaves the matching view rows unchanged.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Same guard pattern for ARContext. Here this view is the parent, matching the
            // ARContextSuperbill entry in GetRelationInfos.
            if (((table.DataSet.Relations["ViewSuperbillScrubFullInsurance*ARContext.SuperbillUid"] == null) 
                        && table.DataSet.Tables.Contains("ARContext"))) {
                // This view's SuperbillUid is the parent column and ARContext.SuperbillUid the
                // child, so ARContext rows point at view rows by superbill id.
                rel = table.DataSet.Relations.Add("ViewSuperbillScrubFullInsurance*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillScrubFullInsurance"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
                // With Rule.None, edits to or deletions of a view row are not carried into
                // ARContext rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Linear scan with exact, case-sensitive string equality. For example, "TotalCharge"
        /// returns true, while "totalcharge", an empty string or null returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if ((col == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns true only for the names whose DataTable columns are added without an explicit
        /// AllowDBNull line. Any other name, including an unknown one, returns false, so a new
        /// required column needs a case here too.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "SuperbillUid":
                    return true;
                case "PatientUid":
                    return true;
                case "SuperbillStatusUid":
                    return true;
                case "SuperbillStatusName":
                    return true;
                case "ServiceDateStart":
                    return true;
                case "ServiceDateEnd":
                    return true;
                case "AccountUid":
                    return true;
                case "ClaimPaper":
                    return true;
                case "IsPosted":
                    return true;
                case "InsuranceLevelName":
                    return true;
                case "CodeValidationErrors":
                    return true;
                case "ABN":
                    return true;
                case "AccountResponsiblePartyUid":
                    return true;
                case "ValidationErrors":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// No property is hidden; the result is false for every name, known or not.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Only string-typed properties have a size. Every other name, unknown names and the TEXT
        /// column Notes return -1. For example, "PatientName" gives 225, while "TotalCharge" gives
        /// -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "ExternalID":
                    return 25;
                case "PatientName":
                    return 225;
                case "RenderingProviderName":
                    return 250;
                case "ClaimingProviderName":
                    return 250;
                case "ReferingProviderName":
                    return 250;
                case "SuperbillStatusName":
                    return 50;
                case "ServiceSiteName":
                    return 50;
                case "FinancialCenterName":
                    return 255;
                case "PrimaryInsuranceCarrier":
                    return 100;
                case "PrimaryInsurance":
                    return 201;
                case "CurrentInsuranceCarrier":
                    return 100;
                case "CurrentInsurance":
                    return 201;
                case "PayerPlanName":
                    return 201;
                case "PayerName":
                    return 100;
                case "InsuranceLevelName":
                    return 10;
                case "FilingMethod":
                    return 100;
                case "CodeValidationErrors":
                    return 6;
                case "ABN":
                    return 3;
                case "AccountResponsiblePartyName":
                    return 225;
                case "ValidationErrors":
                    return 6;
                case "LockedByUserName":
                    return 225;
                case "LockedByHostName":
                    return 256;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Returns -1 for every name, including the MONEY columns that do have a precision below.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// Precision follows the SQL type: MONEY gives 19, INTEGER gives 10 and SMALLINT gives 5.
        /// BIGINT, string, date, bit and guid columns, and unknown names, fall to -1. For example,
        /// "Errors" gives 10 and "LastFollowupAll" gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "InsuranceOrder":
                    return 10;
                case "TotalCharge":
                    return 19;
                case "TotalLiability":
                    return 19;
                case "PatientResponsibility":
                    return 19;
                case "InsuranceResponsibility":
                    return 19;
                case "LastPatientPayment":
                    return 19;
                case "LastInsurancePayment":
                    return 19;
                case "AccountResponsiblePartyLiabilityBalance":
                    return 19;
                case "Errors":
                    return 10;
                case "Warnings":
                    return 10;
                case "ArpTotalAuthorizationAmount":
                    return 19;
                case "LiabilityBalance":
                    return 19;
                case "AssignedLiabilityBalance":
                    return 19;
                case "SuperbillProcedureCount":
                    return 10;
                case "TotalPayment":
                    return 19;
                case "EligibilityStatusCode":
                    return 5;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Only the four DATETIME columns (LockedDate, LockedDateStart, LastFollowupModifiedDate,
        /// MaxFollowupModifiedDate) return Utc. The DATE-only columns and every other name return
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LockedDate")) {
                return DateTimeBehavior.Utc;
            }
            if ((propName == "LockedDateStart")) {
                return DateTimeBehavior.Utc;
            }
            if ((propName == "LastFollowupModifiedDate")) {
                return DateTimeBehavior.Utc;
            }
            if ((propName == "MaxFollowupModifiedDate")) {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Each name in columns has a case here. The types used are UNIQUEIDENTIFIER, VARCHAR,
        /// TEXT, DATE, DATETIME, BIT, INTEGER, SMALLINT, BIGINT and MONEY, and they line up with
        /// the CLR types in GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "SuperbillUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientName":
                    return "VARCHAR";
                case "RenderingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "RenderingProviderName":
                    return "VARCHAR";
                case "ClaimingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ClaimingProviderName":
                    return "VARCHAR";
                case "ReferingProviderName":
                    return "VARCHAR";
                case "SuperbillStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "SuperbillStatusName":
                    return "VARCHAR";
                case "ServiceDateStart":
                    return "DATE";
                case "ServiceDateEnd":
                    return "DATE";
                case "FirstFiledDate":
                    return "DATE";
                case "LastFiledDate":
                    return "DATE";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteName":
                    return "VARCHAR";
                case "AccountUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    return "DATE";
                case "VisitIsCompleted":
                    return "BIT";
                case "ClaimPaper":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "IsPosted":
                    return "BIT";
                case "FinancialCenterUid":
                    return "UNIQUEIDENTIFIER";
                case "FinancialCenterName":
                    return "VARCHAR";
                case "MaxPostingDate":
                    return "DATE";
                case "MinPostingDate":
                    return "DATE";
                case "PrimaryInsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "PrimaryInsuranceCarrierUd":
                    return "UNIQUEIDENTIFIER";
                case "PrimaryInsuranceCarrier":
                    return "VARCHAR";
                case "PrimaryInsurance":
                    return "VARCHAR";
                case "CurrentInsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "CurrentInsuranceCarrierUd":
                    return "UNIQUEIDENTIFIER";
                case "CurrentInsuranceCarrier":
                    return "VARCHAR";
                case "CurrentInsurance":
                    return "VARCHAR";
                case "PayerPlanName":
                    return "VARCHAR";
                case "PayerName":
                    return "VARCHAR";
                case "InsuranceCarrierUid":
                    return "UNIQUEIDENTIFIER";
                case "InsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "InsuranceOrder":
                    return "INTEGER";
                case "InsuranceLevelName":
                    return "VARCHAR";
                case "TotalCharge":
                    return "MONEY";
                case "TotalLiability":
                    return "MONEY";
                case "PatientResponsibility":
                    return "MONEY";
                case "InsuranceResponsibility":
                    return "MONEY";
                case "LastPatientPaymentDate":
                    return "DATE";
                case "LastPatientPayment":
                    return "MONEY";
                case "LastInsurancePaymentCarrierUid":
                    return "UNIQUEIDENTIFIER";
                case "LastInsurancePaymentDate":
                    return "DATE";
                case "LastInsurancePayment":
                    return "MONEY";
                case "ClaimFormatUid":
                    return "UNIQUEIDENTIFIER";
                case "FilingMethod":
                    return "VARCHAR";
                case "CodeValidationErrors":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "ARLocked":
                    return "BIT";
                case "IsCurrentInsurancePrimary":
                    return "BIT";
                case "ABN":
                    return "VARCHAR";
                case "AccountTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "Notes":
                    return "TEXT";
                case "AccountResponsiblePartyUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountResponsiblePartyName":
                    return "VARCHAR";
                case "AccountResponsiblePartyLiabilityBalance":
                    return "MONEY";
                case "ValidationErrors":
                    return "VARCHAR";
                case "Errors":
                    return "INTEGER";
                case "Warnings":
                    return "INTEGER";
                case "LockUid":
                    return "UNIQUEIDENTIFIER";
                case "LockedByUserName":
                    return "VARCHAR";
                case "LockedByHostName":
                    return "VARCHAR";
                case "LockedDate":
                    return "DATETIME";
                case "LockedDateStart":
                    return "DATETIME";
                case "ArpTotalAuthorizationAmount":
                    return "MONEY";
                case "LiabilityBalance":
                    return "MONEY";
                case "AssignedLiabilityBalance":
                    return "MONEY";
                case "LastFollowupModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastFollowupModifiedDate":
                    return "DATETIME";
                case "LastFollowupByUser":
                    return "BIGINT";
                case "LastFollowupAll":
                    return "BIGINT";
                case "MaxFollowupModifiedDate":
                    return "DATETIME";
                case "SuperbillProcedureCount":
                    return "INTEGER";
                case "TotalPayment":
                    return "MONEY";
                case "EligibilityStatusCode":
                    return "SMALLINT";
                default:
                    // Unlike the other lookups, which return -1, false or the base result, an
                    // unknown name throws here. For example, "Foo" raises ApplicationException
                    // with the message "Unable to find property Foo".
                    throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }
        
        /// <summary>
        /// Maps each column to the CLR type its value is exposed as. This matches the DataTable
        /// column types except for DATE columns, which are NeoDate here and DateTime in
        /// WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "SuperbillUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "PatientUid":
                    return typeof(Guid);
                case "PatientName":
                    return typeof(string);
                case "RenderingProviderUid":
                    return typeof(Guid);
                case "RenderingProviderName":
                    return typeof(string);
                case "ClaimingProviderUid":
                    return typeof(Guid);
                case "ClaimingProviderName":
                    return typeof(string);
                case "ReferingProviderName":
                    return typeof(string);
                case "SuperbillStatusUid":
                    return typeof(Guid);
                case "SuperbillStatusName":
                    return typeof(string);
                case "ServiceDateStart":
                    // Every DATE column returns NeoDate; only the DATETIME columns further down
                    // return System.DateTime.
                    return typeof(NeoDate);
                case "ServiceDateEnd":
                    return typeof(NeoDate);
                case "FirstFiledDate":
                    return typeof(NeoDate);
                case "LastFiledDate":
                    return typeof(NeoDate);
                case "ServiceSiteUid":
                    return typeof(Guid);
                case "ServiceSiteName":
                    return typeof(string);
                case "AccountUid":
                    return typeof(Guid);
                case "VisitUid":
                    return typeof(Guid);
                case "VisitDate":
                    return typeof(NeoDate);
                case "VisitIsCompleted":
                    return typeof(bool);
                case "ClaimPaper":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "IsPosted":
                    return typeof(bool);
                case "FinancialCenterUid":
                    return typeof(Guid);
                case "FinancialCenterName":
                    return typeof(string);
                case "MaxPostingDate":
                    return typeof(NeoDate);
                case "MinPostingDate":
                    return typeof(NeoDate);
                case "PrimaryInsurancePlanUid":
                    return typeof(Guid);
                case "PrimaryInsuranceCarrierUd":
                    return typeof(Guid);
                case "PrimaryInsuranceCarrier":
                    return typeof(string);
                case "PrimaryInsurance":
                    return typeof(string);
                case "CurrentInsurancePlanUid":
                    return typeof(Guid);
                case "CurrentInsuranceCarrierUd":
                    return typeof(Guid);
                case "CurrentInsuranceCarrier":
                    return typeof(string);
                case "CurrentInsurance":
                    return typeof(string);
                case "PayerPlanName":
                    return typeof(string);
                case "PayerName":
                    return typeof(string);
                case "InsuranceCarrierUid":
                    return typeof(Guid);
                case "InsurancePlanUid":
                    return typeof(Guid);
                case "InsuranceOrder":
                    return typeof(int);
                case "InsuranceLevelName":
                    return typeof(string);
                case "TotalCharge":
                    return typeof(decimal);
                case "TotalLiability":
                    return typeof(decimal);
                case "PatientResponsibility":
                    return typeof(decimal);
                case "InsuranceResponsibility":
                    return typeof(decimal);
                case "LastPatientPaymentDate":
                    return typeof(NeoDate);
                case "LastPatientPayment":
                    return typeof(decimal);
                case "LastInsurancePaymentCarrierUid":
                    return typeof(Guid);
                case "LastInsurancePaymentDate":
                    return typeof(NeoDate);
                case "LastInsurancePayment":
                    return typeof(decimal);
                case "ClaimFormatUid":
                    return typeof(Guid);
                case "FilingMethod":
                    return typeof(string);
                case "CodeValidationErrors":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "ARLocked":
                    return typeof(bool);
                case "IsCurrentInsurancePrimary":
                    return typeof(bool);
                case "ABN":
                    return typeof(string);
                case "AccountTypeUid":
                    return typeof(Guid);
                case "Notes":
                    return typeof(string);
                case "AccountResponsiblePartyUid":
                    return typeof(Guid);
                case "AccountResponsiblePartyName":
                    return typeof(string);
                case "AccountResponsiblePartyLiabilityBalance":
                    return typeof(decimal);
                case "ValidationErrors":
                    return typeof(string);
                case "Errors":
                    return typeof(int);
                case "Warnings":
                    return typeof(int);
                case "LockUid":
                    return typeof(Guid);
                case "LockedByUserName":
                    return typeof(string);
                case "LockedByHostName":
                    return typeof(string);
                case "LockedDate":
                    return typeof(System.DateTime);
                case "LockedDateStart":
                    return typeof(System.DateTime);
                case "ArpTotalAuthorizationAmount":
                    return typeof(decimal);
                case "LiabilityBalance":
                    return typeof(decimal);
                case "AssignedLiabilityBalance":
                    return typeof(decimal);
                case "LastFollowupModifiedByUid":
                    return typeof(Guid);
                case "LastFollowupModifiedDate":
                    return typeof(System.DateTime);
                case "LastFollowupByUser":
                    return typeof(long);
                case "LastFollowupAll":
                    return typeof(long);
                case "MaxFollowupModifiedDate":
                    return typeof(System.DateTime);
                case "SuperbillProcedureCount":
                    return typeof(int);
                case "TotalPayment":
                    return typeof(decimal);
                case "EligibilityStatusCode":
                    return typeof(short);
                default:
                    // Names not listed here are handed to the base class rather than throwing.
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Only FinancialCenterUid has a relation; its RelationInfo is rebuilt on each call with
        /// the same arguments as the FinancialCenter entry in GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            if ((propName == "FinancialCenterUid")) {
                return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillScrubFullInsurance), "FinancialCenterUid", "FinancialCenterUid");
            }
            // SuperbillUid also returns null even though it joins to ARContext, because in that
            // join this view is the parent side, not the child.
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, because no property of this view has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
