/*
 * Describes one database table to the Neo entity framework. Fixed string arrays list the key, the
 * columns and the attributes, and the overridden members answer per-column questions by switching
 * on those same property-name strings. WriteBasicSchema builds a DataTable with eight typed
 * columns and one Guid primary key. IsRequired, GetPropertyMaxSize, GetPropertyPrecision,
 * GetPropertyTypeName and GetPropertyType give validation and SQL type facts for those columns,
 * and GetPkInitializer makes each new key a fresh Guid. The table declares no relations, unique
 * indexes, large properties or class maps, so those members return empty arrays, empty
 * dictionaries, null or false.
 */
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
	#region GarvivexListAgriculturalWorkStatusMap
	

	/// <summary>
	/// Column metadata for the GarvivexListAgriculturalWorkStatus table. The column names here must
	/// match those in WriteBasicSchema, IsRequired and GetPropertyTypeName, since each is looked up
	/// by the same string.
	/// </summary>
	[Serializable]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListAgriculturalWorkStatusMap : EntityMap
	{
		/// <summary>
		/// The single key column, which WriteBasicSchema also sets as DataTable.PrimaryKey, so both
		/// places must name the same column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "AgriculturalWorkStatusUid" };
		/// <summary>
		/// HasColumn searches this array with the string == operator, which is ordinal and
		/// case-sensitive, so "name" is not found while "Name" is.
		/// </summary>
		private static readonly string[] columns = new string[] { "AgriculturalWorkStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Holds the same eight names in the same order as columns, because every column is a plain
		/// attribute and none is a relation property.
		/// </summary>
		private static readonly string[] attributes = new string[] { "AgriculturalWorkStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
                private static readonly string[] relations = new string[] { };
        	private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, matching ClassMapColumn, which also returns null,
		/// so no subclass is chosen by a column value.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Yields an empty typed list when the input is null, so callers always get a list
			// object back.
			EntityObjectList<GarvivexListAgriculturalWorkStatus> elist = new EntityObjectList<GarvivexListAgriculturalWorkStatus>();
			if (list != null) elist.AddRange(list);
			return elist;
		}

		public override Type ObjectType { get { return typeof(GarvivexListAgriculturalWorkStatus); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexListAgriculturalWorkStatus>); } }

		public override String TableName { get { return "GarvivexListAgriculturalWorkStatus"; } }

		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override String[] Columns { get { return columns; } }
		public override String[] Attributes { get { return attributes; } }

		public override String[] Relations { get { return relations; } }

		public override String[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }

		public override Boolean IsView { get { return false; } }
		public override Boolean IsUDFView { get { return false; } }

		public override Boolean CustomUpdateCommand { get { return false; } }
		public override Boolean CustomInsertCommand { get { return false; } }
		public override Boolean CustomDeleteCommand { get { return false; } }

		public override String DatabaseSuffix { get { return ""; } }
		public override String ClassMapColumn { get { return null; } }

		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// Returns null for any name, since UniqueIndexes is empty and no index exists to look
			// up.
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// An empty table with capacity zero, consistent with the empty relations array.
			IDictionary mappings = new System.Collections.Hashtable(0);
			return mappings;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Keys are generated on the client as new Guids rather than taken from the database.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn mappingColumn = table.Columns.Add("AgriculturalWorkStatusUid", typeof(System.Guid));
            		mappingColumn.Unique = true;

			mappingColumn = table.Columns.Add("ExternalID", typeof(String));
            		// Only ExternalID, Notes and LastModifiedByUid are marked nullable here, and
            		// they are the three names that IsRequired reports as optional.
            		mappingColumn.AllowDBNull = true;

			mappingColumn = table.Columns.Add("Inactive", typeof(Boolean));

			mappingColumn = table.Columns.Add("Name", typeof(String));

			mappingColumn = table.Columns.Add("Notes", typeof(String));
            		mappingColumn.AllowDBNull = true;

			mappingColumn = table.Columns.Add("UserDefined", typeof(Int16));

			mappingColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            		mappingColumn.AllowDBNull = true;

			mappingColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Runs after all columns exist, and it makes the DataTable enforce a unique, non-null
			// key.
			table.PrimaryKey = new DataColumn[] { table.Columns["AgriculturalWorkStatusUid"] };
		}
	
		public override Boolean HasColumn(String propName)
		{
			// A linear scan over the eight names that stops at the first exact match.
			foreach (String column in columns) if (column == propName) return true;
			return false;
		}
	
		public override Boolean IsRequired(String propName)
		{
			// The five required names are the columns that WriteBasicSchema does not mark
			// nullable, and any other or unknown name returns false rather than throwing.
			switch (propName) {
				case "AgriculturalWorkStatusUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override Boolean IsHidden(String propName)
		{
			return false;
		}

		public override Boolean IsLargeProperty(String propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(String propName)
		{
			switch (propName) {
				// Lengths exist only for the two VARCHAR columns, so a 26-character ExternalID
				// exceeds 25. Every other name, including the TEXT column Notes, gets -1.
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}
		
		
		public override int GetPropertyScale(String propName)
		{
			// The switch has only a default, so every name yields -1.
			switch (propName) {
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(String propName)
		{
			switch (propName) {
				// A precision of 3 covers the three digits of the TINYINT range 0 to 255 that
				// GetPropertyTypeName gives this column. Its CLR type, Int16, holds that whole
				// range.
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName) {
				// Both branches return None, so every name gets the same behavior.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		public override String GetPropertyTypeName(String propName)
		{
			switch (propName) {
				case "AgriculturalWorkStatusUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unknown names throw here, whereas GetPropertyType defers them to the base class
				// and IsRequired returns false.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName)
		{
			switch (propName) {
				case "AgriculturalWorkStatusUid": return typeof(System.Guid);
				case "ExternalID": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "Name": return typeof(String);
				case "Notes": return typeof(String);
				// A TINYINT column is carried as Int16, as in WriteBasicSchema.
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName) {
				// Every name returns null, consistent with the table having no relations.
				default: return null;
			}
		}
		
		public override String GetXmlPropertyRootName(String propName)
		{
			switch (propName) {
				// There is no case, so every name throws, including the eight mapped columns.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
	
}
