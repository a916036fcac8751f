/*
 * Maps the RelUserDefinedControlGroupUIConfiguration entity onto a six-column table for the Neo
 * framework; the table links a user-defined control group to a UI configuration. Static name
 * arrays back the Columns, Attributes and Relations overrides, and switch methods report each
 * column's type, SQL type name, requiredness, precision and date handling. The two foreign keys,
 * to ListUIConfiguration and ListUserDefinedControlGroup, are described in three places:
 * GetRelationInfos, GetPropertyRelationInfo and WriteRelations. A renamed column must therefore
 * change in every place. WriteBasicSchema builds the DataTable that WriteRelations then links to
 * parent tables in the same DataSet.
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
	/// <summary>
	/// ObjectMap for RelUserDefinedControlGroupUIConfiguration
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelUserDefinedControlGroupUIConfigurationMap : EntityMap
	{
		/// <summary><see cref="Neo.Framework.EntityMap.CreateEntityList"/></summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is typed to the concrete entity, so callers get the same list type whether
			// the input has items, is empty or is null.
			EntityObjectList<RelUserDefinedControlGroupUIConfiguration> entityList = new EntityObjectList<RelUserDefinedControlGroupUIConfiguration>();

			// A null input gives back an empty list instead of throwing; otherwise every item is
			// added in the order given.
			if (list != null) entityList.AddRange(list);

			return entityList;
		}

		/// <summary><see cref="Neo.Framework.EntityMap.ObjectType"/></summary>
		public override Type ObjectType { get { return typeof(RelUserDefinedControlGroupUIConfiguration); } }

		/// <summary><see cref="Neo.Framework.EntityMap.ObjectTypeList"/></summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelUserDefinedControlGroupUIConfiguration>); } }

		/// <summary><see cref="Neo.Core.IObjectMap.TableName"/></summary>
		public override string TableName { get { return "RelUserDefinedControlGroupUIConfiguration"; } }

		/// <summary>
		/// Single-column key; it must match the column marked Unique and set as PrimaryKey in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelUserDefinedControlGroupUIConfigurationUid" };

		/// <summary><see cref="Neo.Core.IObjectMap.PrimaryKeyColumns"/></summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// These names drive HasColumn and must match the columns added in WriteBasicSchema and the
		/// case labels in the switch methods below.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelUserDefinedControlGroupUIConfigurationUid", "UserDefinedControlGroupUid", "UIConfigurationUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		/// <summary><see cref="Neo.Core.IObjectMap.Columns"/></summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Identical to columns, because every property here is named exactly like its column.
		/// </summary>
		private static readonly string[] attributes = new string[] { "RelUserDefinedControlGroupUIConfigurationUid", "UserDefinedControlGroupUid", "UIConfigurationUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		/// <summary><see cref="Neo.Core.IObjectMap.Attributes"/></summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// These names must equal the keys added in GetRelationInfos, since relation lookups go by
		/// name.
		/// </summary>
		private static readonly string[] relations = new string[] { 
		"UIConfiguration", 
		"UserDefinedControlGroup"
		};

		/// <summary><see cref="Neo.Core.IObjectMap.Relations"/></summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Empty, which is consistent with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 
		};

		/// <summary><see cref="Neo.Core.IObjectMap.UniqueIndexes"/></summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Empty, in step with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { 
		};

		/// <summary><see cref="Neo.Core.IObjectMap.LargeProperties"/></summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary><see cref="Neo.Core.IObjectMap.GetUniqueIndexColumns"/></summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null, not an empty array, for every name, so callers must check for null.
			return null;
		}

		/// <summary><see cref="Neo.Core.IObjectMap.ExtendedProperties"/></summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Static, so one dictionary is shared by every instance of this map, and anything added to
		/// it is visible to all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary><see cref="Neo.Core.IObjectMap.GetRelationInfos"/></summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two relations; Hashtable.Add throws on a duplicate
			// key, so each relation name may be added only once.
			Hashtable hashtable = new Hashtable(2);
			// ListUIConfiguration is the parent type and this entity the child; both sides join on
			// a column named UIConfigurationUid.
			hashtable.Add("UIConfiguration", new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelUserDefinedControlGroupUIConfiguration), "UIConfigurationUid", "UIConfigurationUid"));
			hashtable.Add("UserDefinedControlGroup", new RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(RelUserDefinedControlGroupUIConfiguration), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));

			return hashtable;
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPkInitializer"/></summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A fresh Guid key per new object suits the Guid-typed key column.
			return new NewGuidPkInitializer();
		}

		/// <summary><see cref="Neo.Framework.EntityMap.WriteBasicSchema"/></summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn a;
			// Only the key column is marked Unique; the link columns may repeat, so one control
			// group can pair with many configurations.
			a = table.Columns.Add("RelUserDefinedControlGroupUIConfigurationUid", typeof(Guid));
			a.Unique = true;
			a = table.Columns.Add("UserDefinedControlGroupUid", typeof(Guid));
			a = table.Columns.Add("UIConfigurationUid", typeof(Guid));
			// UserDefined is held as Int16, and GetPropertyType must return the same .NET type.
			a = table.Columns.Add("UserDefined", typeof(Int16));
			a = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// This is the only column explicitly left nullable, which agrees with IsRequired
			// returning false for LastModifiedByUid.
			a.AllowDBNull = true;
			a = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting PrimaryKey also makes this column non-null, and it lets rows be looked up by
			// key in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelUserDefinedControlGroupUIConfigurationUid"] };
		}

		/// <summary><see cref="Neo.Framework.EntityMap.WriteRelations"/></summary>
		protected override void WriteRelations(DataTable table)
		{
			// One variable is reused for both relations below.
			DataRelation rel;
			//RelUserDefinedControlGroupUIConfiguration - ListUIConfiguration
			if (table.DataSet.Relations["ListUIConfiguration*RelUserDefinedControlGroupUIConfiguration.UIConfigurationUid"] == null && table.DataSet.Tables.Contains("ListUIConfiguration"))
			{
				// The relation is added only when no relation of that name exists and the parent
				// table is already in the DataSet, so repeated calls neither throw nor add
				// duplicates. The name is built as parent table, '*', child table and column.
				rel = table.DataSet.Relations.Add("ListUIConfiguration*RelUserDefinedControlGroupUIConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelUserDefinedControlGroupUIConfiguration"].Columns["UIConfigurationUid"]);
				// With Rule.None, the rows in this table are not changed when a parent
				// ListUIConfiguration row is updated or deleted.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//RelUserDefinedControlGroupUIConfiguration - ListUserDefinedControlGroup
			if (table.DataSet.Relations["ListUserDefinedControlGroup*RelUserDefinedControlGroupUIConfiguration.UserDefinedControlGroupUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedControlGroup"))
			{
				// Same guard and naming as above, here for the ListUserDefinedControlGroup parent.
				rel = table.DataSet.Relations.Add("ListUserDefinedControlGroup*RelUserDefinedControlGroupUIConfiguration.UserDefinedControlGroupUid", table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"], table.DataSet.Tables["RelUserDefinedControlGroupUIConfiguration"].Columns["UserDefinedControlGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.HasColumn(string)"/></summary>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match over the six names; for example, "uiconfigurationuid"
			// returns false.
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Checks whether of not a column is required in the database.
		/// </summary>
		/// <param name="propName">The name of the column that may or may not be required.</param>
		/// <returns><see langword="true"/> if the column constains a 'not null' constraint, <see langword="false"/> otherwise.</returns>
		public override bool IsRequired(string propName)
		{
			// Five of the six columns are required; LastModifiedByUid and any unknown name fall to
			// false.
			switch(propName)
			{
				case "RelUserDefinedControlGroupUIConfigurationUid":
				case "UserDefinedControlGroupUid":
				case "UIConfigurationUid":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Checks whether or not a column is hidden
		/// </summary>
		/// <param name="propName">The name of the column that may or may not be hidden.</param>
		/// <returns><see langword="true"/> if the column is hidden, <see langword="false"/> otherwise.</returns>
		public override bool IsHidden(string propName)
		{
			// No column is hidden, so every name returns false.
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.IsLargeProperty"/></summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyMaxSize"/></summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Every name, known or not, gets -1, the same default that GetPropertyScale and
			// GetPropertyPrecision use.
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyScale"/></summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyPrecision"/></summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Only UserDefined reports a precision, 3, which matches the up to three digits of
				// a TINYINT (0 to 255).
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyDateTimeBehavior"/></summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate is flagged as UTC; every other name, including unknown
				// ones, gets None.
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyTypeName"/></summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				// Known columns return their SQL type name, and an unknown name leaves the switch
				// and reaches the exception below.
				case "RelUserDefinedControlGroupUIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefinedControlGroupUid":
					return "UNIQUEIDENTIFIER";
				case "UIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}

			// Unlike GetPropertyType, which defers to the base class, an unknown name here throws
			// an ApplicationException that carries the name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyType"/></summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelUserDefinedControlGroupUIConfigurationUid":
					return typeof(System.Guid);
				case "UserDefinedControlGroupUid":
					return typeof(System.Guid);
				case "UIConfigurationUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					// Names that are not columns here, such as relation names, are passed to the
					// base implementation.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.GetPropertyRelationInfo"/></summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid":
					// A new RelationInfo is built on each call with the same arguments as in
					// GetRelationInfos, so both places must be kept in step.
					return new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelUserDefinedControlGroupUIConfiguration), "UIConfigurationUid", "UIConfigurationUid");
				case "UserDefinedControlGroupUid":
					return new RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(RelUserDefinedControlGroupUIConfiguration), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
				default:
					// Columns without a foreign key, and unknown names, return null.
					return null;
			}
		}

		/// <summary><see cref="Neo.Core.IObjectMap.IsUDFView"/></summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary><see cref="Neo.Core.IObjectMap.IsView"/></summary>
		public override bool IsView { get { return false; } }

		/// <summary><see cref="Neo.Core.IObjectMap.CustomUpdateCommand"/></summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary><see cref="Neo.Core.IObjectMap.CustomInsertCommand"/></summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary><see cref="Neo.Core.IObjectMap.CustomDeleteCommand"/></summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary><see cref="Neo.Core.IObjectMap.DatabaseSuffix"/></summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary><see cref="Neo.Framework.EntityMap.GetXmlPropertyRootName"/></summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property is mapped as XML, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary><see cref="Neo.Core.IObjectMap.ClassMapColumn"/></summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Null, like ClassMapColumn, so this map declares no class mappings.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary><see cref="Neo.Core.IObjectMap.ClassMaps"/></summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
	}
}
