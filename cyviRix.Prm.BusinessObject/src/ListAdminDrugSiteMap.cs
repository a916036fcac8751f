/*
 * Describes the ListAdminDrugSite table to the mapping framework: its name, columns and key, the
 * .NET and SQL type of each property, which properties are required, and the size and precision
 * limits. The static arrays are shared by every map instance and are returned directly by the
 * column and key properties. WriteBasicSchema builds a DataTable whose columns match those arrays,
 * with AdminDrugSiteUid as a unique primary key, and GetPkInitializer supplies a Guid key
 * generator. No relations, unique indexes, large properties or class maps are declared, so the
 * matching lookups return empty arrays, an empty table, null or defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.IO;

using H=System.Collections.Hashtable;

// File generated from DatabaseMappingFile: Neo, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null
namespace cyviRix.Prm.BusinessObject
{
	#region EntityObjectList<ListAdminDrugSite> <==> EntityMap

	[ExcludeFromCodeCoverage()]	
	public partial class ListAdminDrugSiteMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key; WriteBasicSchema sets the same column as the DataTable key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"AdminDrugSiteUid"
			};
		
		/// <summary>
		/// Same names, in the same order, as the columns WriteBasicSchema adds; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"AdminDrugSiteUid", 
			"ExternalID", 
			"Name", 
			"DisplayOrder", 
			"UserDefined", 
			"Inactive", 
			"Notes", 
			"LastModifiedDate", 
			"LastModifiedByUid"
			};

		private static readonly string[] attributes = new string[] {
			"AdminDrugSiteUid", 
			"ExternalID", 
			"Name", 
			"DisplayOrder", 
			"UserDefined", 
			"Inactive", 
			"Notes", 
			"LastModifiedDate", 
			"LastModifiedByUid"
			};

		private static readonly string[] relations = new string[] {
			};

		private static readonly string[] uniqueindexes = new string[] {
			};

		private static readonly string[] largeProperties = new string[] {
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
			};

		/// <summary>
		/// Null rather than empty; ClassMaps returns this null, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		
		/// <summary>
		/// Wraps the given entities in a typed list; a null input yields an empty list instead of
		/// an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ListAdminDrugSite>();
			if (list != null)
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType { get { return typeof(ListAdminDrugSite);} }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListAdminDrugSite>);} }
		public override string TableName { get { return "ListAdminDrugSite"; } }
		/// <summary>
		/// Returns the shared static array itself, so changing its elements changes it for every
		/// map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns	{ get { return pkcolumns; } }
		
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
		
		/// <summary>
		/// No relations exist, so the table is created with zero capacity and stays empty.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{	
			IDictionary result = new Hashtable(0);
			return result;
		}
		
		/// <summary>
		/// Each call returns a new initializer; the key column holds Guid values.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory schema. Only ExternalID, Notes and LastModifiedByUid set
		/// AllowDBNull explicitly. The primary key is assigned after all columns are added, since
		/// it looks up its column by name.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("AdminDrugSiteUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int16));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["AdminDrugSiteUid"] };
		}
		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach(string prop in columns)
			{
				if (prop == propName)
					return true;
			}
			return false;		
		}

		/// <summary>
		/// Six properties are required; ExternalID, Notes, LastModifiedByUid and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AdminDrugSiteUid":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName) 
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}	

		/// <summary>
		/// Limits exist only for the two VARCHAR columns, 25 and 255 characters; -1 means no limit
		/// is given.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				default:
					return -1;
			}
		}		
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}	
		
		/// <summary>
		/// Precision 5 for the SMALLINT DisplayOrder and 3 for the TINYINT UserDefined; -1 for
		/// everything else.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged UTC, matching the conversion its entity property
		/// performs.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Gives the SQL type name; unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
				case "AdminDrugSiteUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "SMALLINT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property "+propName);
			}	
		}

		/// <summary>
		/// The TINYINT UserDefined is carried as Int16, the same type its entity property uses.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AdminDrugSiteUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int16);
				case "UserDefined":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}	
		}
		
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch(propName)
			{
				default:
					return null;
			}

		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property "+propName);
			}
		}
		#endregion EntityObjectList<ListAdminDrugSite> <==> EntityMap
	}
}
