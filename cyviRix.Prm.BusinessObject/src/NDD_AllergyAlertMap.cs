/*
 * Describes to the Neo persistence framework how NDD_AllergyAlert objects map onto a view of the
 * same name with seven columns: an integer PK and six nullable strings. Static arrays back the
 * column, attribute and key properties. The per-property methods answer type, size and precision
 * queries by matching the property name against literal strings. WriteBasicSchema builds the
 * matching ADO.NET DataTable layout. The map declares no relations, unique indexes, large
 * properties or class maps.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_AllergyAlertMap : Neo.Framework.EntityMap
	{ 
		/// <summary>
		/// PrimaryKeyColumns returns this shared array itself, so changing its contents would
		/// affect every caller of this map.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PK"};
		
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<NDD_AllergyAlert> result = new Neo.Framework.EntityObjectList<NDD_AllergyAlert>();
			// A null sequence yields an empty typed list rather than null.
			if( list != null )
			{
				result.AddRange(list);
			}
			return result;
		}
		
		/// <summary>
		/// These names are repeated in attributes, WriteBasicSchema and the switch statements
		/// below; HasColumn searches only this array.
		/// </summary>
		private static readonly string[] columns = {"PK", "MedicationName", "AllergenName", "InactiveIngredient", "Ingredient", "SpecificAllergenGroup", "CrossSensitivity"};
		
		public override Type ObjectType { get {return typeof(NDD_AllergyAlert);}}
		
		public override Type ObjectTypeList { get {return typeof(Neo.Framework.EntityObjectList<NDD_AllergyAlert>);}}
		
		public override string TableName { get {return "NDD_AllergyAlert";}}
		
		public override string[] PrimaryKeyColumns { get {return pkcolumns;}}
		
		public override string[] Columns { get {return columns;}}
		
		private static readonly string[] attributes = {"PK", "MedicationName", "AllergenName", "InactiveIngredient", "Ingredient", "SpecificAllergenGroup", "CrossSensitivity"};
		
		public override string[] Attributes { get {return attributes;}}
		
		private static readonly string[] relations = {};
		
		public override string[] Relations { get { return relations;}} 
		
		protected override IDictionary GetRelationInfos()
		{
			// A new empty Hashtable is built on each call, matching the empty relations array.
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		
		private static readonly string[] uniqueindexes = {};
		
		private static readonly string[] largeProperties = {};
		
		public override string[] LargeProperties { get {return largeProperties;}}
		
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is created on every call.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// StringDictionary stores keys in lower case, so lookups of this single entry are
		/// case-insensitive.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary ()
		{{"IsUDFView", "true"}};
		
		public override StringDictionary ExtendedProperties { get {return extendedProperties;}}
		
		/// <summary>
		/// Callers get null here, not an empty dictionary, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		public override IDictionary<object, Type> ClassMaps { get {return classMaps;}}

		
		public override bool IsView { get { return true; }}
		public override bool IsUDFView { get { return true; }}

		/// <summary>
		/// All three custom command flags are false.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		
		public override string DatabaseSuffix { get { return ""; }}
		
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Columns are added in the same order as the columns array; only PK is unique, and every
		/// string column allows DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{

			DataColumn column;
			// PK
			column = table.Columns.Add("PK", typeof(System.Int32));
			column.Unique = true;

			// MedicationName
			column = table.Columns.Add("MedicationName", typeof(System.String));
			column.AllowDBNull = true;

			// AllergenName
			column = table.Columns.Add("AllergenName", typeof(System.String));
			column.AllowDBNull = true;

			// InactiveIngredient
			column = table.Columns.Add("InactiveIngredient", typeof(System.String));
			column.AllowDBNull = true;

			// Ingredient
			column = table.Columns.Add("Ingredient", typeof(System.String));
			column.AllowDBNull = true;

			// SpecificAllergenGroup
			column = table.Columns.Add("SpecificAllergenGroup", typeof(System.String));
			column.AllowDBNull = true;

			// CrossSensitivity
			column = table.Columns.Add("CrossSensitivity", typeof(System.String));
			column.AllowDBNull = true;
			// The key is set after all columns exist and is looked up by name, so renaming PK
			// above without changing this line would break it.
			table.PrimaryKey = new DataColumn[] {table.Columns["PK"]};

		}

		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
                // The comparison uses string ==, so it is exact and case-sensitive: "pk" returns
                // false, and null returns false because no entry is null.
                if (c == propName)
					return true;
			}


			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// PK is the only required property; any other name, including unknown ones, returns
			// false.
			if (propName == "PK")
				return true;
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR properties report a size of 255; every other name, known or
			// not, gets -1.
			switch (propName)
			{
				case "MedicationName": 
					return 255;
				case "AllergenName": 
					return 255;
				default: 
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			// Only needed for Decimal values
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// 10 is the digit count of the largest Int32 value, 2147483647.
			if (propName == "PK")
				return 10;
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
			}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PK": return "INTEGER";
				case "MedicationName": return "VARCHAR";
				case "AllergenName": return "VARCHAR";
				case "InactiveIngredient": return "TEXT";
				case "Ingredient": return "TEXT";
				case "SpecificAllergenGroup": return "TEXT";
				case "CrossSensitivity": return "TEXT";
				default:
					// An unknown name throws here, whereas GetPropertyType hands unknown names to
					// the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PK": return typeof(System.Int32);
				case "MedicationName": return typeof(System.String);
				case "AllergenName": return typeof(System.String);
				case "InactiveIngredient": return typeof(System.String);
				case "Ingredient": return typeof(System.String);
				case "SpecificAllergenGroup": return typeof(System.String);
				case "CrossSensitivity": return typeof(System.String);
				default: 
					// Unknown names fall through to the base implementation instead of throwing.
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// The switch has only a default case, so every name returns null.
			switch(propName)
			{
			default: 
				return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every property name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
			
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null is returned for any index name, not an empty array; UniqueIndexes is itself
			// empty.
			return null;
		}
	}
}
