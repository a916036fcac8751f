/*
 * Describes the ViewHL7MessageStatus view to the entity framework: four columns keyed by the Guid
 * MiscUid, with no relations, unique indexes or class maps. The framework reads the static arrays
 * for column names and order, calls WriteBasicSchema to build the DataTable, and asks the
 * per-property methods for type, size and requirement details by exact column name. Those methods
 * switch on case-sensitive names. Unknown names get false, -1, None or null, while
 * GetPropertyTypeName and GetXmlPropertyRootName throw and GetPropertyType defers to the base
 * class. The arrays are static and returned by reference, so every instance shares them and
 * callers must not change their elements.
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
	public class ViewHL7MessageStatusMap : EntityMap
	{
		/// <summary>
		/// Builds a list typed to ViewHL7MessageStatus from the given items; a null input gives an
		/// empty list, so callers never receive null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewHL7MessageStatus> theList = new EntityObjectList<ViewHL7MessageStatus>();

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
				return typeof(ViewHL7MessageStatus);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewHL7MessageStatus>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewHL7MessageStatus";
			}
		}

		/// <summary>
		/// Key column; must match the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{ 
			"MiscUid",
		};

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// HasColumn searches this array, so it must list every schema column.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{ 
			"MiscUid",
			"Name",
			"HL7MessageStatus",
			"DisplayOrder",
		};

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Lists the same four names, in the same order, as columns, so each column is exposed as
		/// an attribute of the same name; a column added to one array belongs in the other too.
		/// </summary>
		private static readonly string[] attributes = new string[] 
		{ 
			"MiscUid",
			"Name",
			"HL7MessageStatus",
			"DisplayOrder",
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
		/// Returns null rather than an empty dictionary, in step with a null ClassMapColumn, so
		/// callers must check for null before reading it.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Reported as a view, and none of the three custom insert, update or delete command flags
		/// below is set.
		/// </summary>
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
		/// UniqueIndexes is empty and the switch has only a default, so every name, including null,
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


		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns a new, empty Hashtable on each call, matching the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary result = new System.Collections.Hashtable(0);
			return result;
		}

		/// <summary>
		/// Hands back a new initializer on every call; the key column it serves, MiscUid, is typed
		/// Guid in the schema.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			NewGuidPkInitializer initializer = new NewGuidPkInitializer();
			return initializer;
		}

		/// <summary>
		/// Only HL7MessageStatus is marked AllowDBNull; Name and DisplayOrder keep the default of
		/// true here, although IsRequired marks them as mandatory.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;
			c = table.Columns.Add("MiscUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("Name", typeof(string));
			// HL7MessageStatus and DisplayOrder are short here, short in GetPropertyType and
			// SMALLINT in GetPropertyTypeName; changing one type means changing all three.
			c = table.Columns.Add("HL7MessageStatus", typeof(short));
			c.AllowDBNull = true;
			c = table.Columns.Add("DisplayOrder", typeof(short));
		    // Set after every column is added, because the key column must already exist in the
		    // table.
		    table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["MiscUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns: "Name" returns true, "name" returns false, and
		/// null returns false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
					
			return false;
		}


		/// <summary>
		/// HL7MessageStatus is the only known column not required; any unknown name is also
		/// reported as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MiscUid":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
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
		/// Only Name has a declared length; -1 means none.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name":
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
		/// Precision 5 matches the five digits of SMALLINT, whose range is -32768 to 32767.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "HL7MessageStatus":
					return 5;
				case "DisplayOrder":
					return 5;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// No column holds a date or time, so every name gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unknown names throw, unlike GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MiscUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "HL7MessageStatus":
					return "SMALLINT";
				case "DisplayOrder":
					return "SMALLINT";
				default:
					throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		
		/// <summary>
		/// The four known names return the same CLR types that WriteBasicSchema gives their
		/// DataTable columns; other names go to the base class instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MiscUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(string);
				case "HL7MessageStatus":
					return typeof(short);
				case "DisplayOrder":
					return typeof(short);
				default:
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
		/// No property has an XML root name, so every call throws, even for the four known columns.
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
