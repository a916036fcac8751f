/*
 * Describes the GarvivexListCitizenship table to the entity framework: its eight columns, their
 * CLR and SQL types, sizes and required flags, and its Guid key. It has no relations. The static
 * name arrays are shared by every instance and returned by the overriding properties. The
 * per-property methods switch on the same column names, so adding a column means editing both
 * arrays, WriteBasicSchema and each switch that lists columns. Most switches return a default for
 * unknown names, but GetPropertyTypeName and GetXmlPropertyRootName throw, and GetPropertyType
 * defers to the base class.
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
	/// <summary>
	/// Mapping for the GarvivexListCitizenship table; like the benefit set map but with no ANSICode
	/// column and no relations.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class GarvivexListCitizenshipMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema makes the same column the DataTable primary key,
		/// and the name must also appear in columns.
		/// </summary>
		private static readonly string[] pkcolumns =
			new string[] {
				"CitizenshipUid"
			};
	
		/// <summary>
		/// Order and spelling must match attributes and every switch below; HasColumn only accepts
		/// names listed here.
		/// </summary>
		private static readonly string[] columns =
			new string[] {
				"CitizenshipUid",
				"ExternalID",
				"Inactive",
				"Name",
				"Notes",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate"
			};
	
		/// <summary>
		/// Kept identical to columns in names and order, so that Columns and Attributes describe
		/// the same set.
		/// </summary>
		private static readonly string[] attributes =
			new string[] {
				"CitizenshipUid",
				"ExternalID",
				"Inactive",
				"Name",
				"Notes",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate"
			};
	
		/// <summary>
		/// No relations, so GetRelationInfos returns an empty table and no WriteRelations override
		/// is needed.
		/// </summary>
		private static readonly string[] relations = new string[] { };
	
		/// <summary>
		/// Empty, so UniqueIndexes lists nothing and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = 
			new string[] { 	};
	
		/// <summary>
		/// Empty, in step with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties =
			new string[] {
			};
	
		/// <summary>
		/// Static and never filled in this class, so every instance returns the same empty
		/// dictionary from ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
	
		/// <summary>
		/// Null, matching ClassMapColumn returning null: every row maps to the single
		/// GarvivexListCitizenship type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		/// <summary>
		/// A null input yields an empty typed list, so the result is never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexListCitizenship> valueList = new EntityObjectList<GarvivexListCitizenship>();
			if (list != null)
			{
				valueList.AddRange(list);
			}
			return valueList;
		}
	
		public override Type ObjectType
		{
			get { return typeof(GarvivexListCitizenship); }
		}
	
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListCitizenship>); }
		}
	
	
		public override string TableName
		{
			get { return "GarvivexListCitizenship"; }
		}
	
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
	
		public override string[] Columns { get { return columns; } }
	
		public override string[] Attributes { get { return attributes; } }
	
		public override string[] Relations { get { return relations; } }
	
		

		public override string[] LargeProperties { get { return largeProperties; } }


		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 0 because nothing is registered; callers get an empty dictionary rather
			// than null.
			IDictionary relations = new Hashtable(0);
	 
		
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key; the entity constructor also fills CitizenshipUid if
			// it is still DBNull.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as columns. Only ExternalID, Notes and
		/// LastModifiedByUid set AllowDBNull explicitly. The rest keep the DataColumn default,
		/// which also allows null, so the required rules come from IsRequired and not from the
		/// schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("CitizenshipUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("ExternalID", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(System.Boolean));
			table.Columns.Add("Name", typeof(System.String));
			table.Columns.Add("Notes", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(System.Int16));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// CitizenshipUid is the only key column, matching pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["CitizenshipUid"] };
		}

	

		/// <summary>
		/// Exact, case-sensitive match against the eight names, so "citizenshipuid" returns false;
		/// null also returns false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// LastModifiedDate is required here though IsComplete in the entity does not test it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
	
			case "CitizenshipUid":
				return true;
			case "Inactive":
				return true;
			case "Name":
				return true;
			case "UserDefined":
				return true;
			case "LastModifiedDate":
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// Every name, known or not, returns false, so no property is hidden.
		/// </summary>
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
		/// -1 means no limit, covering Notes, which is TEXT, and the non-string columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
			default:
				return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			// Int16 in memory but TINYINT in the database, so values above 255 do not fit.
			case "UserDefined":
				return 3;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
		
			case "CitizenshipUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "UserDefined":
				return "TINYINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				// Unknown names throw, while GetPropertyType defers to the base class.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the same CLR types that WriteBasicSchema gives the DataTable columns; for
		/// example, UserDefined is Int16 in both.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
		
			case "CitizenshipUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "Name":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			case "UserDefined":
				return typeof(System.Int16);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
		
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property links to another entity, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
	
			default:
				return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws with the property name in the
		/// message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	
	
	
		
	}
}
