/*
 * Describes the ViewFindObservationViewOption view to the Neo entity layer: its table name, its
 * five columns with their CLR and SQL types, sizes and required flags, its single Guid key, and
 * the entity and list types it produces. The static arrays are built once and shared by every
 * instance; the property getters hand out those same arrays. The per-property lookups are switch
 * statements over the column names, and names they don't list fall to a default. Relations, unique
 * indexes, large properties and class maps are all empty or null, and IsView is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFindObservationViewOptionMap : EntityMap
	{
		/// <summary>
		/// The key is the single ObservationViewOptionUid column; WriteBasicSchema sets the same
		/// column as the DataTable primary key, so the two must change together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {	"ObservationViewOptionUid", };
		/// <summary>
		/// Columns and attributes hold the same five names in the same order; HasColumn searches
		/// only the columns array.
		/// </summary>
		private static readonly string[] columns = new string[] { "ObservationViewOptionUid", "ExternalID", "Inactive", "Name", "UserDefined", };
		private static readonly string[] attributes = new string[] { "ObservationViewOptionUid", "ExternalID", "Inactive", "Name", "UserDefined", };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than empty, matching the null ClassMapColumn, so callers see no class-map
		/// discrimination for this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindObservationViewOption> nlist = new EntityObjectList<ViewFindObservationViewOption>();
			if (list != null)
			{
				nlist.AddRange(list);
			}
			return nlist;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewFindObservationViewOption); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindObservationViewOption>); }
		}

		public override string TableName
		{
			get { return "ViewFindObservationViewOption"; }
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

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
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
		/// Returns null for any index name, which agrees with UniqueIndexes being empty.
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
			IDictionary info = new Hashtable(0);

			return info;
		}

		/// <summary>
		/// Each new entity gets a fresh Guid key, matching the UNIQUEIDENTIFIER type of
		/// ObservationViewOptionUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Only ExternalID is marked
		/// nullable here, which mirrors IsRequired returning false for it alone. The key column is
		/// made unique before it becomes the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn parentColumn;

			parentColumn = table.Columns.Add("ObservationViewOptionUid", typeof(Guid));
			parentColumn.Unique = true;
			parentColumn = table.Columns.Add("ExternalID", typeof(String));
			parentColumn.AllowDBNull = true;
			parentColumn = table.Columns.Add("Inactive", typeof(Boolean));
			parentColumn = table.Columns.Add("Name", typeof(String));
			parentColumn = table.Columns.Add("UserDefined", typeof(short));

			table.PrimaryKey = new DataColumn[] { table.Columns["ObservationViewOptionUid"], };
		}

		/// <summary>
		/// A linear, case-sensitive ordinal scan: "Name" matches but "name" does not, and null
		/// matches nothing, so the result is false.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i] == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True for the four columns with no AllowDBNull in the schema; ExternalID and any unknown
		/// name give false.
		/// </summary>
		public override Boolean IsRequired(String propName)
		{
			switch (propName)
			{
				case "ObservationViewOptionUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		public override Boolean IsHidden(String propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override Boolean IsLargeProperty(String propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have a length: ExternalID 25, Name 100. Every other name,
		/// including the non-string columns, gets -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// UserDefined gets precision 3, the digit count of a TINYINT (at most 255); all other
		/// names get -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike most lookups here, an unknown name throws instead of returning a default, so
		/// callers must pass one of the five column names.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "ObservationViewOptionUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names are passed to the base EntityMap rather than rejected.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "ObservationViewOptionUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// No property of this view has an XML root name, so every call throws, even for a known
		/// column name.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
