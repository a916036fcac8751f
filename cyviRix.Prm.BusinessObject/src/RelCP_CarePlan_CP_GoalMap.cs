/*
 * Describes, for the Neo framework, how RelCP_CarePlan_CP_Goal objects map onto the
 * RelCP_CarePlan_CP_Goal table: its columns, key, SQL and CLR types, sizes and required flags, and
 * how its two Guid foreign keys link to the ListCP_CarePlan and ListCP_Goal tables. The static
 * arrays are shared by all instances and returned as they are by the properties, so callers get
 * the same array objects. WriteBasicSchema builds the DataTable's columns and primary key, and
 * WriteRelations, which reads table.DataSet and so needs the table already in a DataSet, links it
 * to whichever parent tables are present. Per-property queries switch on the property name and
 * fall back to a default for unlisted names.
 */
using System;
using Neo;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    #region RelCP_CarePlan_CP_GoalMap
	[ExcludeFromCodeCoverage]
	public class RelCP_CarePlan_CP_GoalMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key, the same column that WriteBasicSchema sets as the DataTable's
		/// PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelCP_CarePlan_CP_GoalUid" };
		/// <summary>
		/// Database column names; HasColumn searches this array, so a property counts as a column
		/// only if its name appears here with the exact spelling.
		/// </summary>
		private static readonly string[] columns = new string[] { 
					"RelCP_CarePlan_CP_GoalUid", "CP_CarePlanUid", "CP_GoalUid", "LastModifiedByUid",
					"LastModifiedDate"
					};
		/// <summary>
		/// Property names of the entity; here they match the column names one for one, so no
		/// property is renamed by the mapping.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
					"RelCP_CarePlan_CP_GoalUid", "CP_CarePlanUid", "CP_GoalUid", "LastModifiedByUid",
					"LastModifiedDate"
					};
		/// <summary>
		/// Relation names; each one is also a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { 
					"CP_CarePlan", "CP_Goal"
					};
		/// <summary>
		/// Empty, so the map declares no unique index besides the primary key.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 
			};
		private static readonly string[] largeProperties = new string[] { 
					};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, and ClassMaps returns it as is, so callers get null rather than an empty
        /// dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #region CreateEntityList
        /// <summary>
        /// Wraps the given objects in a typed list; a null input yields an empty list rather than
        /// null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelCP_CarePlan_CP_Goal> aList = new EntityObjectList<RelCP_CarePlan_CP_Goal>();
			if (list != null) aList.AddRange(list);
			return aList;
		}
        #endregion

        #region ObjectType, TableName, PrimaryKeyColumns, Columns, Attributes, Relations, LargeProperties, IsView, DatabaseSuffix
		public override Type ObjectType { get { return typeof(RelCP_CarePlan_CP_Goal); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCP_CarePlan_CP_Goal>); } }
		public override string TableName { get { return "RelCP_CarePlan_CP_Goal"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// These flags report a plain table with no view and no custom insert, update or delete
        /// command.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
		#endregion
		#region UniqueIndexes, GetUniqueIndexColumns, GetUniqueIndexColumns
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// With no unique indexes declared, every name returns null, including names that are not
		/// in UniqueIndexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
        #endregion

        #region ExtendedProperties
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion

        #region GetRelationInfos
		/// <summary>
		/// Builds a new two-entry table on each call; each RelationInfo pairs the parent list type
		/// with this type and names the same Guid column on both sides, for example CP_CarePlanUid
		/// in ListCP_CarePlan with CP_CarePlanUid here.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new System.Collections.Hashtable(2);
            dictionary.Add("CP_CarePlan", new RelationInfo(Factory, typeof(ListCP_CarePlan), typeof(RelCP_CarePlan_CP_Goal), "CP_CarePlanUid", "CP_CarePlanUid"));
            dictionary.Add("CP_Goal", new RelationInfo(Factory, typeof(ListCP_Goal), typeof(RelCP_CarePlan_CP_Goal), "CP_GoalUid", "CP_GoalUid"));
			return dictionary;
		}
		#endregion

		#region GetPkInitializer
		/// <summary>
		/// Returns a new initializer object on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
        #endregion

        #region WriteSchema
        #region WriteBasicSchema
        /// <summary>
        /// Columns are added in the same order as the columns array.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelCP_CarePlan_CP_GoalUid", typeof(System.Guid));
			// Together with the PrimaryKey set below, this makes the DataTable reject a second row
			// with the same key.
			column.Unique = true;
			column = table.Columns.Add("CP_CarePlanUid", typeof(System.Guid));
			column = table.Columns.Add("CP_GoalUid", typeof(System.Guid));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// LastModifiedDate is a string column here, in line with GetPropertyType and the NCHAR
			// type name.
			column = table.Columns.Add("LastModifiedDate", typeof(string));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelCP_CarePlan_CP_GoalUid"] };
		}
        #endregion
        #region WriteRelations
        /// <summary>
        /// Each relation is added at most once per DataSet, found by its name, and only if the
        /// parent table is already in the DataSet; if the parent is missing nothing is added, and a
        /// later call adds it once that table exists.
        /// </summary>
        protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			// Relation names follow the pattern ParentTable*ChildTable.Column.
			if (table.DataSet.Relations["ListCP_CarePlan*RelCP_CarePlan_CP_Goal.CP_CarePlanUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ListCP_CarePlan"))
				{
					dr = table.DataSet.Relations.Add(
						"ListCP_CarePlan*RelCP_CarePlan_CP_Goal.CP_CarePlanUid",
						table.DataSet.Tables["ListCP_CarePlan"].Columns["CP_CarePlanUid"],
						table.DataSet.Tables["RelCP_CarePlan_CP_Goal"].Columns["CP_CarePlanUid"]);
					// Rule.None on both rules means changing or deleting a parent row does not
					// cascade to these link rows.
					dr.ChildKeyConstraint.UpdateRule = Rule.None;
					dr.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if (table.DataSet.Relations["ListCP_Goal*RelCP_CarePlan_CP_Goal.CP_GoalUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ListCP_Goal"))
				{
					dr = table.DataSet.Relations.Add(
						"ListCP_Goal*RelCP_CarePlan_CP_Goal.CP_GoalUid",
						table.DataSet.Tables["ListCP_Goal"].Columns["CP_GoalUid"],
						table.DataSet.Tables["RelCP_CarePlan_CP_Goal"].Columns["CP_GoalUid"]);
					dr.ChildKeyConstraint.UpdateRule = Rule.None;
					dr.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
		}
        #endregion
        #endregion

        #region HasColumn, IsRequired, IsHidden, IsLargeProperty, GetPropertyMaxSize, GetPropertyScale, GetPropertyPrecision, GetPropertyDateTimeBehavior, GetPropertyTypeName, GetPropertyType, GetPropertyRelationInfo, GetXmlPropertyRootName
		/// <summary>
		/// Linear, case-sensitive scan; "CP_GoalUid" gives true while "cp_goaluid" gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region IsRequired
		/// <summary>
		/// LastModifiedByUid is the only column that is not required; unknown names also give
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelCP_CarePlan_CP_GoalUid":
					return true;
				case "CP_CarePlanUid":
					return true;
				case "CP_GoalUid":
					return true;
				case "LastModifiedDate":
					return true;

				default:
					return false;
			}
		}
		#endregion

		#region IsHidden
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{

				default:
					return false;
			}
		}
		#endregion

		#region IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{

				default:
					return false;
			}
		}
		#endregion

		#region GetPropertyMaxSize
		/// <summary>
		/// Only LastModifiedDate has a size, 10; all other names, unknown ones included, get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return 10;

				default:
				return -1;
			}
		}
        #endregion

        #region GetPropertyScale
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                default:
                    return -1;
            }
        }
        #endregion

        #region GetPropertyPrecision
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {

                default:
                    return -1;
            }
        }
        #endregion

        #region GetPropertyDateTimeBehavior
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {

                default:
                    return DateTimeBehavior.None;
            }
        }
        #endregion

        #region GetPropertyTypeName
        /// <summary>
        /// Unlike most lookups here, an unknown name throws instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelCP_CarePlan_CP_GoalUid":
					return "UNIQUEIDENTIFIER";
				case "CP_CarePlanUid":
					return "UNIQUEIDENTIFIER";
				case "CP_GoalUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "NCHAR";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
        }
        #endregion

        #region GetPropertyType
        public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelCP_CarePlan_CP_GoalUid":
					return typeof(System.Guid);
				case "CP_CarePlanUid":
					return typeof(System.Guid);
				case "CP_GoalUid":
					return typeof(System.Guid);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(string);

				default:
					// Unknown names are passed to the base map rather than rejected.
					return base.GetPropertyType(propName);
			}
		}
		#endregion

		#region GetPropertyRelationInfo
		/// <summary>
		/// Only the two foreign-key columns have relation info, built anew on each call with the
		/// same arguments as in GetRelationInfos; any other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "CP_CarePlanUid":
					return new RelationInfo(Factory, typeof(ListCP_CarePlan), typeof(RelCP_CarePlan_CP_Goal), "CP_CarePlanUid", "CP_CarePlanUid");
				case "CP_GoalUid":
					return new RelationInfo(Factory, typeof(ListCP_Goal), typeof(RelCP_CarePlan_CP_Goal), "CP_GoalUid", "CP_GoalUid");

				default:
					return null;
			}
		}
		#endregion

		#region GetXmlPropertyRootName
		/// <summary>
		/// Throws for every name, including the names in Attributes.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
        #endregion
    }
}
