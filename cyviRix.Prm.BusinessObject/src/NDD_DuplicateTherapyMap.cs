/*
 * Describes the NDD_DuplicateTherapy view to the Neo mapping layer: its name, the single PK key,
 * and five columns with their types, sizes and precisions. Flags mark it as a UDF view with no
 * relations, unique indexes or class maps. WriteBasicSchema builds the matching DataTable, and the
 * per-property methods answer by exact column name.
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
	public class NDD_DuplicateTherapyMap : EntityMap
	{
		/// <summary>
		/// A null argument gives an empty EntityObjectList&lt;NDD_DuplicateTherapy&gt;, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eList = new EntityObjectList<NDD_DuplicateTherapy>();
			if (list != null)
			{
				eList.AddRange(list);
			}
			return eList;
		}
		public override Type ObjectType
		{	get { return typeof(NDD_DuplicateTherapy); }
		}
		public override Type ObjectTypeList
		{	get { return typeof(EntityObjectList<NDD_DuplicateTherapy>); }
		}
		public override string TableName
		{	get { return "NDD_DuplicateTherapy"; }
		}

		private static readonly string[] pkcolumns = {"PK"};

		public override string[] PrimaryKeyColumns
		{	get { return pkcolumns; }
		}

		/// <summary>
		/// The same five names appear in attributes and in every switch below. Adding a column
		/// means updating each of them and WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = {"PK", "MedicationName1", "MedicationName2", "DPT_Allowance", "ClassDescription"};

		/// <summary>
		/// The static array itself is returned, so it is shared by all callers and all instances.
		/// </summary>
		public override string[] Columns
		{	get { return columns; }
		}

		private static readonly string[] attributes = {"PK", "MedicationName1", "MedicationName2", "DPT_Allowance", "ClassDescription"};
		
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
		/// ClassMaps returns null, not an empty dictionary, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Both flags are true, and ExtendedProperties carries the same UDF flag as the string pair
		/// IsUDFView and true.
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
		/// Returns null for any index name, consistent with UniqueIndexes being empty.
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
			// Builds a new empty Hashtable on each call, matching the empty relations array.
			IDictionary dictionary = new Hashtable(0);
			return dictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// PK is added first and marked unique. Each other column is nullable.
			DataColumn dataColumn = table.Columns.Add("PK", typeof(int));
			dataColumn.Unique = true;

			dataColumn = table.Columns.Add("MedicationName1", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("MedicationName2", typeof(string));
			dataColumn.AllowDBNull = true;

			// DPT_Allowance is nullable in the schema, and NDD_DuplicateTherapyBase reads it
			// through DPT_AllowanceNull to return null for an empty cell.
			dataColumn = table.Columns.Add("DPT_Allowance", typeof(int));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("ClassDescription", typeof(string));
			dataColumn.AllowDBNull = true;


			// Making PK the primary key after the columns are added also turns off AllowDBNull for
			// it, as ADO.NET does for key columns.
			table.PrimaryKey = new DataColumn[]{table.Columns["PK"]};
		}
		public override bool HasColumn(string propName)
		{
			// Matching uses string ==, which is ordinal and case-sensitive, so "PK" is found and
			// "Pk" is not.
			foreach(string col in Columns)
				if(col == propName)
					return true;
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// PK is the only required property, and it is the one column the schema keeps
			// non-nullable.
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
				// The two name columns report 255. ClassDescription, although a string, reports -1
				// like the integer columns.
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
				// The two INTEGER columns report precision 10, and the rest report -1.
				case "PK" : return 10;
				case "DPT_Allowance" : return 10;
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
				case "DPT_Allowance" : return "INTEGER";
				case "ClassDescription" : return "TEXT";
				// Unknown names throw ApplicationException here, while GetPropertyType passes them
				// to the base map.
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
				case "DPT_Allowance" : return typeof(int);
				case "ClassDescription" : return typeof(string);
				default : return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// No property has relation info, so every name, known or not, yields null.
				default : return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws, for the five known columns as well as for unknown names.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
