/*
 * Describes the database view ViewFindVaccine to the Neo mapping layer: its name, its single Guid
 * key VaccineUid, its eleven columns and, per column, the SQL type, CLR type, size, precision and
 * required flag. Column names are repeated in the columns and attributes arrays, in each
 * per-property switch and in WriteBasicSchema, so adding or renaming a column means editing every
 * one of them. The view has no relations, unique indexes, large properties or extended properties,
 * and every query and lookup answers from these static tables. WriteBasicSchema turns the same
 * facts into DataTable columns that hold the rows the ViewFindVaccine entities read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	#region map

	/// <summary>
	/// Map for a view: IsView is true, IsUDFView is false and none of the insert, update or delete
	/// commands is custom.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindVaccineMap : EntityMap
	{
		/// <summary>
		/// Copies the given objects into a new typed list; a null argument yields an empty list
		/// instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindVaccine> theList = new EntityObjectList<ViewFindVaccine>();
			if (list != null) theList.AddRange(list);
			return theList;
		}

		#region class properties

		/// <summary>
		/// The one key column; WriteBasicSchema also marks it unique and sets it as the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"VaccineUid"
		};

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewFindVaccine);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindVaccine> );
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindVaccine";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Same eleven names in the same order as attributes; HasColumn scans this array, so a name
		/// missing here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"VaccineUid","Inactive","ExternalID","Name","AgeGroupUid","AgeGroupName","StartDay","EndDay","DisplayOrder","UserDefined","Notes" 
		}; 
		public override string[] Columns 
		{ 
			get 
			{ 
				return columns; 
			} 
		} 
		private static readonly string[] attributes = new string[] { 
			"VaccineUid","Inactive","ExternalID","Name","AgeGroupUid","AgeGroupName","StartDay","EndDay","DisplayOrder","UserDefined","Notes" 
		}; 
		public override string[] Attributes { get { return attributes; } } 

		private static readonly string[] relations = new string[] 
		{
			
		};
		public override string[] Relations 
		{ 
			get 
			{
				return relations;
			}
		}

		private static readonly string[] uniqueindexes = new string[] 
		{
			
		};
		public override string[] UniqueIndexes 
		{ 
			get 
			{
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		/// No long properties are defined on the object definition.
		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties 
		{ 
			get 
			{ 
				return largeProperties; 
			} 
		} 
		private static readonly StringDictionary extendedProperties =  new StringDictionary
			{
				
			};
		public override StringDictionary ExtendedProperties 
		{ 
			get 
			{ 
				return extendedProperties; 
			} 
		} 

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// A zero-capacity Hashtable, in line with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary theInfos = new Hashtable(0);
			return theInfos;
		}

		#endregion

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

		public override String DatabaseSuffix
		{
			get {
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

		#region columns
		
		/// <summary>
		/// New key values come from a NewGuidPkInitializer, which fits the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Each column's CLR type must agree with GetPropertyType, e.g. UserDefined is Int16 here
		/// and there, though its SQL type is TINYINT.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;

			// Unique here, and setting PrimaryKey below also makes the column non-null in ADO.NET.
			column = table.Columns.Add("VaccineUid", typeof(System.Guid)); column.Unique =  true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean)); 
			column = table.Columns.Add("ExternalID", typeof(System.String)); column.AllowDBNull =  true;
			column = table.Columns.Add("Name", typeof(System.String)); column.AllowDBNull =  true;
			column = table.Columns.Add("AgeGroupUid", typeof(System.Guid)); column.AllowDBNull =  true;
			column = table.Columns.Add("AgeGroupName", typeof(System.String)); column.AllowDBNull =  true;
			column = table.Columns.Add("StartDay", typeof(System.Int32)); column.AllowDBNull =  true;
			column = table.Columns.Add("EndDay", typeof(System.Int32)); column.AllowDBNull =  true;
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32)); 
			column = table.Columns.Add("UserDefined", typeof(System.Int16)); 
			column = table.Columns.Add("Notes", typeof(System.String)); column.AllowDBNull =  true;


			// Must name a column already added above; table.Columns["VaccineUid"] returns null
			// otherwise.
			table.PrimaryKey = new DataColumn[] { table.Columns["VaccineUid"] }; 


		}

		#endregion

		
		/// <summary>
		/// String == compares ordinally and with case, so "name" returns false while "Name" returns
		/// true.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach (String s in Columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Only four columns are required; every other column, and any unknown name, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VaccineUid":
					return true;
				case "Inactive":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				default:
					break;
			}

			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only the three VARCHAR columns have lengths (25, 100, 50); Notes, the numeric columns
		/// and unknown names give -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "AgeGroupName":
					return 50;
				default:
					break;
			}

			return -1;
		}

		public override Int32 GetPropertyScale(String propName)
		{
			return -1;
		}

		/// <summary>
		/// The INTEGER columns report 10 digits and the TINYINT column reports 3; others, and
		/// unknown names, give -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "StartDay":
					return 10;
				case "EndDay":
					return 10;
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					break;
			}

			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw, while GetPropertyType falls back to the base class for them.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "VaccineUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER";
				case "AgeGroupName":
					return "VARCHAR";
				case "StartDay":
					return "INTEGER";
				case "EndDay":
					return "INTEGER";
				case "DisplayOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The names not matched here are passed on to base.GetPropertyType.
		/// </summary>
		public override System.Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "VaccineUid":
					return typeof(global::System.Guid);
				case "Inactive":
					return typeof(global::System.Boolean);
				case "ExternalID":
					return typeof(global::System.String);
				case "Name":
					return typeof(global::System.String);
				case "AgeGroupUid":
					return typeof(global::System.Guid);
				case "AgeGroupName":
					return typeof(global::System.String);
				case "StartDay":
					return typeof(global::System.Int32);
				case "EndDay":
					return typeof(global::System.Int32);
				case "DisplayOrder":
					return typeof(global::System.Int32);
				case "UserDefined":
					return typeof(global::System.Int16);
				case "Notes":
					return typeof(global::System.String);
			}

			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override String GetXmlPropertyRootName(String propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
	#endregion
}
