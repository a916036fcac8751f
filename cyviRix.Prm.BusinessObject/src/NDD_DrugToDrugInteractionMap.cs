/*
 * Supplies the Neo mapping metadata for the NDD_DrugToDrugInteraction view, which IsView and
 * IsUDFView both mark true. It gives the twelve column names, PK as the only primary key, and each
 * column's SQL type name, .NET type, length and precision. WriteBasicSchema builds a DataTable
 * layout whose column names match those that NDD_DrugToDrugInteractionBase reads from its row, the
 * static columns array and the property switches. No relations, unique indexes, large properties
 * or class maps are declared, so the matching members return an empty table, empty arrays or null.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugToDrugInteractionMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_DrugToDrugInteraction> eoList = new EntityObjectList<NDD_DrugToDrugInteraction>( );
			if(list != null)
			{
				eoList.AddRange( list );
			}
			return eoList;
		}
		public override Type ObjectType { get { return typeof(NDD_DrugToDrugInteraction); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<NDD_DrugToDrugInteraction>); } }
		public override string TableName { get { return "NDD_DrugToDrugInteraction"; } }
		/// <summary>
		/// These properties return the static arrays themselves, shared by every instance; changing
		/// an element through Columns also changes what HasColumn sees.
		/// </summary>
		public override string[] PrimaryKeyColumns {  get { return pkcolumns; } }
		public override string[] Columns {  get { return columns; } }
		public override string[] Attributes {  get { return attributes; } }
		public override string[] Relations {  get { return relations; } }
		public override string[] LargeProperties {  get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView {  get { return true; } }
		public override bool IsUDFView {  get { return true; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes {  get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes exist, and this returns null for every name rather than an empty
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties {  get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable( 0 );
			return relInfos;
		}
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer( ); }
		/// <summary>
		/// Only PK is unique and it becomes the table's primary key. The other eleven columns allow
		/// DBNull, which is why the entity class tests each cell for DBNull before using it.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("PK", typeof(int)); column.Unique = true;
			column = table.Columns.Add("MedicationName1", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("MedicationName2", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("Severity_Level", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("SeverityLevelDescription", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("SeverityDescription", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("ClinicalEffectText1", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("ClinicalEffectText2", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("ClinicalEffectText3", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("ClinicalEffectText4", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("InteractionDescription", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("DDI_CODEX", typeof(int)); column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}
		/// <summary>
		/// Case-sensitive linear search of columns: "DDI_CODEX" matches but "ddi_codex" does not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns) if(col == propName) return true;
			return false;
		}
		/// <summary>
		/// Only PK is required; any other name, including one that is not a column, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if(propName == "PK") return true;
			return false;
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Lengths for the VARCHAR columns; Severity_Level is limited to one character.
		/// SeverityDescription, typed TEXT, has no entry and gets -1, as do the integer columns and
		/// unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "MedicationName1": return 255;
				case "MedicationName2": return 255;
				case "Severity_Level": return 1;
				case "SeverityLevelDescription": return 255;
				case "ClinicalEffectText1": return 100;
				case "ClinicalEffectText2": return 100;
				case "ClinicalEffectText3": return 100;
				case "ClinicalEffectText4": return 100;
				case "InteractionDescription": return 255;
			}
			return -1;
		}
		/// <summary>
		/// The switch has no cases: no column has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		/// <summary>
		/// Only the two integer columns report precision 10; the text columns and unknown names get
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "PK": return 10;
				case "DDI_CODEX": return 10;
			}
			return -1;
		}
		/// <summary>
		/// The switch has no cases, so every property reports Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.Utc;
		}
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PK": return "INTEGER";
				case "MedicationName1": return "VARCHAR";
				case "MedicationName2": return "VARCHAR";
				case "Severity_Level": return "VARCHAR";
				case "SeverityLevelDescription": return "VARCHAR";
				case "SeverityDescription": return "TEXT";
				case "ClinicalEffectText1": return "VARCHAR";
				case "ClinicalEffectText2": return "VARCHAR";
				case "ClinicalEffectText3": return "VARCHAR";
				case "ClinicalEffectText4": return "VARCHAR";
				case "InteractionDescription": return "VARCHAR";
				case "DDI_CODEX": return "INTEGER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PK": return typeof(int);
				case "MedicationName1": return typeof(string);
				case "MedicationName2": return typeof(string);
				case "Severity_Level": return typeof(string);
				case "SeverityLevelDescription": return typeof(string);
				case "SeverityDescription": return typeof(string);
				case "ClinicalEffectText1": return typeof(string);
				case "ClinicalEffectText2": return typeof(string);
				case "ClinicalEffectText3": return typeof(string);
				case "ClinicalEffectText4": return typeof(string);
				case "InteractionDescription": return typeof(string);
				case "DDI_CODEX": return typeof(int);
			}
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws for any name, since no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// The names here, the switch cases and WriteBasicSchema must agree; columns and attributes
		/// list the same twelve names.
		/// </summary>
		static readonly string [] pkcolumns = new string [] {"PK"};
		static readonly string [] columns = new string [] {"PK", "MedicationName1", "MedicationName2", "Severity_Level", "SeverityLevelDescription", "SeverityDescription", "ClinicalEffectText1", "ClinicalEffectText2", "ClinicalEffectText3", "ClinicalEffectText4", "InteractionDescription", "DDI_CODEX"};
		static readonly string [] attributes = new string [] {"PK", "MedicationName1", "MedicationName2", "Severity_Level", "SeverityLevelDescription", "SeverityDescription", "ClinicalEffectText1", "ClinicalEffectText2", "ClinicalEffectText3", "ClinicalEffectText4", "InteractionDescription", "DDI_CODEX"};
		static readonly string [] relations = new string [] {};
		static readonly string [] uniqueindexes = new string [] {};
		static readonly string [] largeProperties = new string [] {};
		/// <summary>
		/// Repeats the IsUDFView flag as text; StringDictionary stores keys in lower case, so the
		/// mixed-case key still matches.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary( ){{"IsUDFView", "true"}};
		static readonly IDictionary<object, Type> classMaps = null;
	}
}
