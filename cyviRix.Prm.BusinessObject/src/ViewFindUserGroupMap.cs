// This file was generated
using System;
using System.Diagnostics.CodeAnalysis;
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
    /// Metadata for the read-only ViewFindUserGroup view. It gives seven columns keyed by
    /// UserGroupUid, with no relations, unique indexes or large properties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindUserGroupMap : EntityMap
    {
		/// <summary>
		/// A null argument yields an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ViewFindUserGroup> eolist = new EntityObjectList<ViewFindUserGroup>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType
        {
			get { return typeof(ViewFindUserGroup); }
		}

		public override Type ObjectTypeList
        {
			get { return typeof(EntityObjectList<ViewFindUserGroup>); }
		}

		/// <summary>
		/// The single key column. It must match the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns = { "UserGroupUid" };
		public override String TableName { get { return "ViewFindUserGroup"; } }
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// The column order here matches WriteBasicSchema and the property order in
        /// ViewFindUserGroupBase. HasColumn checks this array only.
        /// </summary>
        private static readonly String[] columns = { "UserGroupUid", "Inactive", "ExternalID", "Name", "Notes", "UserGroupTypeUid", "UserGroupType" };
		public override String[] Columns { get { return columns; } }
		/// <summary>
		/// A copy of the column names. Adding a column means updating both arrays, the schema and
		/// each switch below.
		/// </summary>
		private static readonly String[] attributes = { "UserGroupUid", "Inactive", "ExternalID", "Name", "Notes", "UserGroupTypeUid", "UserGroupType" };
		public override String[] Attributes { get { return attributes; } }
		private static readonly String[] relations = { };
		public override String[] Relations { get { return relations; } }
        private static readonly String[] largeProperties = { };
        public override String[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Left null, like ClassMapColumn, so no subclass mapping applies.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marked as a view, with no custom insert, update or delete commands.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override Boolean CustomUpdateCommand { get { return false; } }
		public override Boolean CustomInsertCommand { get { return false; } }
		public override Boolean CustomDeleteCommand { get { return false; } }

		public override String DatabaseSuffix { get { return ""; } }

		public override String ClassMapColumn { get { return null; } }

		
		private static readonly String[] uniqueindexes = { };
		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Null for any index name, because uniqueindexes is empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
			return null;
		}

		/// <summary>
		/// A static dictionary shared by every instance of this map. Entries added through
		/// ExtendedProperties affect them all.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
        {
			IDictionary relationinfos = new Hashtable(0);
			return relationinfos;
		}

		public override IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
		}

		

		/// <summary>
		/// Adds the seven columns in array order. AllowDBNull is set explicitly on ExternalID,
		/// Notes, UserGroupTypeUid and UserGroupType, which are exactly the columns IsRequired
		/// leaves optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column = null;
            
			column = table.Columns.Add("UserGroupUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserGroupTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserGroupType", typeof(System.String));
			column.AllowDBNull = true;
			// Found by name, so this depends on the Add call spelling "UserGroupUid" the same way.
			table.PrimaryKey = new DataColumn[] { table.Columns["UserGroupUid"] };

		}

		/// <summary>
		/// A case-sensitive linear search. For example, "Name" is found, while "name" and null are
		/// not.
		/// </summary>
		public override Boolean HasColumn(String propName)
        {
			foreach (String column in columns)
            {
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Three names are required: UserGroupUid, Inactive and Name. These are the same three that
		/// ViewFindUserGroupBase.IsComplete checks.
		/// </summary>
		public override Boolean IsRequired(String propName)
        {
			switch (propName)
            {
				case "UserGroupUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				default:
					return false;
			}
		}
		public override Boolean IsHidden(String propName)
        {
			switch (propName)
            {
				default:
					return false;
			}
		}

		public override Boolean IsLargeProperty(String propName)
        {
			switch (propName)
            {
				default:
					return false;
			}
		}

		/// <summary>
		/// Lengths for the VARCHAR columns are ExternalID 25, Name 50 and UserGroupType 50. Notes
		/// (TEXT) and the non-string columns give -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(String propName)
        {
			switch (propName)
            {
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "UserGroupType":
					return 50;
				default:
					return -1;
			}
		}

		public override Int32 GetPropertyScale(String propName)
        {
			switch (propName)
            {
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column carries a precision, so every name gives -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName)
        {
			switch (propName)
            {
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
			switch (propName) {
				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException, while GetPropertyType below falls back to
		/// the base class for the same input.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
        {
			switch (propName) {
				case "UserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserGroupTypeUid":
					return "UNIQUEIDENTIFIER";
				case "UserGroupType":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The Guid, Boolean and String types line up with the DataTable columns created in
		/// WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(String propName)
        {
			switch (propName) {
				case "UserGroupUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(System.Boolean);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserGroupTypeUid":
					return typeof(System.Guid);
				case "UserGroupType":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(String propName)
        {
			switch (propName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including real columns.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
        {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
