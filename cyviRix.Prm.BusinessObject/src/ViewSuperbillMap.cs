/*
 * Describes the ViewSuperbill view to the data framework: its column names, primary key, CLR and
 * database types, sizes, required flags and its two relations. Static arrays shared by every
 * instance back the matching override properties. WriteBasicSchema builds the DataTable columns
 * from the same names, and WriteRelations links that table to FinancialCenter and ARContext once
 * those tables are in the same DataSet. The per-property lookups are case-sensitive switches on
 * the exact name. For names they do not list, most return false, -1, null or
 * DateTimeBehavior.None; GetPropertyType defers to the base class, and GetPropertyTypeName and
 * GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for data access.
	/// This class is used by the framework, do not call it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillMap : EntityMap 
	{
		//===============================================================
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// Wraps the given objects in a typed ViewSuperbill list; a null input gives an empty
			// list instead of an exception.
			EntityObjectList<ViewSuperbill> lResult = new EntityObjectList<ViewSuperbill>();
			if (list != null)
				lResult.AddRange(list);
			return lResult;
		}

		public override Type ObjectType { get { return typeof(ViewSuperbill); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSuperbill>); }}		
		public override string TableName {get {return "ViewSuperbill";}}
		/// <summary>
		/// These getters return the static arrays themselves, not copies, so writing into a
		/// returned array changes it for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns {get {return pkcolumns;}}
		public override string[] Columns {get {return columns;}}
		public override string[]Attributes {get {return attributes;}}
		public override string[]Relations {get {return relations;}}
		public override string[]LargeProperties {get {return largeProperties;}}
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps;}}

		/// <summary>
		/// IsView is true and IsUDFView is false, and there are no custom insert, update or delete
		/// commands.
		/// </summary>
		public override bool IsView { get {return true;}}
		public override bool IsUDFView { get {return false;}}
		public override bool CustomUpdateCommand { get {return false;}}
		public override bool CustomInsertCommand { get {return false;}}
		public override bool CustomDeleteCommand { get {return false;}}
		public override string DatabaseSuffix { get {return "";}}
		public override string ClassMapColumn { get {return null;}}
		/// <summary>
		/// The uniqueindexes array is empty, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		public override string[]UniqueIndexes {get {return uniqueindexes;}}
		public override string[]GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		//===============================================================	
		private static readonly string[] pkcolumns = 
		{
			"SuperbillUid", 
			};
		/// <summary>
		/// Column names in the same order that WriteBasicSchema adds them; HasColumn searches this
		/// array. "appointmentUid" starts with a lowercase letter and must be matched exactly as
		/// written.
		/// </summary>
		private static readonly string[] columns = 
		{
			"SuperbillUid", 
			"ExternalID", 
			"PatientUid", 
			"RenderingProviderUid", 
			"ClaimingProviderUid", 
			"SuperbillStatusUid", 
			"ServiceDateStart", 
			"ServiceDateEnd", 
			"LiabilityBalance", 
			"TotalCharge", 
			"FirstFiledDate", 
			"LastFiledDate", 
			"ServiceSiteUid", 
			"PatientName", 
			"RenderingProviderName", 
			"ClaimingProviderName", 
			"ReferingProviderName", 
			"SuperbillStatusName", 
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
			"InsuranceOrder", 
			"InsuranceLevelName", 
			"CodeValidationErrors", 
			"MaxPostingDate", 
			"MinPostingDate", 
			"ABN", 
			"ARBatchUid", 
			"Notes", 
			"appointmentUid", 
			"SuperbillProcedureCount", 
			};

		/// <summary>
		/// The same names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes  = 
		{
			"SuperbillUid", 
			"ExternalID", 
			"PatientUid", 
			"RenderingProviderUid", 
			"ClaimingProviderUid", 
			"SuperbillStatusUid", 
			"ServiceDateStart", 
			"ServiceDateEnd", 
			"LiabilityBalance", 
			"TotalCharge", 
			"FirstFiledDate", 
			"LastFiledDate", 
			"ServiceSiteUid", 
			"PatientName", 
			"RenderingProviderName", 
			"ClaimingProviderName", 
			"ReferingProviderName", 
			"SuperbillStatusName", 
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
			"InsuranceOrder", 
			"InsuranceLevelName", 
			"CodeValidationErrors", 
			"MaxPostingDate", 
			"MinPostingDate", 
			"ABN", 
			"ARBatchUid", 
			"Notes", 
			"appointmentUid", 
			"SuperbillProcedureCount", 
			};
		/// <summary>
		/// Each name here is also a key in the table built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
		{
			"FinancialCenter", 
			"ARContextSuperbill", 
			};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[]largeProperties = {};
		/// <summary>
		/// One empty dictionary shared by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is used: ClassMaps and ClassMapColumn both return null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		//===============================================================	
		protected override IDictionary GetRelationInfos()
		{
			// Builds a new two-entry table on each call. FinancialCenter joins FinancialCenter to
			// ViewSuperbill on FinancialCenterUid. ARContextSuperbill joins ViewSuperbill to
			// ARContext on SuperbillUid, with Rule.None for update and delete. Both mirror the
			// DataRelations that WriteRelations creates.
			IDictionary relations = new Hashtable(2);
			relations.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbill), "FinancialCenterUid", "FinancialCenterUid"));
			relations.Add("ARContextSuperbill", new RelationInfo(Factory, typeof(ViewSuperbill), typeof(ARContext), "SuperbillUid", "SuperbillUid", Rule.None, Rule.None));
			return relations;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is created on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }


		protected override void WriteBasicSchema(DataTable table)
		{
			// Adds the columns in the same order as the columns array. The date columns are stored
			// as DateTime, even though GetPropertyType reports NeoDate for them.
			DataColumn dc;
			dc = table.Columns.Add("SuperbillUid", typeof(Guid));
			// SuperbillUid is set unique here and also becomes the primary key at the end, and
			// ADO.NET then rejects nulls and duplicates in it.
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PatientUid", typeof(Guid));
			dc = table.Columns.Add("RenderingProviderUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimingProviderUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SuperbillStatusUid", typeof(Guid));
			dc = table.Columns.Add("ServiceDateStart", typeof(DateTime));
			dc = table.Columns.Add("ServiceDateEnd", typeof(DateTime));
			dc = table.Columns.Add("LiabilityBalance", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("TotalCharge", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("FirstFiledDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastFiledDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PatientName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RenderingProviderName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimingProviderName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ReferingProviderName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SuperbillStatusName", typeof(string));
			dc = table.Columns.Add("ServiceSiteName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AccountUid", typeof(Guid));
			dc = table.Columns.Add("VisitUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("VisitDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("VisitIsCompleted", typeof(bool));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimPaper", typeof(bool));
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IsPosted", typeof(bool));
			dc = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("FinancialCenterName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InsuranceOrder", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InsuranceLevelName", typeof(string));
			dc = table.Columns.Add("CodeValidationErrors", typeof(string));
			dc = table.Columns.Add("MaxPostingDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MinPostingDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ABN", typeof(bool));
			dc = table.Columns.Add("ARBatchUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("appointmentUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SuperbillProcedureCount", typeof(int));
			dc.AllowDBNull = true;
			// Single-column primary key, matching pkcolumns.
			table.PrimaryKey = new DataColumn[] {table.Columns["SuperbillUid"]};
		}


		protected override void WriteRelations(DataTable table)
		{
			// The table must already belong to a DataSet that also holds a table named
			// ViewSuperbill, because the columns are looked up by that name in ds.Tables.
			DataSet ds = table.DataSet;
			DataRelation dr;
			// The relation is added only when it is not already present and FinancialCenter is
			// loaded, so repeat calls or a missing parent table leave the DataSet unchanged.
			// Relation names follow the pattern Parent*Child.Column.
			if (ds.Relations["FinancialCenter*ViewSuperbill.FinancialCenterUid"] == null && ds.Tables.Contains("FinancialCenter"))
			{
				dr = ds.Relations.Add("FinancialCenter*ViewSuperbill.FinancialCenterUid",
					ds.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
					ds.Tables["ViewSuperbill"].Columns["FinancialCenterUid"]);
				// With Rule.None, changing or deleting a FinancialCenter row takes no cascading
				// action on related ViewSuperbill rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same pattern for ARContext, where ViewSuperbill is the parent side, keyed by
			// SuperbillUid.
			if (ds.Relations["ViewSuperbill*ARContext.SuperbillUid"] == null && ds.Tables.Contains("ARContext"))
			{
				dr = ds.Relations.Add("ViewSuperbill*ARContext.SuperbillUid",
					ds.Tables["ViewSuperbill"].Columns["SuperbillUid"],
					ds.Tables["ARContext"].Columns["SuperbillUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// Linear, ordinal and case-sensitive search of columns: "appointmentUid" returns true and
		/// "AppointmentUid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string aKey in columns)
				if (aKey == propName)
					return true;
			return false;
		}
		/// <summary>
		/// The required names are exactly the columns that WriteBasicSchema adds without setting
		/// AllowDBNull, so keep the two in step when a column changes. Any other name, including
		/// unknown ones, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "SuperbillUid":
					return true;
				case "PatientUid":
					return true;
				case "SuperbillStatusUid":
					return true;
				case "ServiceDateStart":
					return true;
				case "ServiceDateEnd":
					return true;
				case "SuperbillStatusName":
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
			}
			return false;
		}
		/// <summary>
		/// Always false, since the switch lists no names.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		/// <summary>
		/// Maximum length for string columns; for example, "ExternalID" gives 25. Every other name
		/// gets -1, including Notes, the non-string columns and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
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
				case "InsuranceLevelName":
					return 10;
				case "CodeValidationErrors":
					return 6;
			}
			return -1;
		}
		/// <summary>
		/// No scale is given for any name, not even the MONEY columns, so every call returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		/// <summary>
		/// Precision is set only for the two MONEY columns (19) and the two int columns (10); every
		/// other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "LiabilityBalance":
					return 19;
				case "TotalCharge":
					return 19;
				case "InsuranceOrder":
					return 10;
				case "SuperbillProcedureCount":
					return 10;
			}
			return -1;
		}

		/// <summary>
		/// DateTimeBehavior.None for every name, the date columns included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Database type name for each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException with the property name in the message, rather than falling back.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceDateStart":
					return "DATE";
				case "ServiceDateEnd":
					return "DATE";
				case "LiabilityBalance":
					return "MONEY";
				case "TotalCharge":
					return "MONEY";
				case "FirstFiledDate":
					return "DATE";
				case "LastFiledDate":
					return "DATE";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "PatientName":
					return "VARCHAR";
				case "RenderingProviderName":
					return "VARCHAR";
				case "ClaimingProviderName":
					return "VARCHAR";
				case "ReferingProviderName":
					return "VARCHAR";
				case "SuperbillStatusName":
					return "VARCHAR";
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
				case "InsuranceOrder":
					return "INTEGER";
				case "InsuranceLevelName":
					return "VARCHAR";
				case "CodeValidationErrors":
					return "VARCHAR";
				case "MaxPostingDate":
					return "DATE";
				case "MinPostingDate":
					return "DATE";
				case "ABN":
					return "BIT";
				case "ARBatchUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "appointmentUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureCount":
					return "INTEGER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR type for each property: DATE columns report NeoDate, although their DataTable
		/// columns are DateTime. Unknown names go to base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "SuperbillUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "PatientUid":
					return typeof(Guid);
				case "RenderingProviderUid":
					return typeof(Guid);
				case "ClaimingProviderUid":
					return typeof(Guid);
				case "SuperbillStatusUid":
					return typeof(Guid);
				case "ServiceDateStart":
					return typeof(NeoDate);
				case "ServiceDateEnd":
					return typeof(NeoDate);
				case "LiabilityBalance":
					return typeof(decimal);
				case "TotalCharge":
					return typeof(decimal);
				case "FirstFiledDate":
					return typeof(NeoDate);
				case "LastFiledDate":
					return typeof(NeoDate);
				case "ServiceSiteUid":
					return typeof(Guid);
				case "PatientName":
					return typeof(string);
				case "RenderingProviderName":
					return typeof(string);
				case "ClaimingProviderName":
					return typeof(string);
				case "ReferingProviderName":
					return typeof(string);
				case "SuperbillStatusName":
					return typeof(string);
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
				case "InsuranceOrder":
					return typeof(int);
				case "InsuranceLevelName":
					return typeof(string);
				case "CodeValidationErrors":
					return typeof(string);
				case "MaxPostingDate":
					return typeof(NeoDate);
				case "MinPostingDate":
					return typeof(NeoDate);
				case "ABN":
					return typeof(bool);
				case "ARBatchUid":
					return typeof(Guid);
				case "Notes":
					return typeof(string);
				case "appointmentUid":
					return typeof(Guid);
				case "SuperbillProcedureCount":
					return typeof(int);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only FinancialCenterUid has a relation. It is built like the FinancialCenter entry in
		/// GetRelationInfos but as a new object on each call; every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "FinancialCenterUid":
					return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbill), "FinancialCenterUid", "FinancialCenterUid");
			}
			return null;
		}

		/// <summary>
		/// Every call throws ApplicationException, since the switch lists no property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
