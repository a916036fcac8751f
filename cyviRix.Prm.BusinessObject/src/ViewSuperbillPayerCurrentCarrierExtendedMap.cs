/*
 * Describes one entity to the Neo framework, for a mapping that IsView marks as a view: its table
 * name, key column, column list, two parent relations, and per-column facts such as CLR and
 * database types, string lengths, decimal precision, required flags and DateTime behavior. The
 * static arrays feed the metadata properties, and they are also what HasColumn scans.
 * WriteBasicSchema builds a DataTable whose columns mirror the columns array in the same order.
 * WriteRelations then links that table to parent tables already in the same DataSet.
 * GetRelationInfos and GetPropertyRelationInfo describe the same two column pairs that
 * WriteRelations wires into the DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewSuperbillPayerCurrentCarrierExtendedMap
	
	/// <summary>
	/// Mapping class for ViewSuperbillPayerCurrentCarrierExtended
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewSuperbillPayerCurrentCarrierExtendedMap : Neo.Framework.EntityMap
	{
	
		/// <summary>
		/// Returns a strongly type entity object colleciton
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			// Always returns a new typed list, even when the input is null, so callers get an
			// empty list rather than null.
			EntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> newList = new EntityObjectList<ViewSuperbillPayerCurrentCarrierExtended>();
			if (list != null)
				newList.AddRange(list);
			return newList;

		}

		/// <summary>
		/// These are the element and list types that CreateEntityList builds, so the reported types
		/// match the objects it returns.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewSuperbillPayerCurrentCarrierExtended); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSuperbillPayerCurrentCarrierExtended>); } }
		
			
		/// <summary>
		/// Table name in the DB
		/// </summary>
		public override string TableName { get { return "ViewSuperbillPayerCurrentCarrierExtended"; } }
	
		
		/// <summary>
		/// The single key column is also marked Unique and made the DataTable PrimaryKey in
		/// WriteBasicSchema; its name must stay equal across these places.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ViewSuperbillPayerCurrentCarrierExtendedUid"};
	
		/// <summary>
		/// Primary columns in the DB
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
	
		
		/// <summary>
		/// Holds the same names in the same order as WriteBasicSchema adds its columns, and
		/// HasColumn searches this array. A column added in one place must be added to the other,
		/// and to the type switches below.
		/// </summary>
		private static readonly string[] columns = new string[] {"ViewSuperbillPayerCurrentCarrierExtendedUid", "ExternalID", "SuperbillUid", "PatientUid", "RenderingProviderUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "PatientName", "RenderingProviderName", "ClaimingProviderName", "SuperbillStatusName", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "ClaimPaper", "LastModifiedByUid", "TotalCharge", "IsPosted", "FinancialCenterUid", "AccountName", "InsuranceOrder", "InsuredPersonUid", "InsuredCorporationUid", "InsuredName", "AuthorizeAssignment", "PlanMemberID", "PlanGroupID", "InsuranceCarrierUid", "InsurancePlanUid", "InsurancePlanName", "PayerName", "InsuranceLevelName", "Capitated", "Errors", "Warnings", "ClaimFormatUid", "ClaimClearingHouseUid", "ClaimClearingHouse", "ClaimFormat", "ClaimFormatTypeUid", "ClaimFormatType", "ClaimFormatTypeIsPaper", "PatientResponsibility", "InsuranceResponsibility", "TotalLiability", "LastInsurancePayment", "LastInsurancePaymentDate", "LastPatientPayment", "LastPatientPaymentDate", "PrimaryInsurancePlanUid", "PrimaryInsurancePlan", "AccountTypeUid", "Notes", "ARBatchUid", "ClaimFormLayoutUid", "ClaimFormLayout", "Inactive", "ARLocked", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate"};

		/// <summary>
		/// All columns in the DB
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Same contents as columns, so property names and column names are the same strings, and
		/// the name switches below can be keyed by either.
		/// </summary>
		private static readonly string[] attributes = new string[] {"ViewSuperbillPayerCurrentCarrierExtendedUid", "ExternalID", "SuperbillUid", "PatientUid", "RenderingProviderUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "PatientName", "RenderingProviderName", "ClaimingProviderName", "SuperbillStatusName", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "ClaimPaper", "LastModifiedByUid", "TotalCharge", "IsPosted", "FinancialCenterUid", "AccountName", "InsuranceOrder", "InsuredPersonUid", "InsuredCorporationUid", "InsuredName", "AuthorizeAssignment", "PlanMemberID", "PlanGroupID", "InsuranceCarrierUid", "InsurancePlanUid", "InsurancePlanName", "PayerName", "InsuranceLevelName", "Capitated", "Errors", "Warnings", "ClaimFormatUid", "ClaimClearingHouseUid", "ClaimClearingHouse", "ClaimFormat", "ClaimFormatTypeUid", "ClaimFormatType", "ClaimFormatTypeIsPaper", "PatientResponsibility", "InsuranceResponsibility", "TotalLiability", "LastInsurancePayment", "LastInsurancePaymentDate", "LastPatientPayment", "LastPatientPaymentDate", "PrimaryInsurancePlanUid", "PrimaryInsurancePlan", "AccountTypeUid", "Notes", "ARBatchUid", "ClaimFormLayoutUid", "ClaimFormLayout", "Inactive", "ARLocked", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate"};

		/// <summary>
		/// All attributes in the DB
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// These names match the keys that GetRelationInfos puts into its dictionary. "AccountType"
		/// here points to the ListAccountType type and table.
		/// </summary>
		private static readonly string[] relations = new string[] {"FinancialCenter", "AccountType"};

		/// <summary>
		/// Relations in the DB
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Empty, which fits GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// Unique indexes in the DB
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Empty, which fits IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// Large columns in the DB
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Returns null rather than an empty array for any index name, so callers must check for
		/// null before they use the result.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

				
		/// <summary>
		/// Static, so one mutable dictionary is shared by every instance of this map. The getter
		/// hands out the field itself, so an entry added through ExtendedProperties is visible to
		/// all instances.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// Builds a new Hashtable on every call, so callers may change it without touching later
		/// results. Each entry links a parent type's key column to the column of the same name
		/// here. For example, FinancialCenter.FinancialCenterUid maps to this entity's
		/// FinancialCenterUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary lRelations = new System.Collections.Hashtable(2);
							// ViewSuperbillPayerCurrentCarrierExtended   FinancialCenterUid ==>> FinancialCenter  FinancialCenterUid

			lRelations.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayerCurrentCarrierExtended), "FinancialCenterUid", "FinancialCenterUid"));
			
							// ViewSuperbillPayerCurrentCarrierExtended   AccountTypeUid ==>> AccountType  AccountTypeUid

			lRelations.Add("AccountType", new RelationInfo(Factory, typeof(ListAccountType), typeof(ViewSuperbillPayerCurrentCarrierExtended), "AccountTypeUid", "AccountTypeUid"));
			
			return lRelations;
		}

		/// <summary>
		/// Null rather than an empty dictionary, matching ClassMapColumn returning null at the end
		/// of the class.
		/// </summary>
		private static readonly IDictionary<Object, System.Type> classMaps = null;

		public override IDictionary<Object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns a fresh NewGuidPkInitializer on every call. The key column it serves is typed
		/// Guid in the schema.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
            return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds columns in the order of the columns array. Columns with no AllowDBNull line keep
		/// the DataColumn default, which also allows DBNull, so this table rejects no nulls itself.
		/// The required columns are listed in IsRequired instead.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column; 

						
			column = table.Columns.Add("ViewSuperbillPayerCurrentCarrierExtendedUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
		
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
							
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
							
			column = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
							
			// The DataTable stores DateTime here, while GetPropertyType reports Neo.Core.NeoDate
			// for this and the other DATE-typed columns.
			column = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
							
			column = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));
							
			column = table.Columns.Add("FirstFiledDate", typeof(System.DateTime));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastFiledDate", typeof(System.DateTime));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PatientName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("RenderingProviderName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimingProviderName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("SuperbillStatusName", typeof(System.String));
							
			column = table.Columns.Add("ServiceSiteName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("AccountUid", typeof(System.Guid));
							
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("VisitDate", typeof(System.DateTime));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimPaper", typeof(System.Boolean));
							
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			// Decimal column that GetPropertyTypeName reports as MONEY and GetPropertyPrecision
			// gives precision 19. The other money columns below follow the same pattern.
			column = table.Columns.Add("TotalCharge", typeof(System.Decimal));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("IsPosted", typeof(System.Boolean));
							
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("AccountName", typeof(System.String));
			column.AllowDBNull = true;
					
			// Int32 column reported as INTEGER with precision 10, as are Errors and Warnings.
			column = table.Columns.Add("InsuranceOrder", typeof(System.Int32));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsuredPersonUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsuredCorporationUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsuredName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("AuthorizeAssignment", typeof(System.Boolean));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PlanMemberID", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PlanGroupID", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsurancePlanName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PayerName", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsuranceLevelName", typeof(System.String));
							
			column = table.Columns.Add("Capitated", typeof(System.Boolean));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("Errors", typeof(System.Int32));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("Warnings", typeof(System.Int32));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormatUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimClearingHouse", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormat", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormatType", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormatTypeIsPaper", typeof(System.Boolean));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PatientResponsibility", typeof(System.Decimal));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("InsuranceResponsibility", typeof(System.Decimal));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("TotalLiability", typeof(System.Decimal));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastInsurancePayment", typeof(System.Decimal));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastPatientPayment", typeof(System.Decimal));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("PrimaryInsurancePlan", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("AccountTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ARBatchUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormLayoutUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ClaimFormLayout", typeof(System.String));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("ARLocked", typeof(System.Boolean));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastFollowupModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
					
			// Int64 column reported as BIGINT. GetPropertyPrecision has no entry for it, so it
			// returns -1.
			column = table.Columns.Add("LastFollowupByUser", typeof(System.Int64));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastFollowupAll", typeof(System.Int64));
			column.AllowDBNull = true;
					
			column = table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
		
			// In ADO.NET, setting PrimaryKey also sets AllowDBNull to false on the key column.
			// That is why the next line has to run after this one to allow DBNull again; swapping
			// the two lines would leave the key column rejecting nulls.
			table.PrimaryKey = new DataColumn[] {table.Columns["ViewSuperbillPayerCurrentCarrierExtendedUid"]};
			table.Columns["ViewSuperbillPayerCurrentCarrierExtendedUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Requires table.DataSet to be set, since every step goes through it. A relation is added
		/// only when no relation with that name exists yet and the parent table is already in the
		/// DataSet. A repeated call adds nothing, and a later call can still add a relation whose
		/// parent table arrived afterwards.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{	
			DataRelation relation;

							
			
			// The child column is looked up by the table name
			// "ViewSuperbillPayerCurrentCarrierExtended", not through the table parameter, so the
			// table passed in is expected to carry that name. Relation names follow the pattern
			// Parent*Child.Column.
			if (table.DataSet.Relations["FinancialCenter*ViewSuperbillPayerCurrentCarrierExtended.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{ 
				// Adding a relation this way also creates a foreign key constraint, which is why
				// ChildKeyConstraint can be set below. Rule.None stops parent updates and deletes
				// from cascading into these rows. Child values are still checked against the
				// parent table while the DataSet enforces constraints.
				relation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillPayerCurrentCarrierExtended.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillPayerCurrentCarrierExtended"].Columns["FinancialCenterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			} 
			
					
			
			// The parent table is named ListAccountType, while GetRelationInfos and the relations
			// array use the key "AccountType" for this same link.
			if (table.DataSet.Relations["ListAccountType*ViewSuperbillPayerCurrentCarrierExtended.AccountTypeUid"] == null && table.DataSet.Tables.Contains("ListAccountType"))
			{ 
				relation = table.DataSet.Relations.Add("ListAccountType*ViewSuperbillPayerCurrentCarrierExtended.AccountTypeUid", table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], table.DataSet.Tables["ViewSuperbillPayerCurrentCarrierExtended"].Columns["AccountTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			} 
									    
		} 
		
		/// <summary>
		/// Returns whether this property exists on this map
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns whether this property exists</returns>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the columns array. A null or differently cased name
			// returns false.
			foreach (string column in columns)
				if (column == propName)
					return true;
			
			return false;
		}
		
		/// <summary>
		/// Returns whether this property is required
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns whether this property is required</returns>
		public override bool IsRequired(string propName)
		{
			// The ten names listed are exactly the columns that WriteBasicSchema leaves without an
			// AllowDBNull line. Every other name, including unknown ones, returns false.
			switch (propName)
			{
				case "SuperbillUid": return true;
				case "PatientUid": return true;
				case "SuperbillStatusUid": return true;
				case "ServiceDateStart": return true;
				case "ServiceDateEnd": return true;
				case "SuperbillStatusName": return true;
				case "AccountUid": return true;
				case "ClaimPaper": return true;
				case "IsPosted": return true;
				case "InsuranceLevelName": return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// Always returns false regardless
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns false</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns whether this property represents a large proeprty.
		/// Large properties are only loaded when users explicitly accesses them.
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns whether this property represents a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
			// Consistent with the empty largeProperties array, so no column here is loaded
			// separately.
			return false;
		}
		
		/// <summary>
		/// Returns the property's max size for a string type property
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns the max length of the string property</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Lists only VARCHAR columns. Notes, typed TEXT, has no entry and returns -1, just
			// like non-string and unknown names. For example, "PrimaryInsurancePlan" returns 201
			// and "TotalCharge" returns -1.
			switch (propName)
			{
				case "ExternalID": return 25;
				case "PatientName": return 225;
				case "RenderingProviderName": return 250;
				case "ClaimingProviderName": return 250;
				case "SuperbillStatusName": return 50;
				case "ServiceSiteName": return 50;
				case "AccountName": return 255;
				case "InsuredName": return 225;
				case "PlanMemberID": return 50;
				case "PlanGroupID": return 50;
				case "InsurancePlanName": return 100;
				case "PayerName": return 100;
				case "InsuranceLevelName": return 10;
				case "ClaimClearingHouse": return 50;
				case "ClaimFormat": return 100;
				case "ClaimFormatType": return 100;
				case "PrimaryInsurancePlan": return 201;
				case "ClaimFormLayout": return 100;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Returns the property's scale for a decimal
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns the scale of the property</returns>
		public override int GetPropertyScale(string propName)
		{
			// The switch has only a default, so every name returns -1, including the MONEY
			// columns.
			switch (propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Returns the property's precision for a decimal
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns the precision of the property</returns>
		public override int GetPropertyPrecision(string propName)
		{
			// Gives 19 for MONEY columns and 10 for the Int32 columns. The BIGINT columns and
			// every other name fall to -1; for example, "LastFollowupAll" returns -1.
			switch (propName)
			{
				case "TotalCharge": return 19;
				case "InsuranceOrder": return 10;
				case "Errors": return 10;
				case "Warnings": return 10;
				case "PatientResponsibility": return 19;
				case "InsuranceResponsibility": return 19;
				case "TotalLiability": return 19;
				case "LastInsurancePayment": return 19;
				case "LastPatientPayment": return 19;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Returns the property's DateTime behavior identifier
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns the behavior of the DateTime property</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only the two DATETIME columns get Utc. DATE columns such as "VisitDate", and every
			// other name, get DateTimeBehavior.None.
			if (propName == "LastFollowupModifiedDate") return DateTimeBehavior.Utc;
			if (propName == "MaxFollowupModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the property's type in the database
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns the type of the property (TEXT, NUMERIC, etc)</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, whereas GetPropertyType defers them to the base class and
			// the size, scale and precision lookups return -1. A new column needs its own case in
			// this switch.
			switch (propName)
			{
				case "ViewSuperbillPayerCurrentCarrierExtendedUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid": return "UNIQUEIDENTIFIER";
				case "SuperbillStatusUid": return "UNIQUEIDENTIFIER";
				case "ServiceDateStart": return "DATE";
				case "ServiceDateEnd": return "DATE";
				case "FirstFiledDate": return "DATE";
				case "LastFiledDate": return "DATE";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "PatientName": return "VARCHAR";
				case "RenderingProviderName": return "VARCHAR";
				case "ClaimingProviderName": return "VARCHAR";
				case "SuperbillStatusName": return "VARCHAR";
				case "ServiceSiteName": return "VARCHAR";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "VisitDate": return "DATE";
				case "ClaimPaper": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "TotalCharge": return "MONEY";
				case "IsPosted": return "BIT";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "AccountName": return "VARCHAR";
				case "InsuranceOrder": return "INTEGER";
				case "InsuredPersonUid": return "UNIQUEIDENTIFIER";
				case "InsuredCorporationUid": return "UNIQUEIDENTIFIER";
				case "InsuredName": return "VARCHAR";
				case "AuthorizeAssignment": return "BIT";
				case "PlanMemberID": return "VARCHAR";
				case "PlanGroupID": return "VARCHAR";
				case "InsuranceCarrierUid": return "UNIQUEIDENTIFIER";
				case "InsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "InsurancePlanName": return "VARCHAR";
				case "PayerName": return "VARCHAR";
				case "InsuranceLevelName": return "VARCHAR";
				case "Capitated": return "BIT";
				case "Errors": return "INTEGER";
				case "Warnings": return "INTEGER";
				case "ClaimFormatUid": return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouseUid": return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouse": return "VARCHAR";
				case "ClaimFormat": return "VARCHAR";
				case "ClaimFormatTypeUid": return "UNIQUEIDENTIFIER";
				case "ClaimFormatType": return "VARCHAR";
				case "ClaimFormatTypeIsPaper": return "BIT";
				case "PatientResponsibility": return "MONEY";
				case "InsuranceResponsibility": return "MONEY";
				case "TotalLiability": return "MONEY";
				case "LastInsurancePayment": return "MONEY";
				case "LastInsurancePaymentDate": return "DATE";
				case "LastPatientPayment": return "MONEY";
				case "LastPatientPaymentDate": return "DATE";
				case "PrimaryInsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "PrimaryInsurancePlan": return "VARCHAR";
				case "AccountTypeUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "ARBatchUid": return "UNIQUEIDENTIFIER";
				case "ClaimFormLayoutUid": return "UNIQUEIDENTIFIER";
				case "ClaimFormLayout": return "VARCHAR";
				case "Inactive": return "BIT";
				case "ARLocked": return "BIT";
				case "LastFollowupModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastFollowupModifiedDate": return "DATETIME";
				case "LastFollowupByUser": return "BIGINT";
				case "LastFollowupAll": return "BIGINT";
				case "MaxFollowupModifiedDate": return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
			
		/// <summary>
		/// Returns the property's type in CLR
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns the type of the property</returns>
		public override System.Type GetPropertyType(string propName)
		{
			// DATE columns report Neo.Core.NeoDate, while the DATETIME columns report
			// System.DateTime, even though WriteBasicSchema stores both kinds as DateTime.
			switch (propName)
			{
				case "ViewSuperbillPayerCurrentCarrierExtendedUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "SuperbillUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "RenderingProviderUid": return typeof(System.Guid);
				case "ClaimingProviderUid": return typeof(System.Guid);
				case "SuperbillStatusUid": return typeof(System.Guid);
				case "ServiceDateStart": return typeof(Neo.Core.NeoDate);
				case "ServiceDateEnd": return typeof(Neo.Core.NeoDate);
				case "FirstFiledDate": return typeof(Neo.Core.NeoDate);
				case "LastFiledDate": return typeof(Neo.Core.NeoDate);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "PatientName": return typeof(System.String);
				case "RenderingProviderName": return typeof(System.String);
				case "ClaimingProviderName": return typeof(System.String);
				case "SuperbillStatusName": return typeof(System.String);
				case "ServiceSiteName": return typeof(System.String);
				case "AccountUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "VisitDate": return typeof(Neo.Core.NeoDate);
				case "ClaimPaper": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "TotalCharge": return typeof(System.Decimal);
				case "IsPosted": return typeof(System.Boolean);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "AccountName": return typeof(System.String);
				case "InsuranceOrder": return typeof(System.Int32);
				case "InsuredPersonUid": return typeof(System.Guid);
				case "InsuredCorporationUid": return typeof(System.Guid);
				case "InsuredName": return typeof(System.String);
				case "AuthorizeAssignment": return typeof(System.Boolean);
				case "PlanMemberID": return typeof(System.String);
				case "PlanGroupID": return typeof(System.String);
				case "InsuranceCarrierUid": return typeof(System.Guid);
				case "InsurancePlanUid": return typeof(System.Guid);
				case "InsurancePlanName": return typeof(System.String);
				case "PayerName": return typeof(System.String);
				case "InsuranceLevelName": return typeof(System.String);
				case "Capitated": return typeof(System.Boolean);
				case "Errors": return typeof(System.Int32);
				case "Warnings": return typeof(System.Int32);
				case "ClaimFormatUid": return typeof(System.Guid);
				case "ClaimClearingHouseUid": return typeof(System.Guid);
				case "ClaimClearingHouse": return typeof(System.String);
				case "ClaimFormat": return typeof(System.String);
				case "ClaimFormatTypeUid": return typeof(System.Guid);
				case "ClaimFormatType": return typeof(System.String);
				case "ClaimFormatTypeIsPaper": return typeof(System.Boolean);
				case "PatientResponsibility": return typeof(System.Decimal);
				case "InsuranceResponsibility": return typeof(System.Decimal);
				case "TotalLiability": return typeof(System.Decimal);
				case "LastInsurancePayment": return typeof(System.Decimal);
				case "LastInsurancePaymentDate": return typeof(Neo.Core.NeoDate);
				case "LastPatientPayment": return typeof(System.Decimal);
				case "LastPatientPaymentDate": return typeof(Neo.Core.NeoDate);
				case "PrimaryInsurancePlanUid": return typeof(System.Guid);
				case "PrimaryInsurancePlan": return typeof(System.String);
				case "AccountTypeUid": return typeof(System.Guid);
				case "Notes": return typeof(System.String);
				case "ARBatchUid": return typeof(System.Guid);
				case "ClaimFormLayoutUid": return typeof(System.Guid);
				case "ClaimFormLayout": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "ARLocked": return typeof(System.Boolean);
				case "LastFollowupModifiedByUid": return typeof(System.Guid);
				case "LastFollowupModifiedDate": return typeof(System.DateTime);
				case "LastFollowupByUser": return typeof(System.Int64);
				case "LastFollowupAll": return typeof(System.Int64);
				case "MaxFollowupModifiedDate": return typeof(System.DateTime);
				// Names not listed are passed on to the base class instead of throwing.
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the relation info for a property
		/// </summary>
		/// <param name="propName">Property object model name</param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by the foreign key property name rather than the relation name. It builds a
			// new RelationInfo equal to the matching entry from GetRelationInfos, and any other
			// name gets null.
			if(propName == "FinancialCenterUid")
				return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayerCurrentCarrierExtended), "FinancialCenterUid", "FinancialCenterUid");
			if(propName == "AccountTypeUid")
				return new RelationInfo(Factory, typeof(ListAccountType), typeof(ViewSuperbillPayerCurrentCarrierExtended), "AccountTypeUid", "AccountTypeUid");
			return null;
		}
		
		/// <summary>
		/// Throws for every name, including names that are real columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Reports the mapping as a view. The flags that follow ask for no custom update, insert or
		/// delete commands.
		/// </summary>
		public override bool IsView { get { return true; } }
		
		public override bool IsUDFView { get { return false; } }
	
		public override bool CustomUpdateCommand { get { return false; } }	
		
		public override bool CustomInsertCommand { get { return false; } }	
		
		public override bool CustomDeleteCommand { get { return false; } }	
		
		public override string DatabaseSuffix { get { return ""; } }				
		
		/// <summary>
		/// Null, consistent with classMaps being null.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
	}
	#endregion
}
