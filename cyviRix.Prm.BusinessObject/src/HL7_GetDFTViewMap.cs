using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class HL7_GetDFTViewMap
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetDFTViewMap : EntityMap
	{
		/// <summary>
		/// CreateEntityList
		/// </summary>
		public override IEntityObjectList CreateEntityList (System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input gives an empty list instead of null, so callers can always enumerate
			// the result.
			EntityObjectList<HL7_GetDFTView> aList = new EntityObjectList<HL7_GetDFTView>();
			if (list != null)
			{
				((EntityObjectCollection<HL7_GetDFTView>)aList).AddRange(list);
			}
				return aList;
		}

		/// <summary>
		/// There is one key column, and it must match the order of the key array that FindObject
		/// and ReplaceObject build.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "HL7ActionTypeObjectUid" };
		/// <summary>
		/// HasColumn uses this array, so any new view column has to be added here as well as to the
		/// schema, the accessors and the type switches.
		/// </summary>
		private static readonly string[] columns = new string[] { "HL7ActionTypeObjectUid", "VisitUid", "PersonUid" };
		private static readonly string[] attributes = new string[] { "HL7ActionTypeObjectUid", "VisitUid", "PersonUid" };
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// A null ClassMaps value, together with a null ClassMapColumn, means rows are never mapped
		/// to subclasses.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// ObjectType
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(HL7_GetDFTView); }
		}

		/// <summary>
		/// ObjectTypeList
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<HL7_GetDFTView>); }
		}

		/// <summary>
		/// TableName
		/// </summary>
		public override string TableName
		{
			get { return "HL7_GetDFTView"; }
		}

		/// <summary>
		/// PrimaryKeyColumns
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Attributes
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Relations
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// LargeProperties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ClassMaps
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// IsView
		/// </summary>
		public override bool IsView
		{
			// This entity is marked as a view, and the custom insert, update and delete flags
			// below are all false.
			get { return true; }
		}

		/// <summary>
		/// IsUDFView - returns whether the mapped table is a UDF View.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// CustomUpdateCommand
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// CustomInsertCommand
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// CustomDeleteCommand
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Database Suffix 
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// ClassMapColumn
		/// </summary>
 		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// UniqueIndexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// GetUniqueIndexColumns
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		/// <summary>
		/// ExtendedProperties
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
		 	get { return extendedProperties; }
	   	}

		/// <summary>
		/// GetRelationInfos
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(0);

  			return relations;
		}

		/// <summary>
		/// GetPkInitializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// The PK initializer creates a new Guid for a new object's key, but rows read from the
			// view already carry their own key.
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Writes the _basic_ schema for the specified table
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Inserting column HL7ActionTypeObjectUid
			DataColumn aDataColumn;
			// Unique on the key column rejects a second row with the same HL7ActionTypeObjectUid,
			// which protects the key-based lookups.
			aDataColumn = table.Columns.Add("HL7ActionTypeObjectUid", typeof(System.Guid));
			aDataColumn.Unique = true;
			aDataColumn = table.Columns.Add("VisitUid", typeof(System.Guid));
			// Visit and person may be null. IsDBNullValue is how to tell a null from a real Guid.
			aDataColumn.AllowDBNull = true;
			aDataColumn = table.Columns.Add("PersonUid", typeof(System.Guid));
			aDataColumn.AllowDBNull = true;

			// Define primary key constraint
			table.PrimaryKey = new DataColumn[] {table.Columns["HL7ActionTypeObjectUid"]};
		}


		/// <summary>
		/// Determines if the column exists within the database table
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive search over three names. Property names have to
			// match the column spelling exactly.
			foreach (string propertyName in columns)
			{
				if (propertyName == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// Determines if the specified property is not DBNull within the database
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Only the key column is required. This matches AllowDBNull being set on the other
				// two columns in the schema.
				case "HL7ActionTypeObjectUid":	/* is primary key */ return true;
				default: return false;
			}
		} 

		/// <summary>
		/// Determines if the specified property should be hidden from an application view.
		/// </summary>
		public override bool IsHidden(string propName)
  		{
  			switch (propName)
  			{
  				default: return false;
  			}
		}

		/// <summary>
		/// IsLargeProperty
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// GetPropertyMaxSize
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
 				// A value of -1 means no size, scale or precision limit is recorded for any
 				// column.
 				default: return -1;
			}
		}

		/// <summary>
		/// GetPropertyScale
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// GetPropertyPrecision
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// GetPropertyDateTimeBehavior
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None; // leave as is
			}
		}

		/// <summary>
		/// GetPropertyTypeName
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unknown names throw an exception here, unlike GetPropertyType, which passes
					// them to the base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// GetPropertyType
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return 		typeof(System.Guid);
				case "VisitUid":
					return 		typeof(System.Guid);
				case "PersonUid":
					return 		typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// GetPropertyRelationInfo
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// GetXmlPropertyRootName
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property here has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}

} // cyviRix.Prm.BusinessObject
