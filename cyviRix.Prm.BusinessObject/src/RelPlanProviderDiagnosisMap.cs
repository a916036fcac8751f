/*
 * Describes the RelPlanProviderDiagnosis table: its nine columns and their CLR and SQL types, the
 * single Guid primary key, which properties are required or length-limited, and three foreign keys
 * to ListClinicCenter, ListPlanGroup and Provider. WriteBasicSchema builds the DataTable, and
 * WriteRelations links it to parent tables already in the DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same three relations, keyed by relation name and by
 * foreign-key column respectively. The static arrays are shared by every instance of the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPlanProviderDiagnosisMap : EntityMap {
		
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelPlanProviderDiagnosis> propList = new EntityObjectList<RelPlanProviderDiagnosis>();
			if (list != null) {
				propList.AddRange(list);
			}
			return propList;
		}
		
		public override Type ObjectType {
			get { return typeof(RelPlanProviderDiagnosis); }
		}
		
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<RelPlanProviderDiagnosis>); }
		}


		public override string TableName {
			get { return "RelPlanProviderDiagnosis"; }
		}
		
		/// <summary>
		/// A single-column key, matching the one-element key arrays the factory builds.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelPlanProviderDiagnosisUid" };
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Columns and attributes hold the same nine names in the same order; HasColumn searches
		/// only columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelPlanProviderDiagnosisUid", "PlanGroupUid", "ProviderUid", "ClinicCenterUid", "DiagnosisCode9", "DiagnosisCode10", "DefaultValuesXML", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Columns {
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] { "RelPlanProviderDiagnosisUid", "PlanGroupUid", "ProviderUid", "ClinicCenterUid", "DiagnosisCode9", "DiagnosisCode10", "DefaultValuesXML", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Attributes {
			get { return attributes; }
		}
		
		/// <summary>
		/// Each RelationInfo pairs a parent type with this type, then names the parent and child
		/// columns. For Provider the parent key is PersonUid while this side is ProviderUid. The
		/// keys must match the relations array and the names the entity's constructor passes to
		/// AddRelation.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary dict = new Hashtable(3);
			dict.Add("ClinicCenter", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListClinicCenter), typeof(RelPlanProviderDiagnosis), "ClinicCenterUid", "ClinicCenterUid"));
			dict.Add("PlanGroup", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListPlanGroup), typeof(RelPlanProviderDiagnosis), "PlanGroupUid", "PlanGroupUid"));
			dict.Add("Provider", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(RelPlanProviderDiagnosis), "PersonUid", "ProviderUid"));
			return dict; 
		}
		
		private static readonly string[] relations = new string[] { "ClinicCenter", "PlanGroup", "Provider"};
		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes are declared, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties 
 		{
			get { return largeProperties; }
 		}

		/// <summary>
		/// Static and shared across all map instances; it starts empty.
		/// </summary>
		private static StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
		
		/// <summary>
		/// New keys are Guids, consistent with the entity constructor's NewGuid default for created
		/// rows.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Only the key is marked unique. PlanGroupUid and LastModifiedDate skip the AllowDBNull
		/// line, but DataColumn allows nulls by default, so the schema does not reject null in
		/// them. Assigning PrimaryKey at the end makes the key column reject nulls.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dc;
	
			dc = table.Columns.Add("RelPlanProviderDiagnosisUid", typeof(System.Guid));
			dc.Unique = true;			
			dc = table.Columns.Add("PlanGroupUid", typeof(System.Guid));
			dc = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode9", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode10", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DefaultValuesXML", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
	
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPlanProviderDiagnosisUid"] };
		}
		/// <summary>
		/// A relation is added only if none of that name exists yet and the parent table is already
		/// in the DataSet. Calling this again therefore adds nothing, and a parent table added
		/// later gets no relation from this call. Names follow the form Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation dr;
			if (table.DataSet.Relations["ListClinicCenter*RelPlanProviderDiagnosis.ClinicCenterUid"] == null &&
				table.DataSet.Tables.Contains("ListClinicCenter")) {
				dr = table.DataSet.Relations.Add("ListClinicCenter*RelPlanProviderDiagnosis.ClinicCenterUid",
					table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],
					table.DataSet.Tables["RelPlanProviderDiagnosis"].Columns["ClinicCenterUid"]);
				// With Rule.None, updating or deleting a parent row takes no action on these child
				// rows instead of cascading.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPlanGroup*RelPlanProviderDiagnosis.PlanGroupUid"] == null &&
				table.DataSet.Tables.Contains("ListPlanGroup")) {
				dr = table.DataSet.Relations.Add("ListPlanGroup*RelPlanProviderDiagnosis.PlanGroupUid",
					table.DataSet.Tables["ListPlanGroup"].Columns["PlanGroupUid"],
					table.DataSet.Tables["RelPlanProviderDiagnosis"].Columns["PlanGroupUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Provider*RelPlanProviderDiagnosis.ProviderUid"] == null &&
				table.DataSet.Tables.Contains("Provider")) {
				// The Provider table's key column is PersonUid, which pairs with ProviderUid here.
				dr = table.DataSet.Relations.Add("Provider*RelPlanProviderDiagnosis.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["RelPlanProviderDiagnosis"].Columns["ProviderUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// This is an exact, case-sensitive match against the nine column names, so relation names
		/// such as Provider return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns) {
				if (col == propName)
					return true;
			}
			return false;
		}
		
		//Returns true if the given parameter is a required property on this type
		public override bool IsRequired(string propName) {
			// ProviderUid and ClinicCenterUid are not required, so a row may exist without a
			// provider or a clinic center.
			switch (propName) {
				case "RelPlanProviderDiagnosisUid": return true;
				case "PlanGroupUid": return true;
				case "LastModifiedDate": return true;
				default: break;
			}
			
			return false;
		}
		
		public override bool IsHidden(string propName) {
			return false;
		}
		
		//Test the large property flag
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		
		//Returns the maximum length of a given string type property. 
		public override int GetPropertyMaxSize(string propName) {
			// Only the two diagnosis code columns have a size, 25. Every other name,
			// DefaultValuesXML included, gets -1.
			switch(propName)
			{
				case "DiagnosisCode9": return 25;
				case "DiagnosisCode10": return 25;
				default: break;
			}
			return -1;
		}
		//Returns the maximum scale for a decimal type property
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		
		//Returns the maximum precision of a decimal type property
		public override int GetPropertyPrecision(string propName) {
			return -1;
		}
		
		/// <summary>
		/// Gets the date time behavior of the datetime property
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Local matches the entity's getter, which turns the stored UTC value into local time.
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Local;
			return DateTimeBehavior.None;
		}

		//Returns the SQL type of the select statement property.
		public override string GetPropertyTypeName(string propName) {
			// Unknown names throw here, whereas GetPropertyType defers to the base class.
			// DefaultValuesXML is XML here but a string in GetPropertyType.
			switch(propName)
			{
				case "RelPlanProviderDiagnosisUid": return "UNIQUEIDENTIFIER";
				case "PlanGroupUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "DiagnosisCode9": return "VARCHAR";
				case "DiagnosisCode10": return "VARCHAR";
				case "DefaultValuesXML": return "XML";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: break;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	
		public override Type GetPropertyType(string propName) {
				switch(propName)
			{
				case "RelPlanProviderDiagnosisUid": return typeof(System.Guid);
				case "PlanGroupUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "ClinicCenterUid": return typeof(System.Guid);
				case "DiagnosisCode9": return typeof(System.String);
				case "DiagnosisCode10": return typeof(System.String);
				case "DefaultValuesXML": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: break;
			}
			return base.GetPropertyType(propName);
		}	
		
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				// Keyed by foreign-key column rather than relation name. Each call builds a new
				// RelationInfo with the same arguments as GetRelationInfos, and any other name,
				// relation names included, returns null.
				case "ClinicCenterUid": return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListClinicCenter), typeof(RelPlanProviderDiagnosis), "ClinicCenterUid", "ClinicCenterUid");
				case "PlanGroupUid": return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListPlanGroup), typeof(RelPlanProviderDiagnosis), "PlanGroupUid", "PlanGroupUid");
				case "ProviderUid": return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(RelPlanProviderDiagnosis), "PersonUid", "ProviderUid");
				default: break;
			}
			return null;
		}
		
		/// <summary>
		/// No class maps are defined; both ClassMaps and ClassMapColumn return null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps 
 		{
			get { return classMaps; }
 		}
		
		/// <summary>
		/// With no cases, every name, DefaultValuesXML included, reaches the throw.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				default: break;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	
		//Returns true if the defined map is for a database view or false if a physical table (as defined by override of the IsView property of EntityMap). 
		public override bool IsView 
		{
			get { return false; }
		}
		
		public override bool IsUDFView 
		{
			get { return false; }
		}

		//Returns true if this entity map supports a custom update command
		public override bool CustomUpdateCommand 
		{
			get { return false; }
		}
		
		//Returns true if this entity map supports a custom insert command
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		//Returns true if this entity map supports a custom delete command
		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix
		{ 
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{ 
			get { return null; }
		}
	}
}
