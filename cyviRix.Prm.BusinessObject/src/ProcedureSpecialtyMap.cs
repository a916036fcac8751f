/*
 * Describes the ProcedureSpecialty table to the Neo framework: its six columns, a single Guid key,
 * and each column's type, size, precision and nullability. It has no relations, unique indexes,
 * large properties or subclass mapping. Static arrays back the list properties, WriteBasicSchema
 * builds the matching in-memory DataTable, and the per-property lookups switch on the same column
 * names. A new column therefore has to be added to the arrays, to WriteBasicSchema and to each
 * switch together. ProcedureSpecialtyBase's constructor fills the key, Inactive and
 * LastModifiedDate for new rows; none of those defaults appear in this map.
 */
#region ClassHeader
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;


using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	
	// Object mapper class for ProcedureSpecialty 
	[ExcludeFromCodeCoverage]
	public class ProcedureSpecialtyMap: EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new [] {"ProcedureSpecialtyUid"};
		
		/// <summary>
		/// Order matches WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new [] {"ProcedureSpecialtyUid", "SpecialtyID", "Name", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// Same names in the same order as columns, because each property maps to the column of the
		/// same name.
		/// </summary>
		private static readonly string[] attributes = new [] {"ProcedureSpecialtyUid", "SpecialtyID", "Name", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
		
		/// <summary>
		/// These are empty arrays rather than null, so callers that loop over Relations,
		/// UniqueIndexes or LargeProperties simply run zero times.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// Static, so every instance of this map returns the same dictionary object.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null; there is no subclass mapping.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ProcedureSpecialty> result = new EntityObjectList<ProcedureSpecialty>();
			if (list != null) result.AddRange(list);
			return result;
		}
		public override Type ObjectType
		{
			get { return typeof(ProcedureSpecialty); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ProcedureSpecialty>); }
		}
		public override String TableName
		{
			get { return "ProcedureSpecialty"; }
		}
		public override String[] PrimaryKeyColumns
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
		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override Boolean IsView
		{
			get { return false; }
		}
		public override Boolean IsUDFView
		{
			get { return false; }
		}		
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}
		public override String DatabaseSuffix
		{
			get { return ""; }
		}
		public override String ClassMapColumn
		{
			get { return null; }
		}
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for any name, because UniqueIndexes is empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// No relations, so the table is empty; this matches the empty relations array and
		/// GetPropertyRelationInfo always returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// New keys are fresh Guids.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ProcedureSpecialtyUid", typeof(System.Guid));
			// Unique rejects duplicate keys in the in-memory table, even before the primary key is
			// assigned below.
			col.Unique = true;
			// SpecialtyID leaves AllowDBNull at its default, matching IsRequired; a number must be
			// supplied before the row is valid.
			col = table.Columns.Add("SpecialtyID", typeof(System.Int32));
			col = table.Columns.Add("Name", typeof(System.String));
			// Name and LastModifiedByUid may be DBNull, which matches IsRequired returning false
			// for both.
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// Assigning PrimaryKey also makes the key column reject null values in the DataTable.
			table.PrimaryKey = new [] {table.Columns["ProcedureSpecialtyUid"]};
		}

		/// <summary>
		/// This is a linear, case-sensitive search of the six names, so "name" returns false even
		/// though "Name" is a column.
		/// </summary>
		public override Boolean HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Four properties are required. Any other name, including one that is not a column at all,
		/// gives false.
		/// </summary>
		public override Boolean IsRequired(string propName)
		{
			switch (propName)
			{
			case "ProcedureSpecialtyUid":
				return true;
			case "SpecialtyID":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
			default:	
				return false;
			}
		}
		/// <summary>
		/// Always false whatever the name, so no property is hidden.
		/// </summary>
		public override Boolean IsHidden(string propName)
		{
			
			return false;

		}
		/// <summary>
		/// Always false, which matches the empty largeProperties array.
		/// </summary>
		public override Boolean IsLargeProperty(string propName)
		{
			
			return false;

		}
		/// <summary>
		/// Name holds up to 100 characters; -1 means no limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "Name":
				return 100;
			default:
				return -1;
			}
		}
		/// <summary>
		/// Always -1, because none of the columns has a decimal scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			
			return -1;
		}
		/// <summary>
		/// SpecialtyID is the only numeric column. Its precision of 10 fits any Int32, since
		/// 2147483647 has 10 digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "SpecialtyID":
				return 10;
			default:
				return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is UTC; the constructor fills it with DateTime.UtcNow.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// For example, "LastModifiedDate" gives Utc, while "Name" or an unknown name gives
			// Local.
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.Local;
		}
		/// <summary>
		/// Unknown names throw here, while GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			
			switch (propName)
			{
			case "ProcedureSpecialtyUid":
				return "UNIQUEIDENTIFIER";
			case "SpecialtyID":
				return "INTEGER";
			case "Name":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}

		}
		/// <summary>
		/// Each case here must agree with the column type added in WriteBasicSchema; for example,
		/// SpecialtyID is Int32 in both places.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "ProcedureSpecialtyUid":
				return typeof(System.Guid);
			case "SpecialtyID":
				return typeof(System.Int32);
			case "Name":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
			}

		}
		
		/// <summary>
		/// Always null, because no column of ProcedureSpecialty points at another table.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			
			return null;
		}
		
		/// <summary>
		/// Every call throws whatever the name, because no property maps to an XML root.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
