/*
 * Describes to the entity framework how ViewHL7MappedSegmentField rows are laid out: the table
 * name, a one-column primary key, fourteen column and attribute names in the same order, and
 * per-property metadata (required flag, maximum size, precision, SQL type name and CLR type). The
 * mapped source is reported as a view with no relations, large properties, unique indexes or class
 * maps. WriteBasicSchema builds a DataTable whose columns, nullability and key match these lists.
 * A new column therefore has to be added to both arrays, every relevant switch and the schema
 * together. New keys come from a NewGuidPkInitializer.
 */
using Neo.Framework;
using System;
using System.Collections;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the table columns
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewHL7MappedSegmentFieldMap : EntityMap
	{
		/// <summary>
		/// Copies the supplied entity objects into a new typed list; a null input gives back an
		/// empty list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewHL7MappedSegmentField> theList = new EntityObjectList<ViewHL7MappedSegmentField>();

			if (list != null)
			{
				theList.AddRange(list);
			}
			return theList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewHL7MappedSegmentField);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewHL7MappedSegmentField>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewHL7MappedSegmentField";
			}
		}

		/// <summary>
		/// The single key column; it is also first in columns and is the column WriteBasicSchema
		/// marks unique and sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{ 
			"HL7MappedFieldUid",
		};

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Column names in the same order WriteBasicSchema adds them; HasColumn searches only this
		/// array, so a name missing here reports false even if a switch below handles it.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{ 
			"HL7MappedFieldUid",
			"HL7MappedSegmentUid",
			"MessageType",
			"SegmentName",
			"BusinessObject",
			"FieldName",
			"DefaultXPath",
			"FormatString",
			"FindTableUid",
			"FindBusinessObject",
			"SegmentDisplayOrder",
			"FieldDisplayOrder",
			"UseForMatching",
			"FindTableName",
		};

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Mirrors the column list entry for entry, so each attribute maps to the column of the
		/// same name.
		/// </summary>
		private static readonly string[] attributes = new string[] 
		{ 
			"HL7MappedFieldUid",
			"HL7MappedSegmentUid",
			"MessageType",
			"SegmentName",
			"BusinessObject",
			"FieldName",
			"DefaultXPath",
			"FormatString",
			"FindTableUid",
			"FindBusinessObject",
			"SegmentDisplayOrder",
			"FieldDisplayOrder",
			"UseForMatching",
			"FindTableName",
		};

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[] { };

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] largeProperties = new string[] { };

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		// Class Maps
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Callers get null here, not an empty dictionary, because classMaps is never assigned;
		/// ClassMapColumn is null as well.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		private static readonly string[] uniqueindexes = new string[] { };

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// No unique indexes are declared, so every name, including null, falls to default and
		/// yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			default:
				break;
			}
			return null;
		}


		/// <summary>
		/// One dictionary shared by every instance of this map; it starts empty and nothing here
		/// adds entries.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary result = new System.Collections.Hashtable(0);
			return result;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			NewGuidPkInitializer initializer = new NewGuidPkInitializer();
			return initializer;
		}

		/// <summary>
		/// Only the nullable columns set AllowDBNull explicitly, and they are exactly the ones
		/// IsRequired reports false for; the key column is made unique before the primary key is
		/// set.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;
			c = table.Columns.Add("HL7MappedFieldUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("HL7MappedSegmentUid", typeof(System.Guid));
			c = table.Columns.Add("MessageType", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SegmentName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("BusinessObject", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("FieldName", typeof(string));
			c = table.Columns.Add("DefaultXPath", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("FormatString", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("FindTableUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("FindBusinessObject", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SegmentDisplayOrder", typeof(int));
			c = table.Columns.Add("FieldDisplayOrder", typeof(int));
			c = table.Columns.Add("UseForMatching", typeof(bool));
			c = table.Columns.Add("FindTableName", typeof(string));
			c.AllowDBNull = true;
		    // Must run after HL7MappedFieldUid has been added, because the name lookup finds only
		    // existing columns; a DataTable primary key also enforces non-null, unique values.
		    table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["HL7MappedFieldUid"] };
		}

		/// <summary>
		/// Ordinal, case-sensitive comparison against columns, so "fieldname" returns false and a
		/// null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
					
			return false;
		}


		/// <summary>
		/// The six names that return true are the same six columns whose schema entries leave
		/// AllowDBNull unset; any other name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "HL7MappedFieldUid":
					return true;
				case "HL7MappedSegmentUid":
					return true;
				case "FieldName":
					return true;
				case "SegmentDisplayOrder":
					return true;
				case "FieldDisplayOrder":
					return true;
				case "UseForMatching":
					return true;
				default:
					return false;
			}
		}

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
		/// Sizes exist only for string columns; Guid, int and bool columns and unknown names give
		/// -1, for example "FieldName" gives 200 and "UseForMatching" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "MessageType":
					return 50;
				case "SegmentName":
					return 50;
				case "BusinessObject":
					return 255;
				case "FieldName":
					return 200;
				case "DefaultXPath":
					return 200;
				case "FormatString":
					return 50;
				case "FindBusinessObject":
					return 255;
				case "FindTableName":
					return 50;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only the two int display-order columns report precision 10; every other name, like every
		/// name in GetPropertyScale, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "SegmentDisplayOrder":
					return 10;
				case "FieldDisplayOrder":
					return 10;
				default:
					return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException, for example "Unable
		/// to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "HL7MappedFieldUid":
					return "UNIQUEIDENTIFIER";
				case "HL7MappedSegmentUid":
					return "UNIQUEIDENTIFIER";
				case "MessageType":
					return "VARCHAR";
				case "SegmentName":
					return "VARCHAR";
				case "BusinessObject":
					return "VARCHAR";
				case "FieldName":
					return "VARCHAR";
				case "DefaultXPath":
					return "VARCHAR";
				case "FormatString":
					return "VARCHAR";
				case "FindTableUid":
					return "UNIQUEIDENTIFIER";
				case "FindBusinessObject":
					return "VARCHAR";
				case "SegmentDisplayOrder":
					return "INTEGER";
				case "FieldDisplayOrder":
					return "INTEGER";
				case "UseForMatching":
					return "BIT";
				case "FindTableName":
					return "VARCHAR";
				default:
					throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HL7MappedFieldUid":
					return typeof(System.Guid);
				case "HL7MappedSegmentUid":
					return typeof(System.Guid);
				case "MessageType":
					return typeof(string);
				case "SegmentName":
					return typeof(string);
				case "BusinessObject":
					return typeof(string);
				case "FieldName":
					return typeof(string);
				case "DefaultXPath":
					return typeof(string);
				case "FormatString":
					return typeof(string);
				case "FindTableUid":
					return typeof(System.Guid);
				case "FindBusinessObject":
					return typeof(string);
				case "SegmentDisplayOrder":
					return typeof(int);
				case "FieldDisplayOrder":
					return typeof(int);
				case "UseForMatching":
					return typeof(bool);
				case "FindTableName":
					return typeof(string);
				default:
					// Unknown names are handed to the base class instead of throwing.
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Every name, known column or not, throws, since no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
	}
}
