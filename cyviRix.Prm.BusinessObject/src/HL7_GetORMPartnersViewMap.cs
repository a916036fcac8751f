using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class HL7_GetORMPartnersViewMap
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMPartnersViewMap : EntityMap
	{
		/// <summary>
		/// CreateEntityList
		/// </summary>
		public override IEntityObjectList CreateEntityList (System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<HL7_GetORMPartnersView> aList = new EntityObjectList<HL7_GetORMPartnersView>();
			// A null input gives an empty list, never null.
			if (list != null)
			{
				((EntityObjectCollection<HL7_GetORMPartnersView>)aList).AddRange(list);
			}
				return aList;
		}

		/// <summary>
		/// The key and the only column are the same name, so the key, column and attribute arrays
		/// must stay identical.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "HL7PartnerMessageUid" };
		/// <summary>
		/// HasColumn searches this array, so a new view column has to be added here and in the
		/// schema.
		/// </summary>
		private static readonly string[] columns = new string[] { "HL7PartnerMessageUid" };
		private static readonly string[] attributes = new string[] { "HL7PartnerMessageUid" };
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// A null ClassMaps value and a null ClassMapColumn mean rows are never mapped to
		/// subclasses.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// ObjectType
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(HL7_GetORMPartnersView); }
		}

		/// <summary>
		/// ObjectTypeList
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<HL7_GetORMPartnersView>); }
		}

		/// <summary>
		/// TableName
		/// </summary>
		public override string TableName
		{
			get { return "HL7_GetORMPartnersView"; }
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
			// New keys would come from new Guids, but view rows already carry
			// HL7PartnerMessageUid.
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Writes the _basic_ schema for the specified table
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Inserting column HL7PartnerMessageUid
			DataColumn aDataColumn;
			aDataColumn = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
			// Unique on the only column rejects a duplicate partner message id in the table.
			aDataColumn.Unique = true;

			// Define primary key constraint
			table.PrimaryKey = new DataColumn[] {table.Columns["HL7PartnerMessageUid"]};
		}


		/// <summary>
		/// Determines if the column exists within the database table
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a case-sensitive linear search over a single name.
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
				// The key column is the only required one. It has no AllowDBNull setting in the
				// schema.
				case "HL7PartnerMessageUid":	/* is primary key */ return true;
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
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unknown names throw here, while GetPropertyType passes them to the base
					// class.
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
				case "HL7PartnerMessageUid":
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
					// No property has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}

} // cyviRix.Prm.BusinessObject
