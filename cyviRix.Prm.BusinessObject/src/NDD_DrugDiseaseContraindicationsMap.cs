/*
 * Describes the drug-disease contraindication view to the Neo framework: its name, its nine
 * columns, their CLR and SQL types, sizes and precision, and flags marking it as a read-only UDF
 * view with no relations, unique indexes or large properties. The framework reads the static
 * arrays through overridden properties and asks the per-column methods about a property name, each
 * of which answers through a switch on exact strings. WriteBasicSchema builds the DataTable that
 * rows of the view load into, so its column names and types must match the lists and switches.
 * Depending on the method, an unknown name yields -1, null, false, a base-class answer or an
 * ApplicationException.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Describes the contraindication view as a read-only entity map; every column except PK may be
	/// null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_DrugDiseaseContraindicationsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entity objects in a list typed to the contraindication class, the same
		/// list type that ObjectTypeList reports.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_DrugDiseaseContraindications> result = new EntityObjectList<NDD_DrugDiseaseContraindications>();
			// A null source list yields an empty list.
			if (list != null) result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(NDD_DrugDiseaseContraindications); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<NDD_DrugDiseaseContraindications>); }
		}
	
		public override string TableName
		{
			get { return @"NDD_DrugDiseaseContraindications"; }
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// IsView and IsUDFView both return true, and the three Custom*Command flags all return
		/// false, so no custom insert, update or delete command is declared.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return true; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			// The empty suffix adds nothing to the table name.
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// No unique indexes are declared, so every index name gets null here rather than an empty
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		} 

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
	
		protected override IDictionary GetRelationInfos()
		{
			// An empty Hashtable is returned instead of null, so callers can enumerate relation
			// infos without a null check.
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		/// <summary>
		/// PK is the single key column; the factory's FindObject(int) and ReplaceObject wrap one
		/// int into a one-element key array that lines up with this array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PK" };
		/// <summary>
		/// This list, attributes, WriteBasicSchema and every switch below must stay in step,
		/// because lookups match these exact strings.
		/// </summary>
		private static readonly string[] columns = new string[] { "PK", "MedicationName", "SeverityLevel", "SeverityDescription", "NavigationCode", "NavigationDescription", "Code", "DiseaseDescription", "FDBDescription" };
		/// <summary>
		/// Holds the same nine names in the same order as columns, so every column is also exposed
		/// as an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PK", "MedicationName", "SeverityLevel", "SeverityDescription", "NavigationCode", "NavigationDescription", "Code", "DiseaseDescription", "FDBDescription" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Mirrors IsUDFView for code that reads extended properties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "true" } };
		/// <summary>
		/// No class map is declared, which agrees with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#region WriteBasicSchema
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// PK is unique and becomes the primary key once all columns exist.
			column = table.Columns.Add("PK", typeof(int));
			column.Unique = true;
			column = table.Columns.Add("MedicationName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SeverityLevel", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SeverityDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("NavigationCode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("NavigationDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Code", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DiseaseDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FDBDescription", typeof(string));
			column.AllowDBNull = true;
			// PK must already be in the collection when this runs; making it the primary key also
			// makes it non-nullable, which agrees with IsRequired.
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}
		#endregion WriteBasicSchema
		#region HasColumn
		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive scan of the nine names, so a null or differently
			// cased name returns false.
			foreach(string s in this.Columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		#endregion HasColumn
		#region IsRequired
		public override bool IsRequired(string propName)
		{
			// Only PK is required, which agrees with IsComplete in the base class.
			if (propName == "PK") return true;
			return false;
		}
		#endregion IsRequired
		#region IsHidden
		public override bool IsHidden(string propName)
		{
			return false;
		}
		#endregion IsHidden
		#region IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		#endregion IsLargeProperty
		#region GetPropertyMaxSize
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Only the VARCHAR columns have sizes; PK and any unknown name fall through to -1.
				case "MedicationName": return 255;
				// SeverityLevel holds one character and NavigationCode holds two, so longer values
				// exceed the declared size.
				case "SeverityLevel": return 1;
				case "SeverityDescription": return 255;
				case "NavigationCode": return 2;
				case "NavigationDescription": return 255;
				case "Code": return 255;
				case "DiseaseDescription": return 255;
				case "FDBDescription": return 255;
			}
			return -1;
		}
		#endregion GetPropertyMaxSize

		#region GetPropertyScale
		public override int GetPropertyScale(string propName)
		{
			// No decimal columns exist, so scale is always -1.
			return -1;
		} 
		#endregion GetPropertyScale
		#region GetPropertyPrecision
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Only the integer PK has a precision; strings return -1.
				case "PK": return 10;
			}
			return -1;
		}
		#endregion GetPropertyPrecision

		#region GetPropertyTypeName
		/// <summary>
		/// No column holds a date, so every name gets DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK": return "INTEGER";
				case "MedicationName": return "VARCHAR";
				case "SeverityLevel": return "VARCHAR";
				case "SeverityDescription": return "VARCHAR";
				case "NavigationCode": return "VARCHAR";
				case "NavigationDescription": return "VARCHAR";
				case "Code": return "VARCHAR";
				case "DiseaseDescription": return "VARCHAR";
				case "FDBDescription": return "VARCHAR";
			}
			// Unknown names throw here, whereas GetPropertyType defers to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion GetPropertyTypeName

		#region GetPropertyType
		/// <summary>
		/// Every column maps to string except PK, which maps to int; this matches the DataColumn
		/// types that WriteBasicSchema creates.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PK": return typeof(int);
				case "MedicationName": return typeof(string);
				case "SeverityLevel": return typeof(string);
				case "SeverityDescription": return typeof(string);
				case "NavigationCode": return typeof(string);
				case "NavigationDescription": return typeof(string);
				case "Code": return typeof(string);
				case "DiseaseDescription": return typeof(string);
				case "FDBDescription": return typeof(string);
			}
			return base.GetPropertyType(propName);
		}
		#endregion GetPropertyType
		#region GetPropertyRelationInfo
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			// There are no relations, so every name returns null.
			return null;
		}
		#endregion GetPropertyRelationInfo

		#region GetXmlPropertyRootName
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion GetXmlPropertyRootName

	}
}
