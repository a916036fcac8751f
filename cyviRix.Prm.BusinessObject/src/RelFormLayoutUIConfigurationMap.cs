/*
 * Maps the RelFormLayoutUIConfiguration link table, which pairs a form layout with a UI
 * configuration through two Guid foreign keys. Static arrays hold the key, column, attribute and
 * relation names, and the overriding properties return those same arrays on every call.
 * GetRelationInfos and GetPropertyRelationInfo describe the same two parent links, and
 * WriteRelations adds the matching DataRelations to the DataSet. Those relations need the
 * FormLayoutUid and UIConfigurationUid columns that WriteBasicSchema adds to this table.
 * Per-property questions such as type, precision or whether a value is required are answered by
 * switching on the column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region RelFormLayoutUIConfigurationMap

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFormLayoutUIConfigurationMap : EntityMap
	{
        /// <summary>
        /// Single-column primary key; the Guid for new rows comes from the initializer returned by
        /// GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelFormLayoutUIConfigurationUid" };

        /// <summary>
        /// Lists the same six names, in the same order, as attributes below; HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelFormLayoutUIConfigurationUid", "FormLayoutUid", "UIConfigurationUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

        private static readonly string[] attributes = new string[] { "RelFormLayoutUIConfigurationUid", "FormLayoutUid", "UIConfigurationUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// These names match the keys that GetRelationInfos puts in its table.
        /// </summary>
        private static readonly string[] relations = new string[] { "FormLayout", "UIConfiguration" };

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// No class-map subclasses are set up: ClassMaps returns null rather than an empty
        /// dictionary, and ClassMapColumn is null too.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelFormLayoutUIConfiguration> eoList = new EntityObjectList<RelFormLayoutUIConfiguration>();
			if (list != null) eoList.AddRange(list);
			return eoList;
		}

		public override Type ObjectType { get { return typeof(RelFormLayoutUIConfiguration); } }
		
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelFormLayoutUIConfiguration>); } }

		public override string TableName { get { return "RelFormLayoutUIConfiguration"; } }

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

		public override string DatabaseSuffix {	get { return string.Empty; } }
		
		public override string ClassMapColumn {	get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Capacity 2 matches the two entries. Each links a parent list table to this table on a
		/// column that has the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(2);
			relations.Add("FormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutUIConfiguration), "FormLayoutUid", "FormLayoutUid"));
			relations.Add("UIConfiguration", new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelFormLayoutUIConfiguration), "UIConfigurationUid", "UIConfigurationUid"));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn col;
            // Unique is set here, and the same column becomes the table's PrimaryKey at the end of
            // this method.
            col = table.Columns.Add("RelFormLayoutUIConfigurationUid", typeof(Guid));
			col.Unique = true;			
            col = table.Columns.Add("FormLayoutUid", typeof(Guid));
			col = table.Columns.Add("UIConfigurationUid", typeof(Guid));
			// Held as short in memory, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision gives 3 for this column.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// LastModifiedByUid is also the one column that IsRequired reports as optional.
			col.AllowDBNull = true;			
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));			
			
			table.PrimaryKey = new DataColumn[] { table.Columns["RelFormLayoutUIConfigurationUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			System.Data.DataRelation rel;
			// The relation is added only when no relation of that name exists yet and the parent
			// table is already in the DataSet. A repeated call, or a call made before the parent
			// table is loaded, therefore adds nothing.
			if (table.DataSet.Relations[@"ListFormLayout*RelFormLayoutUIConfiguration.FormLayoutUid"] == null && table.DataSet.Tables.Contains("ListFormLayout"))
			{
				rel = table.DataSet.Relations.Add(@"ListFormLayout*RelFormLayoutUIConfiguration.FormLayoutUid", table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["RelFormLayoutUIConfiguration"].Columns["FormLayoutUid"]);
				// With Rule.None, changing or deleting a parent key does not cascade to the link
				// rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations[@"ListUIConfiguration*RelFormLayoutUIConfiguration.UIConfigurationUid"] == null && table.DataSet.Tables.Contains("ListUIConfiguration"))
			{
				rel = table.DataSet.Relations.Add(@"ListUIConfiguration*RelFormLayoutUIConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelFormLayoutUIConfiguration"].Columns["UIConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Does a linear search with ordinal, case-sensitive string equality; for example
		/// "formlayoutuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Every mapped column except LastModifiedByUid is required; unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelFormLayoutUIConfigurationUid":
					return true;
				case "FormLayoutUid":
					return true;
				case "UIConfigurationUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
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
		/// Only UserDefined has a precision; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "UserDefined")
				return 3;
			return -1;
		}

		/// <summary>
		/// Both branches return None, so every property gets the same behaviour.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws ApplicationException, whereas GetPropertyType passes unknown
		/// names on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelFormLayoutUIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "FormLayoutUid":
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

			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelFormLayoutUIConfigurationUid":
					return typeof(Guid);
				case "FormLayoutUid":
					return typeof(Guid);
				case "UIConfigurationUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}

			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments that GetRelationInfos
		/// uses; names that are not foreign keys return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "FormLayoutUid":
					return new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutUIConfiguration), "FormLayoutUid", "FormLayoutUid");
				case "UIConfigurationUid":
					return new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelFormLayoutUIConfiguration), "UIConfigurationUid", "UIConfigurationUid");
			}

			return null;
		}

		/// <summary>
		/// Throws for every name, because no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
}
