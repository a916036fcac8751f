/*
 * Describes the ViewClaimedSuperbillHistoryExtended database view to the Neo.Framework EntityMap
 * base. It covers the view's column names, a six-column primary key, two lookups to
 * FinancialCenter and ListAccountType, and each column's SQL type, CLR type, size, precision, date
 * handling and required flag. Static readonly arrays hold the name lists that the property getters
 * return, so every instance shares them. WriteBasicSchema builds the matching DataTable columns
 * and key. WriteRelations then finds that table and its parents by name in the same DataSet, so
 * the schema must be written first and the table must already belong to a DataSet. Per-property
 * lookups switch on exact, case-sensitive names: unknown names get a default (false, -1, null or
 * DateOnly) or go to the base class in GetPropertyType, while GetPropertyTypeName and
 * GetXmlPropertyRootName throw.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute tells coverage tools to skip this class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewClaimedSuperbillHistoryExtendedMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Copies the given entity objects into a new list typed for
        /// ViewClaimedSuperbillHistoryExtended. A null argument yields an empty list rather than
        /// null, so callers can iterate the result without a check. A fresh list is built on each
        /// call, so adding to or removing from the result leaves the caller's sequence as it was.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ViewClaimedSuperbillHistoryExtended> newlist = new Neo.Framework.EntityObjectList<ViewClaimedSuperbillHistoryExtended>();
            if (list != null)
            {
                newlist.AddRange(list);
            }
            return newlist;
        }
        /// <summary>
        /// Entity type this map describes; ObjectTypeList names the list type that CreateEntityList
        /// builds, and both must refer to the same entity class.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(ViewClaimedSuperbillHistoryExtended);
            }
        }
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<ViewClaimedSuperbillHistoryExtended>);
            }

        }
        /// <summary>
        /// Also the DataTable name. WriteRelations looks the child table up in the DataSet by this
        /// same literal and builds relation names from it, so a rename must change those strings
        /// too.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewClaimedSuperbillHistoryExtended";
            }
        }
        /// <summary>
        /// Returns the shared static array itself, not a copy, so writing to an element would
        /// change the key for every user of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        /// <summary>
        /// Columns and Attributes hold the same names in the same order; HasColumn consults only
        /// the columns array.
        /// </summary>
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
        /// <summary>
        /// These names are the keys GetRelationInfos stores, so the two lists must stay in step.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        /// <summary>
        /// Returns null rather than an empty dictionary, matching the null ClassMapColumn below, so
        /// callers must check for null before enumerating.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        /// <summary>
        /// Marks the mapped source as a view; IsUDFView below keeps it from being treated as a
        /// function-based view.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// All three custom-command flags are false, so no custom insert, update or delete command
        /// is declared for this view.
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
        /// <summary>
        /// No class-map column is named, consistent with ClassMaps returning null.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// No unique indexes are declared. The array is empty, and GetUniqueIndexColumns returns
        /// null for any name.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        /// <summary>
        /// Returns one static StringDictionary that nothing in this class fills, so it is empty
        /// unless a caller adds to it, and any such addition is seen by every instance.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a fresh Hashtable on each call with one RelationInfo per entry in relations. Each
        /// entry gives the parent entity type, this view's type, the parent key column and the
        /// child column, and both relations join on a column of the same name on each side.
        /// GetPropertyRelationInfo repeats the same arguments, so a change to one must be copied to
        /// the other.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity two matches the two relations added below.
            System.Collections.IDictionary relationinfos = new System.Collections.Hashtable(2);
            relationinfos.Add("FinancialCenter", new Neo.Core.Util.RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimedSuperbillHistoryExtended), "FinancialCenterUid", "FinancialCenterUid"));
            relationinfos.Add("AccountType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAccountType), typeof(ViewClaimedSuperbillHistoryExtended), "AccountTypeUid", "AccountTypeUid"));
            return relationinfos;
        }

        /// <summary>
        /// Returns a new initializer object on each call, so no initializer instance is shared
        /// between callers.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// These six columns together identify a row, in the same order as table.PrimaryKey in
        /// WriteBasicSchema. IsRequired does not mark two of them, LastFollowupModifiedByUid and
        /// LastFollowupAll, and WriteBasicSchema sets them to allow nulls again after the key is
        /// assigned.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "SuperbillUid", "InsuranceOrder", "InsurancePlanUid", "ClaimFormatTypeUid", "LastFollowupModifiedByUid", "LastFollowupAll" };
        /// <summary>
        /// Order matches WriteBasicSchema and the switches below. To add a view column, add it
        /// here, to attributes, to WriteBasicSchema, and to both GetPropertyTypeName and
        /// GetPropertyType, plus IsRequired, size or precision cases where they apply. A name
        /// missing from GetPropertyTypeName makes that method throw.
        /// </summary>
        static readonly string[] columns = new string[] { "ExternalID", "SuperbillUid", "PatientUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceSiteUid", "ServiceDateStart", "FirstFiledDate", "LastFiledDate", "PatientName", "ClaimingProviderName", "SuperbillStatusName", "ServiceSiteName", "ClaimPaper", "InsuranceOrder", "InsuranceCarrierUid", "InsurancePlanUid", "PayerName", "LastModifiedByUid", "TotalCharge", "ClaimFormatTypeUid", "ClaimClearingHouse", "ClaimClearingHouseUid", "FinancialCenterUid", "RenderingProviderUid", "ServiceDateEnd", "RenderingProviderName", "AccountUid", "AccountName", "InsuredPersonUid", "InsuredCorporationUid", "InsuredName", "AuthorizeAssignment", "PlanMemberID", "PlanGroupID", "InsurancePlanName", "Errors", "Warnings", "ClaimFormatType", "ClaimFormatTypeIsPaper", "IsPosted", "VisitUid", "VisitDate", "ClaimFormat", "ClaimFormatUid", "PrimaryInsurancePlanUid", "PrimaryInsurancePlan", "InsuranceLevelName", "PatientResponsibility", "InsuranceResponsibility", "TotalLiability", "AccountResponsiblePartyLiabilityBalance", "LastInsurancePayment", "LastInsurancePaymentDate", "LastPatientPayment", "LastPatientPaymentDate", "AccountTypeUid", "Notes", "ClaimFormLayoutUid", "ClaimFormLayout", "Inactive", "ARLocked", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate" };
        static readonly string[] attributes = new string[] { "ExternalID", "SuperbillUid", "PatientUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceSiteUid", "ServiceDateStart", "FirstFiledDate", "LastFiledDate", "PatientName", "ClaimingProviderName", "SuperbillStatusName", "ServiceSiteName", "ClaimPaper", "InsuranceOrder", "InsuranceCarrierUid", "InsurancePlanUid", "PayerName", "LastModifiedByUid", "TotalCharge", "ClaimFormatTypeUid", "ClaimClearingHouse", "ClaimClearingHouseUid", "FinancialCenterUid", "RenderingProviderUid", "ServiceDateEnd", "RenderingProviderName", "AccountUid", "AccountName", "InsuredPersonUid", "InsuredCorporationUid", "InsuredName", "AuthorizeAssignment", "PlanMemberID", "PlanGroupID", "InsurancePlanName", "Errors", "Warnings", "ClaimFormatType", "ClaimFormatTypeIsPaper", "IsPosted", "VisitUid", "VisitDate", "ClaimFormat", "ClaimFormatUid", "PrimaryInsurancePlanUid", "PrimaryInsurancePlan", "InsuranceLevelName", "PatientResponsibility", "InsuranceResponsibility", "TotalLiability", "AccountResponsiblePartyLiabilityBalance", "LastInsurancePayment", "LastInsurancePaymentDate", "LastPatientPayment", "LastPatientPaymentDate", "AccountTypeUid", "Notes", "ClaimFormLayoutUid", "ClaimFormLayout", "Inactive", "ARLocked", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate" };
        /// <summary>
        /// These are the property-side names, such as AccountType, not the parent table names, such
        /// as ListAccountType, that WriteRelations looks for.
        /// </summary>
        static readonly string[] relations = new string[] { "FinancialCenter", "AccountType" };
        /// <summary>
        /// Empty arrays rather than null, so callers can enumerate them directly; IsLargeProperty
        /// likewise returns false for every name.
        /// </summary>
        static readonly string[] uniqueindexes = new string[] {  };
        static readonly string[] largeProperties = new string[] {  };
        static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, and ClassMaps hands this null straight to callers.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Adds one DataColumn per name in columns, in the same order and with its CLR storage
        /// type, then sets the composite key. Date-only view columns are stored as DateTime here
        /// even though GetPropertyType reports NeoDate for them. The columns added without an
        /// AllowDBNull line are exactly those IsRequired returns true for, so the schema and
        /// IsRequired must be edited together. Adding a name already in table.Columns throws, so
        /// this runs once per table.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // One variable is reused: after each Add it refers to the column just added, so each
            // AllowDBNull line applies only to the column added directly above it.
            System.Data.DataColumn column;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            column = table.Columns.Add("PatientUid", typeof(System.Guid));
            column = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
            column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
            column = table.Columns.Add("FirstFiledDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFiledDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimingProviderName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("SuperbillStatusName", typeof(string));
            column = table.Columns.Add("ServiceSiteName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimPaper", typeof(bool));
            column = table.Columns.Add("InsuranceOrder", typeof(int));
            column = table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid));
            column = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
            column = table.Columns.Add("PayerName", typeof(string));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // MONEY view columns such as TotalCharge are stored as decimal, and
            // GetPropertyPrecision gives them 19.
            column = table.Columns.Add("TotalCharge", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid));
            column = table.Columns.Add("ClaimClearingHouse", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));
            column = table.Columns.Add("RenderingProviderName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("AccountUid", typeof(System.Guid));
            column = table.Columns.Add("AccountName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuredPersonUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuredCorporationUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuredName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("AuthorizeAssignment", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("PlanMemberID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PlanGroupID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsurancePlanName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Errors", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("Warnings", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormatType", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormatTypeIsPaper", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("IsPosted", typeof(bool));
            column = table.Columns.Add("VisitUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("VisitDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormat", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormatUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PrimaryInsurancePlan", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuranceLevelName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientResponsibility", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsuranceResponsibility", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("TotalLiability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("AccountResponsiblePartyLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastInsurancePayment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastPatientPayment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("AccountTypeUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormLayoutUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ClaimFormLayout", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("ARLocked", typeof(bool));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFollowupModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            // BIGINT view columns are stored as long.
            column = table.Columns.Add("LastFollowupByUser", typeof(long));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastFollowupAll", typeof(long));
            column.AllowDBNull = true;
            column = table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            // Key order matches pkcolumns. The PrimaryKey setter marks its columns as not allowing
            // null, so the AllowDBNull lines for the two follow-up key columns are repeated after
            // this assignment.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["SuperbillUid"], table.Columns["InsuranceOrder"], table.Columns["InsurancePlanUid"], table.Columns["ClaimFormatTypeUid"], table.Columns["LastFollowupModifiedByUid"], table.Columns["LastFollowupAll"] };
            table.Columns["LastFollowupModifiedByUid"].AllowDBNull = true;
            table.Columns["LastFollowupAll"].AllowDBNull = true;
        }

        /// <summary>
        /// Links this table to its FinancialCenter and ListAccountType parents when those tables
        /// are already in the same DataSet. A relation is added only if none with its name exists
        /// and its parent table is present, so the method can be called again to link a parent
        /// loaded later. For example, with only FinancialCenter loaded, the first call adds one
        /// relation; once ListAccountType is added, a second call skips the first by name and adds
        /// the second. table.DataSet is dereferenced without a check, so the table must belong to a
        /// DataSet.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel;
            // Relation names follow the pattern Parent*Child.Column; the name check keeps a repeat
            // call from adding the same relation twice.
            if (table.DataSet.Relations["FinancialCenter*ViewClaimedSuperbillHistoryExtended.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
            {
                // The child table is looked up by its literal name rather than through the table
                // argument, so the schema table must be named ViewClaimedSuperbillHistoryExtended
                // and already hold FinancialCenterUid.
                rel = table.DataSet.Relations.Add("FinancialCenter*ViewClaimedSuperbillHistoryExtended.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewClaimedSuperbillHistoryExtended"].Columns["FinancialCenterUid"]);
                // With Rule.None, updates and deletes of a parent row are not cascaded to this
                // view's rows.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListAccountType*ViewClaimedSuperbillHistoryExtended.AccountTypeUid"] == null && table.DataSet.Tables.Contains("ListAccountType"))
            {
                // The parent table here is ListAccountType, while GetRelationInfos keys this same
                // link as AccountType; both join on AccountTypeUid.
                rel = table.DataSet.Relations.Add("ListAccountType*ViewClaimedSuperbillHistoryExtended.AccountTypeUid", table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], table.DataSet.Tables["ViewClaimedSuperbillHistoryExtended"].Columns["AccountTypeUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of columns: HasColumn("PayerName") is true, while
        /// HasColumn("payername") and HasColumn(null) are false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true for the fourteen columns that WriteBasicSchema leaves without an
        /// AllowDBNull line. Every other name returns false, including unknown names and null,
        /// since a switch on a null string matches no case.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SuperbillUid":
                    return true;
                case "PatientUid":
                    return true;
                case "SuperbillStatusUid":
                    return true;
                case "ServiceDateStart":
                    return true;
                case "SuperbillStatusName":
                    return true;
                case "ClaimPaper":
                    return true;
                case "InsuranceOrder":
                    return true;
                case "InsuranceCarrierUid":
                    return true;
                case "InsurancePlanUid":
                    return true;
                case "PayerName":
                    return true;
                case "ClaimFormatTypeUid":
                    return true;
                case "ServiceDateEnd":
                    return true;
                case "AccountUid":
                    return true;
                case "IsPosted":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// No property is hidden; the argument is ignored.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// The empty switch leaves every name, valid or not, reported as not large, in line with
        /// the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Gives the declared character length of string columns; for example, PayerName gives 100
        /// and PrimaryInsurancePlan gives 201. Non-string columns, the TEXT column Notes, null and
        /// unknown names fall through to -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "PatientName":
                    return 225;
                case "ClaimingProviderName":
                    return 250;
                case "SuperbillStatusName":
                    return 50;
                case "ServiceSiteName":
                    return 50;
                case "PayerName":
                    return 100;
                case "ClaimClearingHouse":
                    return 50;
                case "RenderingProviderName":
                    return 250;
                case "AccountName":
                    return 255;
                case "InsuredName":
                    return 225;
                case "PlanMemberID":
                    return 50;
                case "PlanGroupID":
                    return 50;
                case "InsurancePlanName":
                    return 100;
                case "ClaimFormatType":
                    return 100;
                case "ClaimFormat":
                    return 100;
                case "PrimaryInsurancePlan":
                    return 201;
                case "InsuranceLevelName":
                    return 10;
                case "ClaimFormLayout":
                    return 100;
            }
            return -1;
        }

        /// <summary>
        /// No column declares a scale, so every name returns -1, including the decimal MONEY
        /// columns.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Precision is 10 for the INTEGER columns and 19 for the MONEY columns. BIGINT, string,
        /// date, Guid and unknown names return -1; for example, TotalCharge gives 19,
        /// InsuranceOrder 10 and LastFollowupAll -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "InsuranceOrder":
                    return 10;
                case "TotalCharge":
                    return 19;
                case "AuthorizeAssignment":
                    return 10;
                case "Errors":
                    return 10;
                case "Warnings":
                    return 10;
                case "PatientResponsibility":
                    return 19;
                case "InsuranceResponsibility":
                    return 19;
                case "TotalLiability":
                    return 19;
                case "AccountResponsiblePartyLiabilityBalance":
                    return 19;
                case "LastInsurancePayment":
                    return 19;
                case "LastPatientPayment":
                    return 19;
            }
            return -1;
        }

        /// <summary>
        /// Only the two DATETIME columns, LastFollowupModifiedDate and MaxFollowupModifiedDate,
        /// report Utc. Every other name, including non-date and unknown names, falls through to
        /// DateOnly, so this result alone does not show whether a property holds a date.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastFollowupModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;
                case "MaxFollowupModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;
            }
            return Neo.Core.DateTimeBehavior.DateOnly;
        }

        /// <summary>
        /// Maps each column to its SQL type name. Every DATE column is one that GetPropertyType
        /// reports as NeoDate, and both DATETIME columns report as DateTime. Unlike
        /// GetPropertyType, a name without a case throws ApplicationException instead of going to
        /// the base class, so every entry in columns needs a case here.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return "VARCHAR";
                case "SuperbillUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "ClaimingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "SuperbillStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceDateStart":
                    return "DATE";
                case "FirstFiledDate":
                    return "DATE";
                case "LastFiledDate":
                    return "DATE";
                case "PatientName":
                    return "VARCHAR";
                case "ClaimingProviderName":
                    return "VARCHAR";
                case "SuperbillStatusName":
                    return "VARCHAR";
                case "ServiceSiteName":
                    return "VARCHAR";
                case "ClaimPaper":
                    return "BIT";
                case "InsuranceOrder":
                    return "INTEGER";
                case "InsuranceCarrierUid":
                    return "UNIQUEIDENTIFIER";
                case "InsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "PayerName":
                    return "VARCHAR";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "TotalCharge":
                    return "MONEY";
                case "ClaimFormatTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ClaimClearingHouse":
                    return "VARCHAR";
                case "ClaimClearingHouseUid":
                    return "UNIQUEIDENTIFIER";
                case "FinancialCenterUid":
                    return "UNIQUEIDENTIFIER";
                case "RenderingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceDateEnd":
                    return "DATE";
                case "RenderingProviderName":
                    return "VARCHAR";
                case "AccountUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountName":
                    return "VARCHAR";
                case "InsuredPersonUid":
                    return "UNIQUEIDENTIFIER";
                case "InsuredCorporationUid":
                    return "UNIQUEIDENTIFIER";
                case "InsuredName":
                    return "VARCHAR";
                case "AuthorizeAssignment":
                    return "INTEGER";
                case "PlanMemberID":
                    return "VARCHAR";
                case "PlanGroupID":
                    return "VARCHAR";
                case "InsurancePlanName":
                    return "VARCHAR";
                case "Errors":
                    return "INTEGER";
                case "Warnings":
                    return "INTEGER";
                case "ClaimFormatType":
                    return "VARCHAR";
                case "ClaimFormatTypeIsPaper":
                    return "BIT";
                case "IsPosted":
                    return "BIT";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    return "DATE";
                case "ClaimFormat":
                    return "VARCHAR";
                case "ClaimFormatUid":
                    return "UNIQUEIDENTIFIER";
                case "PrimaryInsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "PrimaryInsurancePlan":
                    return "VARCHAR";
                case "InsuranceLevelName":
                    return "VARCHAR";
                case "PatientResponsibility":
                    return "MONEY";
                case "InsuranceResponsibility":
                    return "MONEY";
                case "TotalLiability":
                    return "MONEY";
                case "AccountResponsiblePartyLiabilityBalance":
                    return "MONEY";
                case "LastInsurancePayment":
                    return "MONEY";
                case "LastInsurancePaymentDate":
                    return "DATE";
                case "LastPatientPayment":
                    return "MONEY";
                case "LastPatientPaymentDate":
                    return "DATE";
                case "AccountTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "Notes":
                    return "TEXT";
                case "ClaimFormLayoutUid":
                    return "UNIQUEIDENTIFIER";
                case "ClaimFormLayout":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "ARLocked":
                    return "BIT";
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
            }
            // A null propName reaches here too; the concatenation then gives the message with
            // nothing after the prefix.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the CLR type callers see for each property. It differs from the DataTable
        /// storage type only for DATE columns, which report NeoDate while WriteBasicSchema stores
        /// them as DateTime. Names not listed go to base.GetPropertyType.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return typeof(string);
                case "SuperbillUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "ClaimingProviderUid":
                    return typeof(System.Guid);
                case "SuperbillStatusUid":
                    return typeof(System.Guid);
                case "ServiceSiteUid":
                    return typeof(System.Guid);
                case "ServiceDateStart":
                    return typeof(Neo.Core.NeoDate);
                case "FirstFiledDate":
                    return typeof(Neo.Core.NeoDate);
                case "LastFiledDate":
                    return typeof(Neo.Core.NeoDate);
                case "PatientName":
                    return typeof(string);
                case "ClaimingProviderName":
                    return typeof(string);
                case "SuperbillStatusName":
                    return typeof(string);
                case "ServiceSiteName":
                    return typeof(string);
                case "ClaimPaper":
                    return typeof(bool);
                case "InsuranceOrder":
                    return typeof(int);
                case "InsuranceCarrierUid":
                    return typeof(System.Guid);
                case "InsurancePlanUid":
                    return typeof(System.Guid);
                case "PayerName":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "TotalCharge":
                    return typeof(decimal);
                case "ClaimFormatTypeUid":
                    return typeof(System.Guid);
                case "ClaimClearingHouse":
                    return typeof(string);
                case "ClaimClearingHouseUid":
                    return typeof(System.Guid);
                case "FinancialCenterUid":
                    return typeof(System.Guid);
                case "RenderingProviderUid":
                    return typeof(System.Guid);
                case "ServiceDateEnd":
                    return typeof(Neo.Core.NeoDate);
                case "RenderingProviderName":
                    return typeof(string);
                case "AccountUid":
                    return typeof(System.Guid);
                case "AccountName":
                    return typeof(string);
                case "InsuredPersonUid":
                    return typeof(System.Guid);
                case "InsuredCorporationUid":
                    return typeof(System.Guid);
                case "InsuredName":
                    return typeof(string);
                case "AuthorizeAssignment":
                    return typeof(int);
                case "PlanMemberID":
                    return typeof(string);
                case "PlanGroupID":
                    return typeof(string);
                case "InsurancePlanName":
                    return typeof(string);
                case "Errors":
                    return typeof(int);
                case "Warnings":
                    return typeof(int);
                case "ClaimFormatType":
                    return typeof(string);
                case "ClaimFormatTypeIsPaper":
                    return typeof(bool);
                case "IsPosted":
                    return typeof(bool);
                case "VisitUid":
                    return typeof(System.Guid);
                case "VisitDate":
                    return typeof(Neo.Core.NeoDate);
                case "ClaimFormat":
                    return typeof(string);
                case "ClaimFormatUid":
                    return typeof(System.Guid);
                case "PrimaryInsurancePlanUid":
                    return typeof(System.Guid);
                case "PrimaryInsurancePlan":
                    return typeof(string);
                case "InsuranceLevelName":
                    return typeof(string);
                case "PatientResponsibility":
                    return typeof(decimal);
                case "InsuranceResponsibility":
                    return typeof(decimal);
                case "TotalLiability":
                    return typeof(decimal);
                case "AccountResponsiblePartyLiabilityBalance":
                    return typeof(decimal);
                case "LastInsurancePayment":
                    return typeof(decimal);
                case "LastInsurancePaymentDate":
                    return typeof(Neo.Core.NeoDate);
                case "LastPatientPayment":
                    return typeof(decimal);
                case "LastPatientPaymentDate":
                    return typeof(Neo.Core.NeoDate);
                case "AccountTypeUid":
                    return typeof(System.Guid);
                case "Notes":
                    return typeof(string);
                case "ClaimFormLayoutUid":
                    return typeof(System.Guid);
                case "ClaimFormLayout":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "ARLocked":
                    return typeof(bool);
                case "LastFollowupModifiedByUid":
                    return typeof(System.Guid);
                case "LastFollowupModifiedDate":
                    return typeof(System.DateTime);
                case "LastFollowupByUser":
                    return typeof(long);
                case "LastFollowupAll":
                    return typeof(long);
                case "MaxFollowupModifiedDate":
                    return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Builds a new RelationInfo on each call for the two foreign-key columns, with the same
        /// arguments as GetRelationInfos. Any other name returns null, including the relation names
        /// FinancialCenter and AccountType themselves.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "FinancialCenterUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimedSuperbillHistoryExtended), "FinancialCenterUid", "FinancialCenterUid");
                case "AccountTypeUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAccountType), typeof(ViewClaimedSuperbillHistoryExtended), "AccountTypeUid", "AccountTypeUid");
            }
            return null;
        }

        /// <summary>
        /// The switch has no cases, so every name, including valid columns, reaches the exception
        /// below, and no XML root name can be obtained from this map.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
