/*
 * Describes how the Neo framework should load and shape rows of the ViewFindCCSymptom database
 * view as ViewFindCCSymptom entities. Static name arrays give the key, the 22 columns and
 * attributes (the same names in the same order) and one relation. Property-name switches answer
 * per-column questions such as type, size and whether a value is required. WriteBasicSchema and
 * WriteRelations build the matching ADO.NET DataTable and its link to ViewFindCCSystem. The
 * CCSystem relation is declared in four places (relations, GetRelationInfos,
 * GetPropertyRelationInfo, WriteRelations), so a change to one must be made in all of them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// OR Mapping class for class ViewFindCCSymptom.
	/// </summary>
	/// 
	// Created: 9/24/2019 7:11:58 PM
	[ExcludeFromCodeCoverage]
	public class ViewFindCCSymptomMap : EntityMap 
	{
		/// <summary>
		/// Wraps the given objects in a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindCCSymptom> retlist = new EntityObjectList<ViewFindCCSymptom>();
			if (list != null)
				retlist.AddRange(list);
			return retlist;
		}

		public override Type ObjectType {
			get {
				return typeof(ViewFindCCSymptom);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ViewFindCCSymptom>);
			}
		}

	    public override string TableName {
			get {
				return "ViewFindCCSymptom";
			}
		}
		
		/// <summary>
		/// Single key column; WriteBasicSchema marks the same column unique and makes it the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
				"RelCCSystemSymptomUid",
			};

		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		/// <summary>
		/// HasColumn scans this array. The order matches the order in which WriteBasicSchema adds
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
				"RelCCSystemSymptomUid",
				"CCSystemUid",
				"CCSymptomUid",
				"ExternalID",
				"Name",
				"DisplayOrder",
				"AgeGroupUid",
				"Inactive",
				"ClinicCenterOverride",
				"ProviderOverride",
				"UserDefined",
				"Notes",
				"Preposition",
				"LicenseCode",
				"DiagnosisCode9",
				"DiagnosisCode10",
				"DiagnosisDescription",
				"SystemName",
				"AnyInactive",
				"SystemDisplayOrder",
				"SystemClinicCenterOverride",
				"SystemProviderOverride",
			};

		public override string[] Columns {
			get {
				return columns;
			}
		}
		
		/// <summary>
		/// Identical to columns for this view, so a new property has to be added to both arrays.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{
				"RelCCSystemSymptomUid",
				"CCSystemUid",
				"CCSymptomUid",
				"ExternalID",
				"Name",
				"DisplayOrder",
				"AgeGroupUid",
				"Inactive",
				"ClinicCenterOverride",
				"ProviderOverride",
				"UserDefined",
				"Notes",
				"Preposition",
				"LicenseCode",
				"DiagnosisCode9",
				"DiagnosisCode10",
				"DiagnosisDescription",
				"SystemName",
				"AnyInactive",
				"SystemDisplayOrder",
				"SystemClinicCenterOverride",
				"SystemProviderOverride",
			};

		public override string[] Attributes {
			get {
				return attributes;
			}
		}
		
		/// <summary>
		/// "CCSystem" is also the key under which GetRelationInfos stores the RelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[]
			{
				"CCSystem",
			};

		public override string[] Relations {
			get {
				return relations;
			}
		}

		// This table does not define any unique indexes
		private static readonly string[] uniqueindexes = new string[] {};
		/// <summary>
		/// largeProperties is empty and IsLargeProperty answers false for every name. classMaps
		/// stays null, so ClassMaps hands callers null, not an empty dictionary.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}
		
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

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
		/// Returns null for every name, which fits the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns	(string uniqueIndex) {
			return null;
		}

        public override StringDictionary ExtendedProperties
        {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a one-entry table keyed "CCSystem". It joins parent ViewFindCCSystem to child
        /// ViewFindCCSymptom on CCSystemUid on both sides.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(1);

			// Must stay equal to what GetPropertyRelationInfo returns for "CCSystemUid".
			dict.Add("CCSystem", new RelationInfo(Factory, typeof(ViewFindCCSystem), typeof(ViewFindCCSymptom), "CCSystemUid", "CCSystemUid"));

			return dict;
		}

		/// <summary>
		/// Supplies new Guid values for new entities, which fits the Guid type of
		/// RelCCSystemSymptomUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Exactly the 12 columns that IsRequired reports as not required get AllowDBNull set. The
		/// 10 required ones are left as added. The four override columns are stored as string here,
		/// while GetPropertyType exposes them as KdbOverrideCC.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelCCSystemSymptomUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("CCSystemUid", typeof(Guid));
			col = table.Columns.Add("CCSymptomUid", typeof(Guid));
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("AgeGroupUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("ClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Preposition", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LicenseCode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisCode9", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisCode10", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisDescription", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SystemName", typeof(string));
			col = table.Columns.Add("AnyInactive", typeof(bool));
			col = table.Columns.Add("SystemDisplayOrder", typeof(int));
			col = table.Columns.Add("SystemClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SystemProviderOverride", typeof(string));
			col.AllowDBNull = true;
			// Setting PrimaryKey also makes ADO.NET treat RelCCSystemSymptomUid as non-null and
			// unique within the table.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelCCSystemSymptomUid"]};
		}

		/// <summary>
		/// The table must belong to a DataSet that also holds a table named "ViewFindCCSymptom".
		/// The name check makes repeated calls add the relation only once. If the ViewFindCCSystem
		/// table is not in the DataSet yet, this call adds nothing.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["ViewFindCCSystem*ViewFindCCSymptom.CCSystemUid"] == null)
			{
			    if(table.DataSet.Tables.Contains("ViewFindCCSystem"))
			    {
					// The child column is looked up by table name, not through the table argument.
					// This Add overload also creates a foreign-key constraint on the child
					// CCSystemUid column.
					DataRelation rel = table.DataSet.Relations.Add("ViewFindCCSystem*ViewFindCCSymptom.CCSystemUid",
												table.DataSet.Tables["ViewFindCCSystem"].Columns["CCSystemUid"],
												table.DataSet.Tables["ViewFindCCSymptom"].Columns["CCSystemUid"]);
					// With both rules set to None, updating or deleting a ViewFindCCSystem row
					// does not cascade to its symptom rows.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
			    }
			}
		}

		/// <summary>
		/// Does a linear, case-sensitive ordinal match against columns. For example, "name" or null
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string prop in columns)
			{
				if (prop == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The ten names here are the columns WriteBasicSchema leaves without AllowDBNull. Any
		/// other name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelCCSystemSymptomUid":
					return true;
				case "CCSystemUid":
					return true;
				case "CCSymptomUid":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "SystemName":
					return true;
				case "AnyInactive":
					return true;
				case "SystemDisplayOrder":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name, including unknown ones, is reported as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// -1 means no size limit is given. For example, Name returns 100, while Notes (TEXT) and
		/// the XML override columns return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "Preposition":
					return 25;
				case "LicenseCode":
					return 50;
				case "DiagnosisCode9":
					return 25;
				case "DiagnosisCode10":
					return 25;
				case "DiagnosisDescription":
					return 255;
				case "SystemName":
					return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column carries a scale, so every name yields -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// 10 is returned for the two INTEGER columns and 3 for the TINYINT column UserDefined.
		/// Guid, string, bit and XML columns get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				case "SystemDisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// None of the view's columns is a date, so all names get DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database type of each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelCCSystemSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "CCSystemUid":
					return "UNIQUEIDENTIFIER";
				case "CCSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "Preposition":
					return "VARCHAR";
				case "LicenseCode":
					return "VARCHAR";
				case "DiagnosisCode9":
					return "VARCHAR";
				case "DiagnosisCode10":
					return "VARCHAR";
				case "DiagnosisDescription":
					return "VARCHAR";
				case "SystemName":
					return "VARCHAR";
				case "AnyInactive":
					return "BIT";
				case "SystemDisplayOrder":
					return "INTEGER";
				case "SystemClinicCenterOverride":
					return "XML";
				case "SystemProviderOverride":
					return "XML";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gives the CLR type of each property. The four XML override columns surface as
		/// KdbOverrideCC, and GetXmlPropertyRootName supplies their root element. Unknown names are
		/// passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelCCSystemSymptomUid":
					return typeof(Guid);
				case "CCSystemUid":
					return typeof(Guid);
				case "CCSymptomUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "Name":
					return typeof(String);
				case "DisplayOrder":
					return typeof(Int32);
				case "AgeGroupUid":
					return typeof(Guid);
				case "Inactive":
					return typeof(Boolean);
				case "ClinicCenterOverride":
					return typeof(KdbOverrideCC);
				case "ProviderOverride":
					return typeof(KdbOverrideCC);
				case "UserDefined":
					return typeof(Int16);
				case "Notes":
					return typeof(String);
				case "Preposition":
					return typeof(String);
				case "LicenseCode":
					return typeof(String);
				case "DiagnosisCode9":
					return typeof(String);
				case "DiagnosisCode10":
					return typeof(String);
				case "DiagnosisDescription":
					return typeof(String);
				case "SystemName":
					return typeof(String);
				case "AnyInactive":
					return typeof(Boolean);
				case "SystemDisplayOrder":
					return typeof(Int32);
				case "SystemClinicCenterOverride":
					return typeof(KdbOverrideCC);
				case "SystemProviderOverride":
					return typeof(KdbOverrideCC);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only CCSystemUid links to another entity, and each call builds a new RelationInfo. Every
		/// other name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "CCSystemUid":
					return new RelationInfo(Factory, typeof(ViewFindCCSystem), typeof(ViewFindCCSymptom), "CCSystemUid", "CCSystemUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// The four XML override columns share one root name. Any other name, including known
		/// non-XML columns such as Name, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride":
					return KdbOverrideCCBase.RootName;
				case "ProviderOverride":
					return KdbOverrideCCBase.RootName;
				case "SystemClinicCenterOverride":
					return KdbOverrideCCBase.RootName;
				case "SystemProviderOverride":
					return KdbOverrideCCBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
