/*
 * Describes the NDD_DuplicateIngredient view to the Neo mapping layer: the view name, its five
 * columns with their types, sizes and precisions, and flags marking it a UDF view with no
 * relations, unique indexes or class maps. Static arrays back the column lists, WriteBasicSchema
 * builds the matching DataTable columns, and the per-property lookups answer by exact column name.
 */
using Neo.Core.Util;
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DuplicateIngredientMap : EntityMap
	{
		/// <summary>
		/// A null source yields an empty typed list rather than null, so callers can enumerate the
		/// result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eList = new EntityObjectList<NDD_DuplicateIngredient>();
			if (list != null)
			{
				eList.AddRange(list);
			}
			return eList;
		}
		public override Type ObjectType
		{	get { return typeof(NDD_DuplicateIngredient); }
		}
		public override Type ObjectTypeList
		{	get { return typeof(EntityObjectList<NDD_DuplicateIngredient>); }
		}
		public override string TableName
		{	get { return "NDD_DuplicateIngredient"; }
		}

		private static readonly string[] pkcolumns = {"PK"};

		public override string[] PrimaryKeyColumns
		{	get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and attributes hold the same five names in the same order, and the switch
		/// lookups and WriteBasicSchema below must stay in step with this list.
		/// </summary>
		private static readonly string[] columns = {"PK", "MedicationName1", "MedicationName2", "IngredientList", "ListCount"};

		/// <summary>
		/// The same static array is returned on every call, so changing one of its elements changes
		/// it for every caller.
		/// </summary>
		public override string[] Columns
		{	get { return columns; }
		}

		private static readonly string[] attributes = {"PK", "MedicationName1", "MedicationName2", "IngredientList", "ListCount"};
		
		public override string[] Attributes
		{	get { return attributes; }
		}

		private static readonly string[] relations = {};

		public override string[] Relations
		{	get { return relations; }
		}

		private static readonly string[] uniqueindexes = {};

		private static readonly string[] largeProperties = {};

		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}

		/// <summary>
		/// Left null, like ClassMapColumn below, so code that reads ClassMaps gets null rather than
		/// an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Both view flags are true, and ExtendedProperties repeats the UDF flag as the string
		/// "true" under the key IsUDFView.
		/// </summary>
		public override bool IsView
		{	get { return true;}
		}
		public override bool IsUDFView
		{	get { return true;}
		}

		public override bool CustomUpdateCommand
		{	get { return false;}
		}
		public override bool CustomInsertCommand
		{	get { return false;}
		}
		public override bool CustomDeleteCommand
		{	get { return false;}
		}

        public override string DatabaseSuffix
        {
            get { return ""; }
        }
		public override string ClassMapColumn
		{	get { return null;}
		}
		public override string[] UniqueIndexes
		{	get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, which matches the empty UniqueIndexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary {{"IsUDFView", "true"}};
		public override StringDictionary ExtendedProperties
		{	get { return extendedProperties; }
		}
		protected override IDictionary GetRelationInfos()
		{
			// A new empty Hashtable is built on each call, matching the empty relations list.
			IDictionary dictionary = new Hashtable(0);
			return dictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the order of the columns array. Only PK is marked unique, and every
		/// other column allows DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn = table.Columns.Add("PK", typeof(int));
			dataColumn.Unique = true;

			dataColumn = table.Columns.Add("MedicationName1", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("MedicationName2", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("IngredientList", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("ListCount", typeof(int));
			dataColumn.AllowDBNull = true;


			// Setting the primary key after the columns exist also makes PK disallow DBNull, as
			// ADO.NET does for primary key columns.
			table.PrimaryKey = new DataColumn[]{table.Columns["PK"]};
		}
		public override bool HasColumn(string propName)
		{
			// The comparison uses string ==, which is ordinal and case-sensitive, so "pk" is not
			// found. The scan is linear over five names.
			foreach(string col in Columns)
				if(col == propName)
					return true;
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// Only PK is required, and it is the one column the schema leaves non-nullable.
			if(propName == "PK")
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
			switch(propName)
			{
				// The two name columns report 255. IngredientList, although a string, falls to -1
				// along with the integer columns.
				case "MedicationName1" : return 255;
				case "MedicationName2" : return 255;
				default : return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Both INTEGER columns report precision 10, and the string columns report -1.
				case "PK" : return 10;
				case "ListCount" : return 10;
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PK" : return "INTEGER";
				case "MedicationName1" : return "VARCHAR";
				case "MedicationName2" : return "VARCHAR";
				case "IngredientList" : return "TEXT";
				case "ListCount" : return "INTEGER";
				// An unknown name throws here, whereas GetPropertyType passes unknown names to the
				// base map.
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PK" : return typeof(int);
				case "MedicationName1" : return typeof(string);
				case "MedicationName2" : return typeof(string);
				case "IngredientList" : return typeof(string);
				case "ListCount" : return typeof(int);
				default : return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default : return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the five known columns.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
