using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap class
	/// <summary>
	/// Provides a mapping between the <see cref="NDD_PregnancyPrecautions"/> entity object and the <b><i>NDD_PregnancyPrecautions</i></b> view.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_PregnancyPrecautionsMap : EntityMap
	{	//---------------- Public: Overriden methods ------------------
		/// <summary>
		/// Create an EntityObjectList: used when we already have the objects.
		/// </summary>
		/// <param name="list">List of objects to add.</param>
		/// <returns></returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input produces an empty list, as in the other map.
			EntityObjectList<NDD_PregnancyPrecautions> eol = new EntityObjectList<NDD_PregnancyPrecautions>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// Gets the .NET Type that defines the <see cref="NDD_PregnancyPrecautions" /> EntityObject.
		/// </summary>
		/// <value>The type of the object.</value>
		public override System.Type ObjectType
		{
			get { return typeof(NDD_PregnancyPrecautions); }
		}

		/// <summary>
		/// Gets the .NET Type that defines a collection of <see cref="NDD_PregnancyPrecautions" /> EntityObjects.
		/// </summary>
		/// <value>The .NET Type that defines an EntityObjectList.</value>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<NDD_PregnancyPrecautions>); }
		}

		/// <summary>
		/// Gets the Table Name.
		/// </summary>
		/// <value>String containing the table name.</value>
		public override String TableName
		{
			get { return "NDD_PregnancyPrecautions"; }
		}

		/// <summary>
		/// PK is the only key column, and the single-value lookups depend on that.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PK"};
		/// <summary>
		/// Gets the list of Primary Key columns for the NDD_PregnancyPrecautions table.
		/// </summary>
		/// <value>String array containing list of primary key column names.</value>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		private static readonly string[] columns = new string[] {"PK","MedicationName","Severity_Level","SeverityDescription","Description","Narrative"};
		/// <summary>
		/// Gets the list of columns in the NDD_PregnancyPrecautions table.
		/// </summary>
		/// <value>String array containing list of column names.</value>
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] {"PK","MedicationName","Severity_Level","SeverityDescription","Description","Narrative"};
		/// <summary>
		/// Gets the list of attribute names for <see cref="NDD_PregnancyPrecautions"/>.
		/// </summary>
		/// <value>String array containing list of attribute names.</value>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		private static readonly string[] relations = new string[] {};
		/// <summary>
		/// Gets the list of relation names for <see cref="NDD_PregnancyPrecautions"/>.
		/// </summary>
		/// <value>String containing list of relation names.</value>
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] {};
		/// <summary>
		/// Gets the list of unique index names for <see cref="NDD_PregnancyPrecautions"/>.
		/// </summary>
		/// <value>String containing list of unique index names.</value>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Gets the list of large property/column names.
		/// </summary>
		/// <value>String array containing list of large properties.</value>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Gets the class maps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Gets a value indicating whether the mapped table is a view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		/// <summary>
		/// Gets a value indicating whether the mapped table is a user-defined function view.
		/// </summary>
		public override bool IsUDFView
		{
			// Marked as a view backed by a user-defined function; ExtendedProperties carries the
			// same flag as a string.
			get { return true; }
		}

		/// <summary>
		/// Gets a value indicating whether a custom update command is used.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether a custom insert command is used.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether a custom delete command is used.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the database suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Gets the class map column.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Given a unique index name, returns a list of the columns that comprise it.
		/// </summary>
		/// <param name="uniqueIndex">Name of the index.</param>
		/// <returns>String array containing list of column names comprising the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Gets the extended properties.
		/// </summary>
		/// <value>The extended properties.</value>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// The "IsUDFView" entry must stay consistent with the IsUDFView property above, which
		/// returns true.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "true" } };

		/// <summary>
		/// Returns a dictionary containing all the information about a particular relation.
		/// </summary>
		/// <returns>Dictionary containing relationship mapping information.</returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		/// <summary>
		/// Gets the Primary Key generator for NDD_PregnancyPrecautions.
		/// </summary>
		/// <returns>A generator object that generates Primary Keys for new objects.</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic schema for the NDD_PregnancyPrecautions table.
		/// </summary>
		/// <param name="table">Empty data table to which the schema is written.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// PK is left non-nullable here, and setting it as the primary key below also enforces
			// that.
			dc = table.Columns.Add("PK", typeof(int));
			dc.Unique = true;
			dc = table.Columns.Add("MedicationName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Severity_Level", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SeverityDescription", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Description", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Narrative", typeof(string));
			dc.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}

		/// <summary>
		/// Returns whether or not the given property name is a column in the underlying table.
		/// </summary>
		/// <param name="propName">Name of property</param>
		/// <returns><i>true</i> if <paramref name="propName"/> is a column; <i>false</i> otherwise.</returns>
		public override bool HasColumn(String propName)
		{
			foreach (var column in columns)
				if (column == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Gets a value indicating whether the specified property is required.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <value><c>true</c> if the property is required; otherwise, <c>false</c>.</value>
		public override bool IsRequired(String propName)
		{
			switch (propName)
			{
				// Only PK is required; every text column may be null.
				case "PK" :
					return true;
				default :
					return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the specified property is hidden.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <value><c>true</c> if the property is hidden; otherwise, <c>false</c>.</value>
		public override bool IsHidden(String propName)
		{
			return false;
		}

		/// <summary>
		/// Gets a value indicating whether the specified property is large.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <value><c>true</c> if the property is large; otherwise, <c>false</c>.</value>
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}

		/// <summary>
		/// Gets the maximum size of the specified string property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Maximum character length for <paramref name="propName"/>; <i>-1</i> if not a string, or unknown.</returns>
		public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				// SeverityDescription and Narrative are TEXT with no length limit, so they fall
				// through to -1; Severity_Level holds one character.
				case "MedicationName" :
					return 255;
				case "Severity_Level" :
					return 1;
				case "Description" :
					return 255;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Gets the scale of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns><i>-1</i>, as no property is a decimal.</returns>
		public override int GetPropertyScale(String propName)
		{
			// Every property reports -1 because none is a decimal; PK has a precision of 10 but no
			// scale.
			return -1;
		}

		/// <summary>
		/// Gets the precision of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Precision (total number of digits) of <paramref name="propName"/>; <i>-1</i> if not numeric, or unknown.</returns>
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "PK" :
					return 10;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Gets the date-times behavior of the specified property.
		/// </summary>
		/// <param name="propName">Property being interrogated</param>
		/// <returns>DateTimeBehavior of <paramref name="propName"/>; None, if not a DateTime.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gets the database type name for the given property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>String containing the database type name of the property.</returns>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "PK":
					return "INTEGER";
				case "MedicationName":
					return "VARCHAR";
				case "Severity_Level":
					return "VARCHAR";
				case "SeverityDescription":
					return "TEXT";
				case "Description":
					return "VARCHAR";
				case "Narrative":
					return "TEXT";
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the .NET System.Type for the given property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Type of <paramref name="propName"/>.</returns>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "PK" :
					return typeof(int);
				case "MedicationName" :
					return typeof(string);
				case "Severity_Level" :
					return typeof(string);
				case "SeverityDescription" :
					return typeof(string);
				case "Description" :
					return typeof(string);
				case "Narrative" :
					return typeof(string);
				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the relation mapping info for a property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		public override RelationInfo GetPropertyRelationInfo (String propName)
		{
			return null;
		}

		/// <summary>
		/// Gets the xml root element name for the given property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// All names throw, valid ones included.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
}
