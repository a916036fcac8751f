/*
 * Describes to the Neo entity framework how the read-only ViewSuperbillProcedure entity maps onto
 * a database view of the same name. Each field's name, nullability, SQL type, CLR type, size,
 * precision and scale is listed here. Static arrays of field names are built once when the type is
 * initialized and are handed out by the property getters. A set of switch-based methods answers
 * per-field questions by exact, case-sensitive name. WriteBasicSchema builds a matching
 * System.Data.DataTable with the same field names. No call order is needed, because every member
 * reads only constant or static data.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    /// <summary>
    /// This class is for the Attribute and Value Pair map definitions
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewSuperbillProcedureMap : EntityMap
    {
        
        #region Fields
        
        /// <summary>
        /// Holds the single key field. PrimaryKeyColumns returns this array, and WriteBasicSchema
        /// sets the DataTable primary key to the column of the same name, so a rename must change
        /// both places.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "SuperbillProcedureUid"};
        /// <summary>
        /// Lists every database field of the view, 85 names in all. HasColumn scans this array, so
        /// a field added to the switch methods but not here is reported as absent. The order
        /// matches the order of the Columns.Add calls in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "SuperbillProcedureUid",
                "Code",
                "SuperbillUid",
                "SuperbillExternalId",
                "SuperbillStatusUid",
                "ServiceDateStart",
                "ServiceDateEnd",
                "VisitUid",
                "ClaimPaper",
                "ABN",
                "DisplayOrder",
                "ProcedureUid",
                "Inactive",
                "ProcedureCharge",
                "Units",
                "ProcedureAllowed",
                "InsurancePercent",
                "FixedCopayAmount",
                "TotalTax",
                "TotalAllowed",
                "ProcedureServiceDateStart",
                "ProcedureServiceDateEnd",
                "DiagnosisPointer1",
                "DiagnosisPointer2",
                "DiagnosisPointer3",
                "DiagnosisPointer4",
                "DiagnosisPointer5",
                "DiagnosisPointer6",
                "DiagnosisPointer7",
                "DiagnosisPointer8",
                "DontClaim",
                "LastModifiedDate",
                "LastModifiedByUid",
                "AccountUid",
                "AccountResponsiblePartyUid",
                "PersonUid",
                "IsModified",
                "FirstFiledDate",
                "LastFiledDate",
                "IsPosted",
                "CodeValidationErrors",
                "SuperbillStatusName",
                "PatientPrefix",
                "PatientFirstName",
                "PatientMiddleName",
                "PatientLastName",
                "PatientSuffix",
                "PrimaryInsurancePlanUid",
                "LastPatientPaymentDate",
                "LastPatientPaymentAmount",
                "LastInsurancePaymentCarrierUid",
                "LastInsurancePaymentAmount",
                "LastInsurancePaymentDate",
                "ReferringProviderUid",
                "VisitDate",
                "VisitIsCompleted",
                "RenderingProviderUid",
                "ClaimingProviderUid",
                "ServiceSiteUid",
                "FinancialCenterUid",
                "PatientFormattedName",
                "ClaimerFirstName",
                "ClaimerMiddleName",
                "ClaimerLastName",
                "ClaimerAkaFirstName",
                "ClaimerAkaLastName",
                "RendererFirstName",
                "RendererMiddleName",
                "RendererLastName",
                "RendererAkaFirstName",
                "RendererAkaLastName",
                "RenderingProviderFormattedInternalName",
                "ClaimingProviderFormattedInternalName",
                "ReferringProviderFormattedInternalName",
                "FinancialCenterName",
                "ServiceSiteName",
                "MaxPostingDate",
                "MinPostingDate",
                "InsuranceOrder",
                "InsuranceLevelName",
                "Modifiers",
                "ArBatchUid",
                "ArBatchName",
                "Diagnoses",
                "SuperbillProcedureCount"};
        /// <summary>
        /// Lists the entity attribute names; it holds the same 85 names in the same order as
        /// columns. Attributes returns it, while HasColumn reads only columns, so the two arrays
        /// must be changed together.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "SuperbillProcedureUid",
                "Code",
                "SuperbillUid",
                "SuperbillExternalId",
                "SuperbillStatusUid",
                "ServiceDateStart",
                "ServiceDateEnd",
                "VisitUid",
                "ClaimPaper",
                "ABN",
                "DisplayOrder",
                "ProcedureUid",
                "Inactive",
                "ProcedureCharge",
                "Units",
                "ProcedureAllowed",
                "InsurancePercent",
                "FixedCopayAmount",
                "TotalTax",
                "TotalAllowed",
                "ProcedureServiceDateStart",
                "ProcedureServiceDateEnd",
                "DiagnosisPointer1",
                "DiagnosisPointer2",
                "DiagnosisPointer3",
                "DiagnosisPointer4",
                "DiagnosisPointer5",
                "DiagnosisPointer6",
                "DiagnosisPointer7",
                "DiagnosisPointer8",
                "DontClaim",
                "LastModifiedDate",
                "LastModifiedByUid",
                "AccountUid",
                "AccountResponsiblePartyUid",
                "PersonUid",
                "IsModified",
                "FirstFiledDate",
                "LastFiledDate",
                "IsPosted",
                "CodeValidationErrors",
                "SuperbillStatusName",
                "PatientPrefix",
                "PatientFirstName",
                "PatientMiddleName",
                "PatientLastName",
                "PatientSuffix",
                "PrimaryInsurancePlanUid",
                "LastPatientPaymentDate",
                "LastPatientPaymentAmount",
                "LastInsurancePaymentCarrierUid",
                "LastInsurancePaymentAmount",
                "LastInsurancePaymentDate",
                "ReferringProviderUid",
                "VisitDate",
                "VisitIsCompleted",
                "RenderingProviderUid",
                "ClaimingProviderUid",
                "ServiceSiteUid",
                "FinancialCenterUid",
                "PatientFormattedName",
                "ClaimerFirstName",
                "ClaimerMiddleName",
                "ClaimerLastName",
                "ClaimerAkaFirstName",
                "ClaimerAkaLastName",
                "RendererFirstName",
                "RendererMiddleName",
                "RendererLastName",
                "RendererAkaFirstName",
                "RendererAkaLastName",
                "RenderingProviderFormattedInternalName",
                "ClaimingProviderFormattedInternalName",
                "ReferringProviderFormattedInternalName",
                "FinancialCenterName",
                "ServiceSiteName",
                "MaxPostingDate",
                "MinPostingDate",
                "InsuranceOrder",
                "InsuranceLevelName",
                "Modifiers",
                "ArBatchUid",
                "ArBatchName",
                "Diagnoses",
                "SuperbillProcedureCount"};
        /// <summary>
        /// Zero-length arrays rather than null, so callers can loop over Relations, UniqueIndexes
        /// and LargeProperties without a null check. These agree with GetRelationInfos returning an
        /// empty table and with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Only the reference is readonly. The dictionary itself can still be changed, and every
        /// instance of this map shares it through ExtendedProperties, so an entry added by one
        /// caller is seen by all.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, so ClassMaps has no dictionary to return. This matches ClassMapColumn
        /// returning null: the view has no column used to pick among subclasses.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion
        
        #region Methods
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // Wraps any sequence of entities in a typed list for this view. A null argument yields
            // an empty list rather than null, so callers can always enumerate the result.
            EntityObjectList<ViewSuperbillProcedure> returnList = new EntityObjectList<ViewSuperbillProcedure>();
            // Skipping AddRange on null keeps the method from passing a null sequence into the
            // list.
            if (list != null)
            {
                returnList.AddRange(list);
            }
            return returnList;
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gives the entity class that rows of this map become; ObjectTypeList and CreateEntityList
        /// use the matching generic list type.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewSuperbillProcedure);
            }
        }
        
        /// <summary>
        /// Gives the same closed generic list type that CreateEntityList builds, so code that
        /// creates lists by reflection and code that calls CreateEntityList get the same type.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewSuperbillProcedure>);
            }
        }
        
        /// <summary>
        /// Names the database object read for this entity. It is the view name, which matches
        /// IsView returning true.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewSuperbillProcedure";
            }
        }
        
        /// <summary>
        /// Returns the shared static array itself, not a copy. Callers must treat it as read-only,
        /// because writing into it would change the key for every instance of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Returns the shared columns array directly; like PrimaryKeyColumns, its contents must not
        /// be changed by callers.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        /// <summary>
        /// Returns the shared attributes array, which holds the same names as Columns.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        /// <summary>
        /// Always empty, since the view declares no navigable relations; GetPropertyRelationInfo
        /// returns null for every name to match.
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
        /// Returns the null static field, so callers must check for null before enumerating class
        /// maps.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Marks the mapped object as a view. Together with the three Custom*Command flags below
        /// returning false, no hand-written insert, update or delete command is supplied for it.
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
        /// False for update, insert and delete alike; this map supplies no custom command text for
        /// any of them.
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
        /// Null means no column selects a subclass, which agrees with ClassMaps also being null.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the empty static array, so there are no unique-index names to pass to
        /// GetUniqueIndexColumns.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for every index name, including names that UniqueIndexes never lists, so
        /// callers must not enumerate the result without a null check.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Hands out the shared static StringDictionary, which is created empty; changes made
        /// through this property are visible to every caller.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Builds a new, empty Hashtable on each call, so a caller that adds to the result does not
        /// affect later calls.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationships = new Hashtable(0);
            return relationships;
        }

        /// <summary>
        /// Creates a new initializer on each call. The key field is a Guid, as its type mappings
        /// show, which fits an initializer named for new Guids.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// This method contains the logic for constructing a DataSet to be used
        /// to generate a Microsoft SqlServer database. It is used to create the
        /// Database from the BusinessObjects Project.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Adds the columns in the same order as the columns array. A column with no
            // AllowDBNull line keeps the DataColumn default, which also allows nulls. The
            // DataTable therefore does not reject nulls in the fields IsRequired marks as
            // required; only the key column set at the end does.
            DataColumn column;
			// The unique constraint is set before any other column exists. Setting PrimaryKey at
			// the end makes this column unique and non-null in any case.
			column = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Code", typeof(String));
			column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			column = table.Columns.Add("SuperbillExternalId", typeof(String));
			// Fields that may be null are marked one by one right after their Add call, because
			// each reassignment of column moves on to the next field.
			column.AllowDBNull = true;
			column = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
			// The DataTable stores service dates as System.DateTime, while GetPropertyType reports
			// NeoDate for the same fields. Only LastModifiedDate is DateTime in both places.
			column = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
			column = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimPaper", typeof(bool));
			column = table.Columns.Add("ABN", typeof(bool));
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column = table.Columns.Add("Inactive", typeof(bool));
			// Money fields use System.Decimal here, matching the MONEY type name and the precision
			// of 19 reported for them.
			column = table.Columns.Add("ProcedureCharge", typeof(System.Decimal));
			column = table.Columns.Add("Units", typeof(System.Decimal));
			column = table.Columns.Add("ProcedureAllowed", typeof(System.Decimal));
			column.AllowDBNull = true;
			// InsurancePercent is a short here, matching SMALLINT in GetPropertyTypeName and a
			// precision of 5 in GetPropertyPrecision.
			column = table.Columns.Add("InsurancePercent", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("FixedCopayAmount", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("TotalTax", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("TotalAllowed", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureServiceDateStart", typeof(System.DateTime));
			column = table.Columns.Add("ProcedureServiceDateEnd", typeof(System.DateTime));
			// The eight diagnosis pointers are non-nullable shorts. IsRequired lists all eight as
			// required, so each row carries a value for every pointer.
			column = table.Columns.Add("DiagnosisPointer1", typeof(short));
			column = table.Columns.Add("DiagnosisPointer2", typeof(short));
			column = table.Columns.Add("DiagnosisPointer3", typeof(short));
			column = table.Columns.Add("DiagnosisPointer4", typeof(short));
			column = table.Columns.Add("DiagnosisPointer5", typeof(short));
			column = table.Columns.Add("DiagnosisPointer6", typeof(short));
			column = table.Columns.Add("DiagnosisPointer7", typeof(short));
			column = table.Columns.Add("DiagnosisPointer8", typeof(short));
			column = table.Columns.Add("DontClaim", typeof(bool));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccountUid", typeof(System.Guid));
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column = table.Columns.Add("IsModified", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("FirstFiledDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastFiledDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsPosted", typeof(bool));
			column = table.Columns.Add("CodeValidationErrors", typeof(bool));
			column = table.Columns.Add("SuperbillStatusName", typeof(String));
			column = table.Columns.Add("PatientPrefix", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientFirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientMiddleName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientLastName", typeof(String));
			column = table.Columns.Add("PatientSuffix", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastPatientPaymentAmount", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastInsurancePaymentCarrierUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastInsurancePaymentAmount", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferringProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitIsCompleted", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientFormattedName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimerFirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimerMiddleName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimerLastName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimerAkaFirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimerAkaLastName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RendererFirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RendererMiddleName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RendererLastName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RendererAkaFirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RendererAkaLastName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RenderingProviderFormattedInternalName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimingProviderFormattedInternalName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferringProviderFormattedInternalName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FinancialCenterName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MaxPostingDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("MinPostingDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuranceOrder", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuranceLevelName", typeof(String));
			column = table.Columns.Add("Modifiers", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ArBatchUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ArBatchName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnoses", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SuperbillProcedureCount", typeof(int));
			column.AllowDBNull = true;
            // Assigned last, after every column exists. Setting the primary key marks the column
            // unique and disallows nulls, so a row without SuperbillProcedureUid is rejected by
            // the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillProcedureUid"] };
        }

        /// <summary>
        /// This method indicates whether the attribute is defined in the BusinessObject
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>A boolean indicating whether the attribute is defined in the BusinessObject</returns>
        public override bool HasColumn(string propName)
        {
            // Compares with string equality, which is ordinal and case-sensitive, so "Code"
            // returns true and "code" returns false. A null propName never equals an entry, so it
            // returns false. The cost grows with the 85-entry array, since the scan stops only at
            // the first match.
            foreach (string column in columns)
            {
                if (column == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// This method indicates whether the attribute is required for the BusinessObject
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>A boolean indicating whether the attribute is required for the BusinessObject</returns>
        public override bool IsRequired(string propName)
        {
            // Lists the fields that must have a value. Any other name, including an unknown name
            // or null, falls to default and returns false, so an unknown field is treated as
            // optional rather than rejected.
            switch(propName)
            {
				case "SuperbillProcedureUid": return true;
				case "Code": return true;
				case "SuperbillUid": return true;
				case "SuperbillStatusUid": return true;
				case "ServiceDateStart": return true;
				case "ServiceDateEnd": return true;
				case "ClaimPaper": return true;
				case "ABN": return true;
				case "DisplayOrder": return true;
				case "ProcedureUid": return true;
				case "Inactive": return true;
				case "ProcedureCharge": return true;
				case "Units": return true;
				case "ProcedureServiceDateStart": return true;
				case "ProcedureServiceDateEnd": return true;
				case "DiagnosisPointer1": return true;
				case "DiagnosisPointer2": return true;
				case "DiagnosisPointer3": return true;
				case "DiagnosisPointer4": return true;
				case "DiagnosisPointer5": return true;
				case "DiagnosisPointer6": return true;
				case "DiagnosisPointer7": return true;
				case "DiagnosisPointer8": return true;
				case "DontClaim": return true;
				case "LastModifiedDate": return true;
				case "AccountUid": return true;
				case "AccountResponsiblePartyUid": return true;
				case "PersonUid": return true;
				case "IsPosted": return true;
				case "CodeValidationErrors": return true;
				case "SuperbillStatusName": return true;
				// PatientLastName is required while the other patient name parts are not, which
				// matches WriteBasicSchema leaving AllowDBNull unset only on this name part.
				case "PatientLastName": return true;
				case "InsuranceLevelName": return true;
                default: return false;
            }
        }

        /// <summary>
        /// This method indicates whether the attribute is hidden at the BusinessObject
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>A boolean indicating whether the attribute is hidden at the BusinessObject</returns>
        public override bool IsHidden(string propName)
        {
            // Has no cases, so every name, known or not, returns false and no field of this view
            // is hidden.
            switch(propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// This method indicates whether the attribute is a Large Property
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>A boolean indicating whether the attribute is a Large Property</returns>
        public override bool IsLargeProperty(string propName)
        {
            // Has no cases, so every name returns false, in step with the empty largeProperties
            // array.
            switch(propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// This method returns the maximum allowed size for the attribute specified.
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>The maximum allowed size for the attribute specified.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only string fields have a size; for example, "Code" returns 30 and
            // "InsuranceLevelName" returns 10. Non-string fields, unknown names and null all
            // return -1.
            switch(propName)
            {
				case "Code": return 30;
				case "SuperbillExternalId": return 25;
				case "SuperbillStatusName": return 50;
				case "PatientPrefix": return 25;
				case "PatientFirstName": return 50;
				case "PatientMiddleName": return 50;
				case "PatientLastName": return 50;
				case "PatientSuffix": return 50;
				case "PatientFormattedName": return 225;
				case "ClaimerFirstName": return 50;
				case "ClaimerMiddleName": return 50;
				case "ClaimerLastName": return 50;
				case "ClaimerAkaFirstName": return 50;
				case "ClaimerAkaLastName": return 50;
				case "RendererFirstName": return 50;
				case "RendererMiddleName": return 50;
				case "RendererLastName": return 50;
				case "RendererAkaFirstName": return 50;
				case "RendererAkaLastName": return 50;
				case "RenderingProviderFormattedInternalName": return 250;
				case "ClaimingProviderFormattedInternalName": return 250;
				case "ReferringProviderFormattedInternalName": return 250;
				case "FinancialCenterName": return 255;
				case "ServiceSiteName": return 50;
				case "InsuranceLevelName": return 10;
				// Modifiers allows up to 1000 characters, far more than the name fields' 50.
				case "Modifiers": return 1000;
				case "ArBatchName": return 255;
                // Diagnoses is a TEXT field and has no case here, so it also gets -1 and carries
                // no size limit from this map.
                default: return -1;
            }
        }

        /// <summary>
        /// This method returns the maximum allowed Scale for the attribute specified.
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>The maximum allowed Scale for the attribute specified.</returns>
        public override int GetPropertyScale(String propName)
        {
            // Only Units has a scale. With precision 20 and scale 3, a value keeps 3 digits after
            // the decimal point and up to 17 before it, so 12345.678 fits. Every other name
            // returns -1.
            switch(propName)
            {
				case "Units": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// This method returns the maximum allowed Precision for the attribute specified.
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>The maximum allowed Precision for the attribute specified.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Gives the total digit count for numeric fields: 10 for INTEGER, 19 for MONEY, 5 for
            // SMALLINT and 20 for the DECIMAL Units field. Strings, dates, Guids, booleans and
            // unknown names return -1.
            switch(propName)
            {
				case "DisplayOrder": return 10;
				case "ProcedureCharge": return 19;
				case "Units": return 20;
				case "ProcedureAllowed": return 19;
				case "InsurancePercent": return 5;
				case "FixedCopayAmount": return 19;
				case "TotalTax": return 19;
				case "TotalAllowed": return 19;
				case "DiagnosisPointer1": return 5;
				case "DiagnosisPointer2": return 5;
				case "DiagnosisPointer3": return 5;
				case "DiagnosisPointer4": return 5;
				case "DiagnosisPointer5": return 5;
				case "DiagnosisPointer6": return 5;
				case "DiagnosisPointer7": return 5;
				case "DiagnosisPointer8": return 5;
				case "LastPatientPaymentAmount": return 19;
				case "LastInsurancePaymentAmount": return 19;
				case "InsuranceOrder": return 10;
				case "SuperbillProcedureCount": return 10;
                default: return -1;
            }
        }

        /// <summary>
        /// This method returns the defined DateTimeBehavior of the property specified.
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>The defined DateTimeBehavior of the property specified.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate, the one DATETIME field, is tagged Utc. All DATE fields and
            // unknown names get DateTimeBehavior.None.
            switch(propName)
            {
				case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// This method returns the DbType of the specified property.
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>The type name incorporated into the SQL DDL</returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Maps each field to the SQL type name used in generated DDL. Unlike the other
            // lookups, which fall back to a default, an unknown or null name here throws, so every
            // field added to columns needs a case in this switch.
            switch(propName)
            {
				case "SuperbillProcedureUid": return "UNIQUEIDENTIFIER";
				case "Code": return "VARCHAR";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "SuperbillExternalId": return "VARCHAR";
				case "SuperbillStatusUid": return "UNIQUEIDENTIFIER";
				case "ServiceDateStart": return "DATE";
				case "ServiceDateEnd": return "DATE";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "ClaimPaper": return "BIT";
				case "ABN": return "BIT";
				case "DisplayOrder": return "INTEGER";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "Inactive": return "BIT";
				case "ProcedureCharge": return "MONEY";
				// Units is the only DECIMAL field; its digits come from GetPropertyPrecision (20)
				// and GetPropertyScale (3).
				case "Units": return "DECIMAL";
				case "ProcedureAllowed": return "MONEY";
				case "InsurancePercent": return "SMALLINT";
				case "FixedCopayAmount": return "MONEY";
				case "TotalTax": return "MONEY";
				case "TotalAllowed": return "MONEY";
				case "ProcedureServiceDateStart": return "DATE";
				case "ProcedureServiceDateEnd": return "DATE";
				case "DiagnosisPointer1": return "SMALLINT";
				case "DiagnosisPointer2": return "SMALLINT";
				case "DiagnosisPointer3": return "SMALLINT";
				case "DiagnosisPointer4": return "SMALLINT";
				case "DiagnosisPointer5": return "SMALLINT";
				case "DiagnosisPointer6": return "SMALLINT";
				case "DiagnosisPointer7": return "SMALLINT";
				case "DiagnosisPointer8": return "SMALLINT";
				case "DontClaim": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "IsModified": return "BIT";
				case "FirstFiledDate": return "DATE";
				case "LastFiledDate": return "DATE";
				case "IsPosted": return "BIT";
				case "CodeValidationErrors": return "BIT";
				case "SuperbillStatusName": return "VARCHAR";
				case "PatientPrefix": return "VARCHAR";
				case "PatientFirstName": return "VARCHAR";
				case "PatientMiddleName": return "VARCHAR";
				case "PatientLastName": return "VARCHAR";
				case "PatientSuffix": return "VARCHAR";
				case "PrimaryInsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "LastPatientPaymentDate": return "DATE";
				case "LastPatientPaymentAmount": return "MONEY";
				case "LastInsurancePaymentCarrierUid": return "UNIQUEIDENTIFIER";
				case "LastInsurancePaymentAmount": return "MONEY";
				case "LastInsurancePaymentDate": return "DATE";
				case "ReferringProviderUid": return "UNIQUEIDENTIFIER";
				case "VisitDate": return "DATE";
				case "VisitIsCompleted": return "BIT";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "PatientFormattedName": return "VARCHAR";
				case "ClaimerFirstName": return "VARCHAR";
				case "ClaimerMiddleName": return "VARCHAR";
				case "ClaimerLastName": return "VARCHAR";
				case "ClaimerAkaFirstName": return "VARCHAR";
				case "ClaimerAkaLastName": return "VARCHAR";
				case "RendererFirstName": return "VARCHAR";
				case "RendererMiddleName": return "VARCHAR";
				case "RendererLastName": return "VARCHAR";
				case "RendererAkaFirstName": return "VARCHAR";
				case "RendererAkaLastName": return "VARCHAR";
				case "RenderingProviderFormattedInternalName": return "VARCHAR";
				case "ClaimingProviderFormattedInternalName": return "VARCHAR";
				case "ReferringProviderFormattedInternalName": return "VARCHAR";
				case "FinancialCenterName": return "VARCHAR";
				case "ServiceSiteName": return "VARCHAR";
				case "MaxPostingDate": return "DATE";
				case "MinPostingDate": return "DATE";
				case "InsuranceOrder": return "INTEGER";
				case "InsuranceLevelName": return "VARCHAR";
				case "Modifiers": return "VARCHAR";
				case "ArBatchUid": return "UNIQUEIDENTIFIER";
				case "ArBatchName": return "VARCHAR";
				// Diagnoses is the only TEXT field; it has no entry in GetPropertyMaxSize, so its
				// size lookup returns -1.
				case "Diagnoses": return "TEXT";
				case "SuperbillProcedureCount": return "INTEGER";
                // Fails at once on an unknown name, so a mismatch between the columns array and
                // this switch shows up the first time that field's SQL type is requested.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// This method returns the type of the specified property
        /// </summary>
        /// <param name="propName">The name of the attribute</param>
        /// <returns>The type of the specified property</returns>
        public override Type GetPropertyType(string propName)
        {
            // Gives the CLR type for each field. Date-only fields (SQL DATE) map to NeoDate, while
            // LastModifiedDate (SQL DATETIME) maps to System.DateTime, so the DATE/DATETIME split
            // in GetPropertyTypeName decides which type a date field gets.
            switch(propName)
            {
				case "SuperbillProcedureUid": return typeof(System.Guid);
				case "Code": return typeof(String);
				case "SuperbillUid": return typeof(System.Guid);
				case "SuperbillExternalId": return typeof(String);
				case "SuperbillStatusUid": return typeof(System.Guid);
				// Reports NeoDate even though WriteBasicSchema stores this field in the DataTable
				// as System.DateTime.
				case "ServiceDateStart": return typeof(NeoDate);
				case "ServiceDateEnd": return typeof(NeoDate);
				case "VisitUid": return typeof(System.Guid);
				case "ClaimPaper": return typeof(bool);
				case "ABN": return typeof(bool);
				case "DisplayOrder": return typeof(int);
				case "ProcedureUid": return typeof(System.Guid);
				case "Inactive": return typeof(bool);
				case "ProcedureCharge": return typeof(System.Decimal);
				case "Units": return typeof(System.Decimal);
				case "ProcedureAllowed": return typeof(System.Decimal);
				case "InsurancePercent": return typeof(short);
				case "FixedCopayAmount": return typeof(System.Decimal);
				case "TotalTax": return typeof(System.Decimal);
				case "TotalAllowed": return typeof(System.Decimal);
				case "ProcedureServiceDateStart": return typeof(NeoDate);
				case "ProcedureServiceDateEnd": return typeof(NeoDate);
				case "DiagnosisPointer1": return typeof(short);
				case "DiagnosisPointer2": return typeof(short);
				case "DiagnosisPointer3": return typeof(short);
				case "DiagnosisPointer4": return typeof(short);
				case "DiagnosisPointer5": return typeof(short);
				case "DiagnosisPointer6": return typeof(short);
				case "DiagnosisPointer7": return typeof(short);
				case "DiagnosisPointer8": return typeof(short);
				case "DontClaim": return typeof(bool);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "AccountUid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "PersonUid": return typeof(System.Guid);
				case "IsModified": return typeof(bool);
				case "FirstFiledDate": return typeof(NeoDate);
				case "LastFiledDate": return typeof(NeoDate);
				case "IsPosted": return typeof(bool);
				case "CodeValidationErrors": return typeof(bool);
				case "SuperbillStatusName": return typeof(String);
				case "PatientPrefix": return typeof(String);
				case "PatientFirstName": return typeof(String);
				case "PatientMiddleName": return typeof(String);
				case "PatientLastName": return typeof(String);
				case "PatientSuffix": return typeof(String);
				case "PrimaryInsurancePlanUid": return typeof(System.Guid);
				case "LastPatientPaymentDate": return typeof(NeoDate);
				case "LastPatientPaymentAmount": return typeof(System.Decimal);
				case "LastInsurancePaymentCarrierUid": return typeof(System.Guid);
				case "LastInsurancePaymentAmount": return typeof(System.Decimal);
				case "LastInsurancePaymentDate": return typeof(NeoDate);
				case "ReferringProviderUid": return typeof(System.Guid);
				case "VisitDate": return typeof(NeoDate);
				case "VisitIsCompleted": return typeof(bool);
				case "RenderingProviderUid": return typeof(System.Guid);
				case "ClaimingProviderUid": return typeof(System.Guid);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "PatientFormattedName": return typeof(String);
				case "ClaimerFirstName": return typeof(String);
				case "ClaimerMiddleName": return typeof(String);
				case "ClaimerLastName": return typeof(String);
				case "ClaimerAkaFirstName": return typeof(String);
				case "ClaimerAkaLastName": return typeof(String);
				case "RendererFirstName": return typeof(String);
				case "RendererMiddleName": return typeof(String);
				case "RendererLastName": return typeof(String);
				case "RendererAkaFirstName": return typeof(String);
				case "RendererAkaLastName": return typeof(String);
				case "RenderingProviderFormattedInternalName": return typeof(String);
				case "ClaimingProviderFormattedInternalName": return typeof(String);
				case "ReferringProviderFormattedInternalName": return typeof(String);
				case "FinancialCenterName": return typeof(String);
				case "ServiceSiteName": return typeof(String);
				case "MaxPostingDate": return typeof(NeoDate);
				case "MinPostingDate": return typeof(NeoDate);
				case "InsuranceOrder": return typeof(int);
				case "InsuranceLevelName": return typeof(String);
				case "Modifiers": return typeof(String);
				case "ArBatchUid": return typeof(System.Guid);
				case "ArBatchName": return typeof(String);
				case "Diagnoses": return typeof(String);
				case "SuperbillProcedureCount": return typeof(int);
                // Unknown names go to the base class instead of throwing, unlike
                // GetPropertyTypeName; what it returns for them is decided there.
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every name, in step with the empty Relations array and the empty table
        /// from GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            return null;
        }
        /// <summary>
        /// Throws for every name, known fields included, because this map defines no XML root names
        /// for any property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
}
