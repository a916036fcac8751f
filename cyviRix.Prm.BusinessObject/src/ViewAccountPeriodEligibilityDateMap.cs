/*
 * Describes, for the Neo entity framework, the database view ViewAccountPeriodEligibilityDate and
 * its entity ViewAccountPeriodEligibilityDate, with ten columns keyed by AccountPeriodUid. The map
 * tells the framework how to make typed entity lists, which columns and attributes exist, and how
 * to build a matching ADO.NET DataTable schema. Per-property questions are answered by switch
 * statements on exact, case-sensitive property names. Those names must stay in step with the
 * columns array, the schema and the type lookups. The static arrays and dictionaries are shared by
 * every instance of the map.
 */
namespace cyviRix.Prm.BusinessObject {
	using Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	///	ViewAccountPeriodEligibilityDate - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountPeriodEligibilityDateMap : EntityMap {
	/// <summary>
	/// A null or empty input gives an empty typed list, so callers always get a list object back
	/// and never null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list){
		Neo.Framework.EntityObjectList<ViewAccountPeriodEligibilityDate> elist = new Neo.Framework.EntityObjectList<ViewAccountPeriodEligibilityDate>();
		if(list != null){
			elist.AddRange(list);
		}
		return elist;
	}
    		public override Type ObjectType { get { return typeof(ViewAccountPeriodEligibilityDate); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewAccountPeriodEligibilityDate>);} }
		public override string TableName { get { return "ViewAccountPeriodEligibilityDate"; } }
		/// <summary>
		/// This returns the shared static array itself, not a copy, so every caller sees the same
		/// instance; the other array properties below do the same.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// AccountPeriodUid alone keys a row, so the view is expected to yield at most one
		/// eligibility date per account period.
		/// </summary>
		private static readonly string[] pkcolumns=new string[] { "AccountPeriodUid" };
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Columns and attributes list the same names in the same order, so each property name is
		/// also its column name, including the lower-case first letter of eligibilitySubscriberID.
		/// </summary>
		private static readonly string[] columns=new string[] { "AccountPeriodUid", "AccountUid", "PatientUid", "EligibilityDate", "EligibilityStatusUid", "EligibilityResponseXML", "EligibilityStatus", "OtherPayerTypeCode", "PlanMemberID", "eligibilitySubscriberID" };
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] attributes=new string[] { "AccountPeriodUid", "AccountUid", "PatientUid", "EligibilityDate", "EligibilityStatusUid", "EligibilityResponseXML", "EligibilityStatus", "OtherPayerTypeCode", "PlanMemberID", "eligibilitySubscriberID" };
		public override string[] Relations { get { return relations; } }
		private static readonly string[] relations=new string[] {  };
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties=new string[]{  };
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		private static readonly IDictionary<Object, Type> classMaps=null;
		/// <summary>
		/// Marks the mapped object as a view rather than a table for the framework.
		/// </summary>
		public override bool IsView{ get { return true; } }
		public override  bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; } 
		private static readonly string[] uniqueindexes=new string[]{  };
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		protected override System.Collections.IDictionary GetRelationInfos() {
			// An empty table: this view declares no relations, matching the empty relations array.
			System.Collections.IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
		/// <summary>
		/// The columns are added in the same order as the columns array, and each is typed as
		/// GetPropertyType reports.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			// The single dc variable is reused for each column so its settings can follow on the
			// same line.
			DataColumn dc;
			// Unique without AllowDBNull keeps the key present and distinct; AccountUid and
			// PatientUid keep the ADO.NET default and allow null here, though IsRequired marks
			// them required.
			dc = table.Columns.Add("AccountPeriodUid", typeof(System.Guid));dc.Unique = true;
			dc = table.Columns.Add("AccountUid", typeof(System.Guid));
			dc = table.Columns.Add("PatientUid", typeof(System.Guid));
			dc = table.Columns.Add("EligibilityDate", typeof(System.DateTime));dc.AllowDBNull = true;
			dc = table.Columns.Add("EligibilityStatusUid", typeof(System.Guid));dc.AllowDBNull = true;
			dc = table.Columns.Add("EligibilityResponseXML", typeof(string));dc.AllowDBNull = true;
			// The status is held as short so it casts directly to the EligibilityStatuss enum in
			// the entity.
			dc = table.Columns.Add("EligibilityStatus", typeof(short));dc.AllowDBNull = true;
			dc = table.Columns.Add("OtherPayerTypeCode", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("PlanMemberID", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("eligibilitySubscriberID", typeof(string));dc.AllowDBNull = true;
			// The key is assigned last because the column must already exist in the table. Setting
			// a DataTable primary key also makes that column unique and non-nullable in ADO.NET.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountPeriodUid"] };
		}
		public override bool HasColumn(string propName) {
			// Matching is exact and case-sensitive. For example, "eligibilitySubscriberID" returns
			// true but "EligibilitySubscriberID" returns false.
			switch( propName ) {
			    case "AccountPeriodUid":
			    case "AccountUid":
			    case "PatientUid":
			    case "EligibilityDate":
			    case "EligibilityStatusUid":
			    case "EligibilityResponseXML":
			    case "EligibilityStatus":
			    case "OtherPayerTypeCode":
			    case "PlanMemberID":
			    case "eligibilitySubscriberID":   return true;
			}
			return false;
		}
		/// <summary>
		/// Only these three keys or identifiers are reported as required; every other property, and
		/// any unknown name, gives false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch( propName ) {
			case "AccountPeriodUid" : return true;
			case "AccountUid" : return true;
			case "PatientUid" : return true;
			}
			return false;
		}
		public override bool IsHidden(string propName) {
			switch( propName ) {
			}
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			switch( propName ) {
			}
			return false;
		}
		/// <summary>
		/// Only the three VARCHAR properties have a size here. For example,
		/// GetPropertyMaxSize("PlanMemberID") gives 50, while "EligibilityDate" or an unknown name
		/// gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch( propName ) {
			
			case "OtherPayerTypeCode" :
				// A limit of 2 means OtherPayerTypeCode holds at most two characters.
				return 2;
			case "PlanMemberID" :
				return 50;
			case "eligibilitySubscriberID" :
				return 80;
			
			}
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			switch( propName ) {
			}
			return -1;
		}
		/// <summary>
		/// All other properties, and unknown names, return -1, the same as GetPropertyScale does
		/// for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch( propName ) {
			// Precision 5 is the digit count of a SMALLINT column.
			case "EligibilityStatus" :
				return 5;
			
			}
			return -1;
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch( propName ) {
				// Marks EligibilityDate as stored in UTC; the entity getter relies on this when it
				// converts to local time.
				case "EligibilityDate": return Neo.Core.DateTimeBehavior.Utc;
			}
			// Every property other than EligibilityDate, including unknown names, gets None.
			return Neo.Core.DateTimeBehavior.None;
		}
			/// <summary>
			/// Gives the SQL type name for each column, which pairs with the CLR type from
			/// GetPropertyType; for example, SMALLINT pairs with short.
			/// </summary>
			public override string GetPropertyTypeName(string propName) {
			switch( propName ) {
			case "AccountPeriodUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "AccountUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "PatientUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "EligibilityDate":   			   	   	return "DATETIME";			
			case "EligibilityStatusUid":   			   	   	return "UNIQUEIDENTIFIER";			
			// XML is carried as a plain string in the CLR; GetPropertyMaxSize gives it no limit.
			case "EligibilityResponseXML":   			   	   	return "XML";			
			case "EligibilityStatus":   			   	   	return "SMALLINT";			
			case "OtherPayerTypeCode":   			   	   	return "VARCHAR";			
			case "PlanMemberID":   			   	   	return "VARCHAR";			
			case "eligibilitySubscriberID":   			   	   	return "VARCHAR";			
			}
			// Unlike GetPropertyType, this has no base fallback, so an unlisted or wrongly cased
			// name throws an ApplicationException.
			throw new ApplicationException("Unable to find property " + propName );
		}
		public override Type GetPropertyType(string propName) {
			switch( propName ) {
			    case "AccountPeriodUid" : return typeof(System.Guid);
			    case "AccountUid" : return typeof(System.Guid);
			    case "PatientUid" : return typeof(System.Guid);
			    case "EligibilityDate" : return typeof(System.DateTime);
			    case "EligibilityStatusUid" : return typeof(System.Guid);
			    case "EligibilityResponseXML" : return typeof(string);
			    case "EligibilityStatus" : return typeof(short);
			    case "OtherPayerTypeCode" : return typeof(string);
			    case "PlanMemberID" : return typeof(string);
			    case "eligibilitySubscriberID" : return typeof(string);
			    
			}
			// Names not listed are passed to the base map's lookup instead of throwing here.
			return base.GetPropertyType(propName);
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName ) {
			switch( propName ) {
			}
			// This returns null for every name, in keeping with the empty relations array and
			// relation table.
			return null;
		}
		/// <summary>
		/// The switch has no cases, so this throws an ApplicationException for every property name,
		/// EligibilityResponseXML included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName ) {
		switch( propName ) {
			}
			throw new ApplicationException("Unable to find property " + propName );
		}
    }
}
