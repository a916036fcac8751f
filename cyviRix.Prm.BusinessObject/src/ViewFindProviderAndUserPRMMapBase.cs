/*
 * Describes the view ViewFindProviderAndUserPRM as fixed metadata: the entity and list types, the
 * table name, the single key column PersonUid, the four column names and, for each property, its
 * CLR type, SQL type name and size limit. WriteBasicSchema builds the matching in-memory
 * DataTable, and the metadata lookups answer by property name. The name arrays are static and
 * returned by reference, so every instance of the map shares them. Column names are matched
 * exactly, so a name change must be made in every switch, array and schema call here.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
#region ViewFindProviderAndUserPRM_EntityMap
	/// <summary> 
	/// Generated map class for ViewFindProviderAndUserPRM.
	///
	/// This class is generated from the database table ViewFindProviderAndUserPRM and contains metadata.
	/// Only generated properties are included here. Customizable sourcefile is ViewFindProviderAndUserPRM.cs
	/// To customize, override methods or create partial file and create partial class for ViewFindProviderAndUserPRMMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderAndUserPRMMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list instead of an exception; otherwise every item is
		/// appended through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var el = new EntityObjectList<ViewFindProviderAndUserPRM>();
			if (list != null)
				el.AddRange(list);
			return el;
		}

        #region Schema properties
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewFindProviderAndUserPRM);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindProviderAndUserPRM>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindProviderAndUserPRM";
			}
		}

		/// <summary>
		/// PersonUid is the only key name, and it is the same column WriteBasicSchema sets as the
		/// DataTable primary key, so the two places must stay in step.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"PersonUid"};

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

	    /// <summary>
	    /// HasColumn scans this array, and WriteBasicSchema adds the columns in this same order.
	    /// </summary>
	    static readonly string[] columns = new string[]{

			"PersonUid",
			"FullName",
			"Inactive",
			"Type"	    };

		public override string[] Columns
		{
		    get
		    {
		        return columns;
		    }
		}

		/// <summary>
		/// The same four names as the columns array.
		/// </summary>
		static readonly string[] attributes = new string[]{            "PersonUid",            "FullName",            "Inactive",            "Type"	    };
        
		public override string[] Attributes
		{
		    get
		    {
		        return attributes;
		    }
		}

	    /// <summary>
	    /// No relations are mapped, which agrees with the empty Hashtable from GetRelationInfos and
	    /// the null from GetPropertyRelationInfo.
	    /// </summary>
	    static readonly string[] relations = new string[0];

		public override string[] Relations
		{
		    get
		    {
		        return relations;
		    }
		}

	    static readonly string[] uniqueindexes = new string[]{
	    };

		public override string[] UniqueIndexes
		{
		    get
		    {
		        return uniqueindexes;
		    }
		}

		/// <summary>
		/// Returns null for any index name, since the unique index list is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		static readonly string[] largeProperties = new string[0];

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Left empty here, whereas the UDF-view map stores an IsUDFView entry in its equivalent
		/// dictionary.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region Relation map methods

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		#endregion

		/// <summary>
		/// The ClassMap dictionary defines the mapping between object types.
		/// The key is the value of the object class map column,
		/// the value is the object class type,
		/// This is for use with single object search objects.
		/// For those fetching several characteristic decendants, the factory FetchMultiple... method should be used.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Both ClassMaps and ClassMapColumn are null, so no class map column picks a subtype for a
		/// row.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
	
		/// <summary>
		/// A plain view, not a UDF view; the matching factory derives from ObjectFactoryView.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
	
		public override bool CustomInsertCommand { get { return false; } }
	
		public override bool CustomDeleteCommand { get { return false; } }
	
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each call returns a new initializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{ 
			return new NewGuidPkInitializer(); 
		}

		#endregion

		#region Mapping DataTable schema
		/// <summary>
		/// All four columns accept DBNull, and PersonUid is also marked unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("FullName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = table.Columns.Add("Type", typeof(System.String));
			column.AllowDBNull = true;
			// For view we need to define a primary key.
			DataColumn[] primaryKeys = new DataColumn[1];
			primaryKeys[0] = table.Columns["PersonUid"];
			// Assigning DataTable.PrimaryKey sets AllowDBNull to false on the key column, so the
			// reset to true on the next line only works because it comes after this assignment.
			table.PrimaryKey = primaryKeys;
			table.Columns["PersonUid"].AllowDBNull = true;
		}
		#endregion

        #region Property metadata methods
		/// <summary>
		/// The == comparison is ordinal and case-sensitive: "Type" returns true, "type" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		    foreach (string columnName in columns)
			    if (columnName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// No property is required, which agrees with the entity's IsComplete always being true.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// FullName is limited to 102 and Type to 10; every other name, including PersonUid,
		/// Inactive and unknown names, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "FullName":
					return 102;
				case "Type":
					return 10;
				default:
					break;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, while GetPropertyType hands the same
		/// name to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "FullName":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Type":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return typeof(System.Guid);
				case "FullName":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Type":
					return typeof(System.String);
				default:
					break;
			}
			// Names outside the four mapped columns are resolved by the base EntityMap.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null; ;
			}
		}

		/// <summary>
		/// Get the element root name for a XML type property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property is XML-typed, so every name, known or unknown, throws.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName); ;
			}
		}
		#endregion
	}
#endregion
}
