/*
 * Describes the ViewPrimaryInsurance entity to the Neo persistence layer as metadata: column and
 * property names, the AccountUid key, five relations to parent entities, and per-property SQL
 * type, size and required flags. The static arrays are built once, shared by every instance, and
 * handed out directly by the matching properties. WriteBasicSchema adds the typed columns to a
 * DataTable and sets the primary key. WriteRelations then links that table to parent tables
 * already in the same DataSet, so it needs the table to be in a DataSet and its columns to exist.
 * IsView and IsUDFView both report true, matching the IsUDFView extended property.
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

// This is designer generated and should never be edited manually as it will be regenerated


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the ViewPrimaryInsurance view onto the entity framework. The lists and switch
	/// statements below must name the same 34 properties, or lookups disagree with the schema.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	public class ViewPrimaryInsuranceMap : EntityMap
	{
		/// <summary>
		/// The single key column. It is the same column that WriteBasicSchema marks unique and sets
		/// as the table's PrimaryKey.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "AccountUid" };
		/// <summary>
		/// Holds 34 column names in the same order that WriteBasicSchema adds them. HasColumn
		/// searches this array, so a name missing here reads as not a column even if the schema has
		/// it.
		/// </summary>
		static readonly string[] columns = new string[] { "AccountUid","AccountName","IsMain","PatientUid","AccountPeriodUid","InsuranceCarrierUid","InsuranceCarrierName","InsurancePlanUid","InsurancePlanName","InsurancePhoneNumber","ReimbursementRuleUid","IsEPrescribingIncentive","PQRIGroupUid","PatienteRxEligibilityUid","FormularyOrgUid","FormularyOrgName","FormularyIdentifierUid","FormularyVendorUid","FormularyID","FormularyAlternativesOrgUid","AlternativesID","FormularyCopayOrgUid","FormularyCoverageOrgUid","MailOrderEligible","EligibilityDate","ExpirationDate","LastSucceedRXBenefitsDownloadedDate","LastSucceedeMedHXDownloadedDate","PlanMemberID","PlanGroupID","InsuredName","InsuredRelation","AccountType","AccountTypeANSICode" };
		/// <summary>
		/// Property names are identical to column names, so no property is renamed on its way to a
		/// column.
		/// </summary>
		static readonly string[] attributes = new string[] { "AccountUid","AccountName","IsMain","PatientUid","AccountPeriodUid","InsuranceCarrierUid","InsuranceCarrierName","InsurancePlanUid","InsurancePlanName","InsurancePhoneNumber","ReimbursementRuleUid","IsEPrescribingIncentive","PQRIGroupUid","PatienteRxEligibilityUid","FormularyOrgUid","FormularyOrgName","FormularyIdentifierUid","FormularyVendorUid","FormularyID","FormularyAlternativesOrgUid","AlternativesID","FormularyCopayOrgUid","FormularyCoverageOrgUid","MailOrderEligible","EligibilityDate","ExpirationDate","LastSucceedRXBenefitsDownloadedDate","LastSucceedeMedHXDownloadedDate","PlanMemberID","PlanGroupID","InsuredName","InsuredRelation","AccountType","AccountTypeANSICode" };
		/// <summary>
		/// These five relation names are the keys of the dictionary that GetRelationInfos builds.
		/// </summary>
		static readonly string[] relations = new string[] { "Account","AccountPeriod","InsuranceCarrier","InsurancePlan","ReimbursementRule" };
		/// <summary>
		/// Empty arrays rather than null, so callers can loop over unique indexes and large
		/// properties without a null check.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {  };
		static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Keeps the string "true" under IsUDFView, in step with the IsUDFView property further
		/// down.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary() {{ "IsUDFView", "true" }};
		/// <summary>
		/// Null, like ClassMapColumn, so no subclass mapping is declared for this view.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// Wraps the given objects in a list typed to ViewPrimaryInsurance. A null input gives back
		/// an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPrimaryInsurance> entityList = new EntityObjectList<ViewPrimaryInsurance>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewPrimaryInsurance); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewPrimaryInsurance>); }
        }
		/// <summary>
		/// This name is also hard-coded in WriteRelations, where it looks up the child table in the
		/// DataSet, so a change must be made in both places.
		/// </summary>
		public override string TableName
		{
			get { return "ViewPrimaryInsurance"; }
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
		/// <summary>
		/// Builds a new Hashtable on every call, keyed by the names in the relations array. Each
		/// RelationInfo takes the factory, the parent type, this view's type, the parent's key
		/// column and this view's foreign-key column. For example, InsuranceCarrier joins its
		/// CorporationUid to this view's InsuranceCarrierUid. The "ReimbursementRule" key points at
		/// the ListReimbursementRule type.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(5){
				{ "Account", new RelationInfo( Factory, typeof(global::cyviRix.Prm.BusinessObject.Account), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "AccountUid", "AccountUid" ) },
				{ "AccountPeriod", new RelationInfo( Factory, typeof(global::cyviRix.Prm.BusinessObject.AccountPeriod), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "AccountPeriodUid", "AccountPeriodUid" ) },
				{ "InsuranceCarrier", new RelationInfo( Factory, typeof(global::cyviRix.Prm.BusinessObject.InsuranceCarrier), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "CorporationUid", "InsuranceCarrierUid" ) },
				{ "InsurancePlan", new RelationInfo( Factory, typeof(global::cyviRix.Prm.BusinessObject.InsurancePlan), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "InsurancePlanUid", "InsurancePlanUid" ) },
				{ "ReimbursementRule", new RelationInfo( Factory, typeof(global::cyviRix.Prm.BusinessObject.ListReimbursementRule), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "ReimbursementRuleUid", "ReimbursementRuleUid" ) },
			};
			return dict;
		}
		/// <summary>
		/// Marks the map as describing a view rather than a base table.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		public override bool IsUDFView
		{
			get { return true; }
		}
		/// <summary>
		/// None of update, insert or delete declares a custom command for this map.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get	{ return false; }
		}
		public override bool CustomInsertCommand
		{
			get	{ return false; }
		}
		public override bool CustomDeleteCommand
		{
			get	{ return false; }
		}
		/// <summary>
		/// Returns a new Guid-based initializer on each call, which matches the Guid type of the
		/// AccountUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Returns the suffix used for the database.  The suffix is normally used to handle
		/// demographic copies in the same database.
		/// </summary>
		public override string DatabaseSuffix
		{
			// No suffix, so the table name is used exactly as given.
			get { return String.Empty; }
		}
		/// <summary>
		/// Returns the class mapping column name for subclass mappings. A classmap column allows compressing different
		/// objects in a single table.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
		    return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
		/// <summary>
		/// Adds the columns in the order of the columns array, with CLR types that match
		/// GetPropertyType. The columns left without an AllowDBNull line are AccountUid, IsMain,
		/// PatientUid and IsEPrescribingIncentive, which are the four that IsRequired reports as
		/// required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("AccountUid",typeof(System.Guid));
			// Makes the key column reject duplicate values even before it is set as the primary
			// key.
			column.Unique = true;
			column = table.Columns.Add("AccountName",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsMain",typeof(bool));
			column = table.Columns.Add("PatientUid",typeof(System.Guid));
			column = table.Columns.Add("AccountPeriodUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuranceCarrierUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuranceCarrierName",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsurancePlanUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsurancePlanName",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsurancePhoneNumber",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReimbursementRuleUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsEPrescribingIncentive",typeof(bool));
			column = table.Columns.Add("PQRIGroupUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatienteRxEligibilityUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyOrgUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyOrgName",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyIdentifierUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyVendorUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyID",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyAlternativesOrgUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AlternativesID",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyCopayOrgUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyCoverageOrgUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MailOrderEligible",typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("EligibilityDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExpirationDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastSucceedRXBenefitsDownloadedDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastSucceedeMedHXDownloadedDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanMemberID",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanGroupID",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuredName",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuredRelation",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccountType",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccountTypeANSICode",typeof(string));
			column.AllowDBNull = true;

			// In ADO.NET, setting PrimaryKey makes AccountUid unique and non-null and lets rows be
			// found by key. It must come after the column is added, because
			// table.Columns["AccountUid"] would otherwise be null.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountUid"] };
		}

		/// <summary>
		/// Adds each relation only when no relation of that name exists yet and the parent table is
		/// in the DataSet, so repeated calls, or calls made before a parent is loaded, add nothing
		/// twice. A table not placed in a DataSet, or a parent table lacking the named key column,
		/// makes these calls throw. Names follow the pattern "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["Account*ViewPrimaryInsurance.AccountUid"] == null && table.DataSet.Tables.Contains("Account"))
			{
				DataRelation relation = table.DataSet.Relations.Add("Account*ViewPrimaryInsurance.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["AccountUid"]);
				// Rule.None on the foreign-key constraint that Add creates means a changed or
				// deleted parent row does not cascade into the view rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["AccountPeriod*ViewPrimaryInsurance.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
			{
				DataRelation relation = table.DataSet.Relations.Add("AccountPeriod*ViewPrimaryInsurance.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["AccountPeriodUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*ViewPrimaryInsurance.InsuranceCarrierUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				// The parent side uses CorporationUid, the same pairing that GetRelationInfos
				// declares for InsuranceCarrier.
				DataRelation relation = table.DataSet.Relations.Add("InsuranceCarrier*ViewPrimaryInsurance.InsuranceCarrierUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["InsuranceCarrierUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["InsurancePlan*ViewPrimaryInsurance.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
			{
				DataRelation relation = table.DataSet.Relations.Add("InsurancePlan*ViewPrimaryInsurance.InsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["InsurancePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent table is named ListReimbursementRule here, while the relation key
			// elsewhere is "ReimbursementRule".
			if (table.DataSet.Relations["ListReimbursementRule*ViewPrimaryInsurance.ReimbursementRuleUid"] == null && table.DataSet.Tables.Contains("ListReimbursementRule"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListReimbursementRule*ViewPrimaryInsurance.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["ReimbursementRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Compares names one by one with ordinal, case-sensitive string equality. For example,
		/// "accountuid" or null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string col in columns )
			{
				if( col == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only these four properties are required, and they are the columns the schema sets up
		/// without an explicit AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AccountUid" : return true;
				case "IsMain" : return true;
				case "PatientUid" : return true;
				case "IsEPrescribingIncentive" : return true;
				default : return false;
			}
		}

		/// <summary>
		/// Returns false for every name, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		/// <summary>
		/// Returns false for every name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		/// <summary>
		/// Gives the maximum length of each text column. For example, AccountTypeANSICode allows 2
		/// characters and AccountName allows 255. Non-text and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "AccountName" : return 255;
				case "InsuranceCarrierName" : return 100;
				case "InsurancePlanName" : return 100;
				case "InsurancePhoneNumber" : return 50;
				case "FormularyOrgName" : return 100;
				case "FormularyID" : return 10;
				case "AlternativesID" : return 10;
				case "PlanMemberID" : return 50;
				case "PlanGroupID" : return 50;
				case "InsuredName" : return 100;
				case "InsuredRelation" : return 100;
				case "AccountType" : return 50;
				case "AccountTypeANSICode" : return 2;
				default : return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name, since no decimal column is mapped.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
# pragma warning disable 162 //Control cannot reach in order to clear the warning.
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "EligibilityDate" : return DateTimeBehavior.None;
				case "ExpirationDate" : return DateTimeBehavior.None;
				case "LastSucceedRXBenefitsDownloadedDate" : return DateTimeBehavior.None;
				case "LastSucceedeMedHXDownloadedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
			}
		}
#pragma warning restore 162
		/// <summary>
		/// Returns the SQL type name for each mapped property. Unlike GetPropertyType, it throws
		/// ApplicationException for an unknown name instead of asking the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AccountUid" : return "UNIQUEIDENTIFIER";
				case "AccountName" : return "VARCHAR";
				case "IsMain" : return "BIT";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "AccountPeriodUid" : return "UNIQUEIDENTIFIER";
				case "InsuranceCarrierUid" : return "UNIQUEIDENTIFIER";
				case "InsuranceCarrierName" : return "VARCHAR";
				case "InsurancePlanUid" : return "UNIQUEIDENTIFIER";
				case "InsurancePlanName" : return "VARCHAR";
				case "InsurancePhoneNumber" : return "VARCHAR";
				case "ReimbursementRuleUid" : return "UNIQUEIDENTIFIER";
				case "IsEPrescribingIncentive" : return "BIT";
				case "PQRIGroupUid" : return "UNIQUEIDENTIFIER";
				case "PatienteRxEligibilityUid" : return "UNIQUEIDENTIFIER";
				case "FormularyOrgUid" : return "UNIQUEIDENTIFIER";
				case "FormularyOrgName" : return "VARCHAR";
				case "FormularyIdentifierUid" : return "UNIQUEIDENTIFIER";
				case "FormularyVendorUid" : return "UNIQUEIDENTIFIER";
				case "FormularyID" : return "VARCHAR";
				case "FormularyAlternativesOrgUid" : return "UNIQUEIDENTIFIER";
				case "AlternativesID" : return "VARCHAR";
				case "FormularyCopayOrgUid" : return "UNIQUEIDENTIFIER";
				case "FormularyCoverageOrgUid" : return "UNIQUEIDENTIFIER";
				case "MailOrderEligible" : return "BIT";
				case "EligibilityDate" : return "DATETIME";
				case "ExpirationDate" : return "DATETIME";
				case "LastSucceedRXBenefitsDownloadedDate" : return "DATETIME";
				case "LastSucceedeMedHXDownloadedDate" : return "DATETIME";
				case "PlanMemberID" : return "VARCHAR";
				case "PlanGroupID" : return "VARCHAR";
				case "InsuredName" : return "VARCHAR";
				case "InsuredRelation" : return "VARCHAR";
				case "AccountType" : return "VARCHAR";
				case "AccountTypeANSICode" : return "VARCHAR";
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns non-nullable CLR types, such as Guid, bool and DateTime, even for columns that
		/// allow DBNull. Names not listed fall through to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AccountUid" : return typeof(System.Guid);
				case "AccountName" : return typeof(String);
				case "IsMain" : return typeof(System.Boolean);
				case "PatientUid" : return typeof(System.Guid);
				case "AccountPeriodUid" : return typeof(System.Guid);
				case "InsuranceCarrierUid" : return typeof(System.Guid);
				case "InsuranceCarrierName" : return typeof(String);
				case "InsurancePlanUid" : return typeof(System.Guid);
				case "InsurancePlanName" : return typeof(String);
				case "InsurancePhoneNumber" : return typeof(String);
				case "ReimbursementRuleUid" : return typeof(System.Guid);
				case "IsEPrescribingIncentive" : return typeof(System.Boolean);
				case "PQRIGroupUid" : return typeof(System.Guid);
				case "PatienteRxEligibilityUid" : return typeof(System.Guid);
				case "FormularyOrgUid" : return typeof(System.Guid);
				case "FormularyOrgName" : return typeof(String);
				case "FormularyIdentifierUid" : return typeof(System.Guid);
				case "FormularyVendorUid" : return typeof(System.Guid);
				case "FormularyID" : return typeof(String);
				case "FormularyAlternativesOrgUid" : return typeof(System.Guid);
				case "AlternativesID" : return typeof(String);
				case "FormularyCopayOrgUid" : return typeof(System.Guid);
				case "FormularyCoverageOrgUid" : return typeof(System.Guid);
				case "MailOrderEligible" : return typeof(System.Boolean);
				case "EligibilityDate" : return typeof(System.DateTime);
				case "ExpirationDate" : return typeof(System.DateTime);
				case "LastSucceedRXBenefitsDownloadedDate" : return typeof(System.DateTime);
				case "LastSucceedeMedHXDownloadedDate" : return typeof(System.DateTime);
				case "PlanMemberID" : return typeof(String);
				case "PlanGroupID" : return typeof(String);
				case "InsuredName" : return typeof(String);
				case "InsuredRelation" : return typeof(String);
				case "AccountType" : return typeof(String);
				case "AccountTypeANSICode" : return typeof(String);
				default : return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Creates a new RelationInfo on each call, with the same arguments as GetRelationInfos,
		/// but looked up by foreign-key property name instead of relation name. Any other property
		/// returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AccountUid" : 
					return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.Account), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "AccountUid", "AccountUid" );
				case "AccountPeriodUid" : 
					return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.AccountPeriod), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "AccountPeriodUid", "AccountPeriodUid" );
				case "InsuranceCarrierUid" : 
					return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.InsuranceCarrier), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "CorporationUid", "InsuranceCarrierUid" );
				case "InsurancePlanUid" : 
					return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.InsurancePlan), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "InsurancePlanUid", "InsurancePlanUid" );
				case "ReimbursementRuleUid" : 
					return new RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListReimbursementRule), typeof(global::cyviRix.Prm.BusinessObject.ViewPrimaryInsurance), "ReimbursementRuleUid", "ReimbursementRuleUid" );
			}
			return null;
		}
		/// <summary>
		/// Throws for every name, because no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
