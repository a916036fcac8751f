/*
 * Describes the HomeDashboardUserConfiguration table to the Neo mapping layer: its name, key,
 * columns, database types, required flags and its single link to UserPRM. The metadata lives in
 * static readonly arrays that every instance shares, and the getters hand those arrays back
 * directly rather than copies. WriteBasicSchema builds the in-memory DataTable with its primary
 * key. WriteRelations then links that table to the UserPRM table, keyed from PersonUid to
 * UserPrmUid. It reads the HomeDashboardUserConfiguration table by name, so that table must
 * already be in the DataSet when it runs.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{
	#region HomeDashboardUserConfigurationMap

	[DebuggerStepThrough()]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HomeDashboardUserConfigurationMap : EntityMap
	{
		#region Common Mapping Methods

		/// <summary>
		/// A null input gives an empty typed list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<HomeDashboardUserConfiguration> entityList = new EntityObjectList<HomeDashboardUserConfiguration>();
			if(list != null ) {entityList.AddRange(list);}
			return entityList;
		}

		public override Type ObjectType
		{
            [DebuggerHidden()]
			get
			{
				return typeof(HomeDashboardUserConfiguration);
			}
		}

		public override Type ObjectTypeList
		{
            [DebuggerHidden()]
			get
			{
				return typeof(EntityObjectList<HomeDashboardUserConfiguration>);
			}
		}

		public override string TableName
		{
            [DebuggerHidden()]
			get
			{
				return "HomeDashboardUserConfiguration";
			}
		}

		public override string[] PrimaryKeyColumns
		{
            [DebuggerHidden()]
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
            [DebuggerHidden()]
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			[DebuggerHidden()]
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
            [DebuggerHidden()]
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
            [DebuggerHidden()]
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			[DebuggerHidden()]
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
            [DebuggerHidden()]
			get
			{
				return false;
			}
		}

        public override bool IsUDFView
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

		public override string DatabaseSuffix
		{
            [DebuggerHidden()]
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn 
		{
			[DebuggerHidden()]
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
            [DebuggerHidden()]
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every index name returns null, in line with the
		/// empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// translate a unique index to the name of the properties related to the index
			switch(uniqueIndex)
			{
			default:
				break;
			}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			[DebuggerHidden()]
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			Hashtable propertyMap = new Hashtable(1);
			// The parent side is UserPRM.PersonUid and the child side is UserPrmUid. The capacity
			// of 1 matches the single entry in relations.
			propertyMap.Add("UserPrm", new RelationInfo(Factory, typeof(UserPRM), typeof(HomeDashboardUserConfiguration), "PersonUid", "UserPrmUid"));
			return propertyMap;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as their key.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Schema Generation

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("HomeDashboardUserConfigurationUid", typeof(Guid));
			// Unique together with the primary key below keeps duplicate keys out of the in-memory
			// table. Adding a second row with the same Guid throws ConstraintException.
			column.Unique = true;
			column = table.Columns.Add("UserPrmUid", typeof(Guid));
			column = table.Columns.Add("TileInstanceUid", typeof(Guid));
			column = table.Columns.Add("IsPrimaryControl", typeof(Boolean));
			column = table.Columns.Add("TileData", typeof(string));
			column = table.Columns.Add("TileTypeUid", typeof(Guid));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// This is the only column that sets AllowDBNull explicitly. DataColumn already
			// defaults it to true, and making HomeDashboardUserConfigurationUid the primary key
			// turns it off for that column.
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid)); column.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["HomeDashboardUserConfigurationUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The name check stops the relation from being added twice, since Relations.Add throws
			// on a duplicate name. The Contains check skips the relation when UserPRM is not
			// loaded into the same DataSet.
			if ((table.DataSet.Relations["UserPRM*HomeDashboardUserConfiguration.UserPrmUid"] == null) && table.DataSet.Tables.Contains("UserPRM"))
			{
				// Adding the relation this way also creates a foreign key constraint on
				// UserPrmUid. Any existing child value must then match a PersonUid in UserPRM
				// while constraints are enforced.
				System.Data.DataRelation relation = table.DataSet.Relations.Add("UserPRM*HomeDashboardUserConfiguration.UserPrmUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["HomeDashboardUserConfiguration"].Columns["UserPrmUid"]);
				// With Rule.None, a change to a parent PersonUid is not carried over to the child
				// UserPrmUid values.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a UserPRM row in the DataSet also deletes its configuration rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		#endregion

		#region Schema Information

		/// <summary>
		/// This is a linear, case-sensitive scan of the shared columns array.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid counts as required, which fits that column being
		/// the one marked nullable in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
                case "HomeDashboardUserConfigurationUid":
				{
					return true;
				}
                case "UserPrmUid":
				{
					return true;
				}
                case "TileInstanceUid":
				{
					return true;
				}
                case "IsPrimaryControl":
				{
					return true;
				}
                case "TileData":
				{
					return true;
				}
                case "TileTypeUid":
				{
					return true;
				}
                case "UserDefined":
				{
					return true;
				}
                case "LastModifiedDate":
				{
					return true;
				}
				default:
				{
					return false;
				}
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// The 3 matches the TINYINT type reported for UserDefined. -1 means no precision is
		/// defined.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if(propName == "UserDefined")
			{
				return 3;
			}
			return -1;
		}

		/// <summary>
		/// Both branches return None, so no property gets special date handling here. The entity's
		/// LastModifiedDate property does its own conversion to UTC on set and back to local time
		/// on get.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
                case "HomeDashboardUserConfigurationUid":
				{
					return "UNIQUEIDENTIFIER";
				}
                case "UserPrmUid":
				{
					return "UNIQUEIDENTIFIER";
				}
                case "TileInstanceUid":
				{
					return "UNIQUEIDENTIFIER";
				}
                case "IsPrimaryControl":
				{
					return "BIT";
				}
                case "TileData":
				{
					return "TEXT";
				}
                case "TileTypeUid":
				{
					return "UNIQUEIDENTIFIER";
				}
                case "UserDefined":
				{
					return "TINYINT";
				}
                case "LastModifiedDate":
				{
					return "DATETIME";
				}
                case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				default:
				{
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "HomeDashboardUserConfigurationUid":
				{
					return typeof(System.Guid);
				}
				case "UserPrmUid":
				{
					return typeof(System.Guid);
				}
				case "TileInstanceUid":
				{
					return typeof(System.Guid);
				}
				case "IsPrimaryControl":
				{
					return typeof(System.Boolean);
				}
				case "TileData":
				{
					return typeof(System.String);
				}
				case "TileTypeUid":
				{
					return typeof(System.Guid);
				}
				case "UserDefined":
				{
					return typeof(System.Int16);
				}
				case "LastModifiedDate":
				{
					return typeof(System.DateTime);
				}
				case "LastModifiedByUid":
				{
					return typeof(System.Guid);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}

		/// <summary>
		/// Only the key column UserPrmUid yields relation info, and a new RelationInfo is built on
		/// each call, with the same arguments as in GetRelationInfos. The relation name UserPrm
		/// itself returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "UserPrmUid")
			{
				return new RelationInfo(Factory, typeof(UserPRM), typeof(HomeDashboardUserConfiguration), "PersonUid", "UserPrmUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{ 
			// No name is recognised, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] {"HomeDashboardUserConfigurationUid"};
		/// <summary>
		/// Columns and attributes list the same names in the same order. Adding a column means
		/// updating both arrays, WriteBasicSchema and each per-property switch.
		/// </summary>
		private static readonly string[] columns = new string[] {"HomeDashboardUserConfigurationUid", "UserPrmUid", "TileInstanceUid", "IsPrimaryControl", "TileData", "TileTypeUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"HomeDashboardUserConfigurationUid", "UserPrmUid", "TileInstanceUid", "IsPrimaryControl", "TileData", "TileTypeUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] relations = new string[] {"UserPrm"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map means no subclass is chosen per row. ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
	#endregion
}
