/*
 * Describes the ViewFindUserAndUserGroupAndPersonWeb database view to the framework: its fourteen
 * columns, their .NET and SQL types, sizes, which are required and which one is the key. Static
 * arrays hold the column lists and are shared by every map instance; lookups by property name are
 * plain switch or equality checks. The map marks itself as a view with no relations, unique
 * indexes, large properties or class mapping. WriteBasicSchema builds the DataTable columns whose
 * cells the entity's properties read.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserAndUserGroupAndPersonWebMap : EntityMap
	{
		/// <summary>
		/// UId is the only key column, which is why the factory's Guid overloads wrap a single
		/// value.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{ 
   "UId"
		};
		/// <summary>
		/// Columns and attributes list the same fourteen names in the same order; HasColumn scans
		/// this array.
		/// </summary>
		private static readonly string[] columns = 
		{ 
   "UId",
   "ExternalID",
   "LoginID",
   "Inactive",
   "Name",
   "LastName",
   "FirstName",
   "MiddleName",
   "AkaFirstName",
   "AkaLastName",
   "Notes",
   "ForeignKeyIndex",
   "UserGroupType",
   "IsCareTeamGroupOrProvider"
		};

		private static readonly string[] attributes = 
		{ 
   "UId",
   "ExternalID",
   "LoginID",
   "Inactive",
   "Name",
   "LastName",
   "FirstName",
   "MiddleName",
   "AkaFirstName",
   "AkaLastName",
   "Notes",
   "ForeignKeyIndex",
   "UserGroupType",
   "IsCareTeamGroupOrProvider"
		};

		/// <summary>
		/// The empty arrays below make the view report no relations, unique indexes or large
		/// properties.
		/// </summary>
		private static readonly string[] relations =  { 
		};

		private static readonly string[] uniqueindexes = 
		{
		};

		private static readonly string[] largeProperties = 
		{
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Left null, and ClassMapColumn also returns null; ClassMaps hands this null to callers
		/// unchanged.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Returns a new typed list holding the given entities in enumeration order; a null input
		/// yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<ViewFindUserAndUserGroupAndPersonWeb>();

			if (list != null)
			{
				entityList.AddRange(list);
			}

			return entityList;
		}

		public override System.Type ObjectType { get { return typeof(ViewFindUserAndUserGroupAndPersonWeb); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindUserAndUserGroupAndPersonWeb>);} }
		public override string TableName { get { return "ViewFindUserAndUserGroupAndPersonWeb"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{ 
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Returns true if this type is a database view; false, otherwise.
		/// </summary>
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Returns true if this type refers to a view generated for a user-defined table; false, otherwise.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Returns true if this type has a custom Update Command.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Returns true if this type has a custom Insert Command.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Returns true if this type has a custom Delete Command.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name; the uniqueindexes array is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// Builds a new empty Hashtable on each call, consistent with the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable(0);
			return map;
		}

		/// <summary>
		/// Each call returns a new NewGuidPkInitializer for the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds one DataColumn per property, in the same order as the columns array, with the .NET
		/// types that GetPropertyType returns. AllowDBNull is set to true on exactly the eight
		/// columns that IsRequired does not list. UId is marked unique, and the primary key is
		/// assigned last, after that column has been added.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			
  						DataColumn col = table.Columns.Add("UId", typeof(Guid));
						col.Unique = true;
  						col = table.Columns.Add("ExternalID", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("LoginID", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("Inactive", typeof(System.Boolean));
  						col = table.Columns.Add("Name", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("LastName", typeof(System.String));
  						col = table.Columns.Add("FirstName", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("MiddleName", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("AkaFirstName", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("AkaLastName", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("Notes", typeof(System.String));
						col.AllowDBNull = true;
  						col = table.Columns.Add("ForeignKeyIndex", typeof(System.Int32));
  						col = table.Columns.Add("UserGroupType", typeof(System.String));
  						col = table.Columns.Add("IsCareTeamGroupOrProvider", typeof(System.Int32));
			table.PrimaryKey = new DataColumn[] {table.Columns["UId"]};
		}

		/// <summary>
		/// Linear, case-sensitive scan of the fourteen column names; "uid" returns false even
		/// though "UId" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// Lists the same six names that the entity's IsComplete checks for DBNull; any other name,
		/// known or not, is treated as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			return
				(propName == "UId") ||(propName == "Inactive") ||(propName == "LastName") ||(propName == "ForeignKeyIndex") ||(propName == "UserGroupType") ||(propName == "IsCareTeamGroupOrProvider");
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
		/// Gives character limits for the VARCHAR columns; for example, "UserGroupType" returns 7
		/// and "Name" returns 250. The TEXT column Notes, the non-string columns and unknown names
		/// all return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		    switch (propName)
		    {
				case "ExternalID": return 25;
				case "LoginID": return 50;
				case "Name": return 250;
				case "LastName": return 50;
				case "FirstName": return 50;
				case "MiddleName": return 50;
				case "AkaFirstName": return 50;
				case "AkaLastName": return 50;
				case "UserGroupType": return 7;
				default: return -1;
		    }	
		}
		
		public override int GetPropertyScale(string propName)
		{
		    switch (propName)
		    {
            	default: return -1;
            }
		}
		
		/// <summary>
		/// Only the two INTEGER columns report a precision (10); every other name returns -1, as
		/// GetPropertyScale does for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		    switch (propName)
		    {
				case "ForeignKeyIndex": return 10;
				case "IsCareTeamGroupOrProvider": return 10;
				default: return -1;
            }
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    switch (propName)
		    {
            	default: return DateTimeBehavior.None;
            }
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// deferring to the base class, so passing any name outside the columns array fails.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		    switch (propName)
		    {
				case "UId": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "LoginID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "FirstName": return "VARCHAR";
				case "MiddleName": return "VARCHAR";
				case "AkaFirstName": return "VARCHAR";
				case "AkaLastName": return "VARCHAR";
				case "Notes": return "TEXT";
				case "ForeignKeyIndex": return "INTEGER";
				case "UserGroupType": return "VARCHAR";
				case "IsCareTeamGroupOrProvider": return "INTEGER";
				default: throw new System.ApplicationException("Unable to find property " + propName);
            }
		}

		/// <summary>
		/// Returns the same types used in WriteBasicSchema; unknown names fall through to the base
		/// implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
		    switch (propName)
		    {
				case "UId": return typeof(Guid);
				case "ExternalID": return typeof(System.String);
				case "LoginID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "LastName": return typeof(System.String);
				case "FirstName": return typeof(System.String);
				case "MiddleName": return typeof(System.String);
				case "AkaFirstName": return typeof(System.String);
				case "AkaLastName": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "ForeignKeyIndex": return typeof(System.Int32);
				case "UserGroupType": return typeof(System.String);
				case "IsCareTeamGroupOrProvider": return typeof(System.Int32);
				default: return base.GetPropertyType(propName);
            }
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
		    switch (propName)
		    {
				default: 
					return null;
            }
		}
		
		/// <summary>
		/// Has no cases, so every call throws ApplicationException naming the given property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
		    switch (propName)
		    {
				default: throw new System.ApplicationException("Unable to find property " + propName);
            }
		}
	}
}
