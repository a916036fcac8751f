/*
 * Describes to the Neo framework how ListSmartChartActionType entities map to the
 * ListSmartChartActionType table: five columns, a single Guid primary key, one relation to
 * SmartChartAction, and per-property metadata such as SQL type, required flag, maximum size and
 * precision. The overridden properties return static arrays shared by every instance, so the map
 * holds no per-instance state. WriteBasicSchema and WriteRelations build the matching DataTable
 * columns and DataSet relation. The per-property switch methods, the column arrays and the schema
 * must list the same names, or lookups and schema will disagree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute]
	public class
	ListSmartChartActionTypeMap : EntityMap
	{
		#region ListSmartChartActionTypeMap implementation
		/// <summary>
		/// Creates an entity list.
		/// </summary>
		/// <param name="list">Optional enumerable of entity objects to seed the list with.</param>
		/// <returns>Entity list.</returns>
		public override
			IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty typed list; otherwise the items are added through the
			// EntityObjectCollection cast, which exposes AddRange.
			EntityObjectList<ListSmartChartActionType> result = new EntityObjectList<ListSmartChartActionType>();
			if (list != null) { ((EntityObjectCollection<ListSmartChartActionType>)result).AddRange(list); }
			return result;
		}

		public override
			System.Type ObjectType
		{
			get { return typeof(ListSmartChartActionType); }
		}

		public override
			System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListSmartChartActionType>); }
		}

		public override
			string TableName
		{
			get { return "ListSmartChartActionType"; }
		}

		public override
			string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// One-column key; it matches table.PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns =
		{
			"SmartChartActionTypeUid",
		};

		public override
			string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// Columns and attributes hold the same five names in the same order; HasColumn searches
		/// this array, so a new column also needs entries in the per-property switches below.
		/// </summary>
		private static readonly string[] columns =
		{
			"SmartChartActionTypeUid",
			"Name",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid",
		};

		public override
			string[] Attributes
		{
			get { return attributes; }
		}
		private static readonly string[] attributes =
		{
			"SmartChartActionTypeUid",
			"Name",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid",
		};

		public override
			string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// This name must equal the key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
		{
			"SmartChartActionSmartChartActionType",
		};

		public override
			string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		private static readonly string[] uniqueindexes =
		{
		};

		public override
			string[] LargeProperties
		{
			get { return largeProperties; }
		}
		private static readonly string[] largeProperties =
		{
		};

		/// <summary>
		/// Returns null for any name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary
			ExtendedProperties
		{
			get { return extendedProperties; }
		}
		private static readonly StringDictionary extendedProperties =
			new StringDictionary();

		public override IDictionary<object, Type>
			ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// Null here pairs with ClassMapColumn returning null below.
		/// </summary>
		private static readonly IDictionary<object, Type>
			classMaps = null;

		public override bool
			IsView
		{
			get { return false; }
		}

		public override bool
			IsUDFView
		{
			get { return false; }
		}

		public override bool
			CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool
			CustomInsertCommand
		{
			get { return false; }
		}

		public override bool
			CustomDeleteCommand
		{
			get { return false; }
		}

		public override string
			DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		protected override IDictionary
		GetRelationInfos()
		{
			// Sized for the single relation: parent is this type, child is SmartChartAction, both
			// sides joined on SmartChartActionTypeUid, with Rule.None for update and delete.
			IDictionary infos =
				new Hashtable(1);
			infos.Add("SmartChartActionSmartChartActionType",
				new RelationInfo(
					this.Factory,
					typeof(ListSmartChartActionType),
					typeof(SmartChartAction),
					"SmartChartActionTypeUid",
					"SmartChartActionTypeUid",
					Rule.None,
					Rule.None
				)
				);
			return infos;
		}

		public override IPkInitializer
		GetPkInitializer()
		{
			return new
				NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("SmartChartActionTypeUid", typeof(Guid));
			col.Unique = true;
			/* AkaPrimaryKey */
			col = table.Columns.Add("Name", typeof(string));
			// Stored as Int16 here and in GetPropertyType, while the SQL type name is TINYINT with
			// precision 3.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// col now refers to the last column added, so this applies only to LastModifiedByUid,
			// the one column IsRequired reports as optional.
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["SmartChartActionTypeUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only when it is not already present and the SmartChartAction
			// table is already in the DataSet; otherwise the method does nothing.
			if (table.DataSet.Relations["ListSmartChartActionType*SmartChartAction.SmartChartActionTypeUid"] == null && table.DataSet.Tables.Contains("SmartChartAction"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListSmartChartActionType*SmartChartAction.SmartChartActionTypeUid",
					table.DataSet.Tables["ListSmartChartActionType"].Columns["SmartChartActionTypeUid"],
					table.DataSet.Tables["SmartChartAction"].Columns["SmartChartActionTypeUid"]);
				// Rule.None means updating or deleting a parent row leaves SmartChartAction rows
				// unchanged, matching the rules in GetRelationInfos.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool
			HasColumn(string propName)
		{
			// Linear scan using string ==, which is case-sensitive: "name" returns false while
			// "Name" returns true.
			foreach (string property in columns)
			{
				if (property == propName) { return true; }
			}
			return false;
		}

		public override bool
			IsRequired(string propName)
		{
			switch (propName)
			{
				case "SmartChartActionTypeUid": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				// LastModifiedByUid and unknown names both fall through to false.
				default: return false;
			}
		}

		public override bool
			IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool
			IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override int
			GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Only Name has a size limit; every other property, and any unknown name, returns
				// -1.
				case "Name": return 50;
				default: return -1;
			}
		}

		public override int
			GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int
			GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// UserDefined is the only property with a precision; all others return -1.
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior
			GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is marked UTC.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		public override string
			GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SmartChartActionTypeUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// Unknown names throw here, unlike GetPropertyType, which passes them to the base
				// class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type
			GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SmartChartActionTypeUid": return typeof(Guid);
				case "Name": return typeof(string);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo
		GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		public override string
			GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// Has no cases, so any name throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}

}
