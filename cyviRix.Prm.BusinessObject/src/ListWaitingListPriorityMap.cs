/*
 * Describes how ListWaitingListPriority maps to its table: the nine column names, the single Guid
 * key, and each column's SQL type, size and nullability. It also defines the two links to
 * WaitingListDetail and ViewFindWaitingListDetail, both joined on WaitingListPriorityUid. The
 * static arrays are shared by every map instance and back both the property getters and lookups
 * such as HasColumn. WriteBasicSchema builds the DataTable columns, and WriteRelations adds
 * DataSet relations when the related tables are present. GetRelationInfos supplies the relation
 * metadata that the entity constructor fetches by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListWaitingListPriorityMap : EntityMap
	{

		/// <summary>
		/// A null input yields an empty typed list. Otherwise the items are added through the
		/// EntityObjectCollection cast, which is where AddRange is available.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<ListWaitingListPriority>();
			if (list != null)
				((EntityObjectCollection<ListWaitingListPriority>)entityList).AddRange(list);
			return entityList;
		}
		
		#region EntityInfo members
		public override Type ObjectType { get { return typeof(ListWaitingListPriority); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListWaitingListPriority>); } }
		private static readonly string[] pkcolumns = new string[] { "WaitingListPriorityUid" };
		public override string TableName { get { return "ListWaitingListPriority"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Columns and attributes hold the same nine names in the same order, and HasColumn scans
		/// columns. A new column must therefore be added here as well as to the schema and the type
		/// lookups below.
		/// </summary>
		private static readonly string[] columns = new string[] {"WaitingListPriorityUid","ExternalID","Inactive","Name","Notes","Color","Priority","LastModifiedDate","LastModifiedByUid"};
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = new string[] { "WaitingListPriorityUid", "ExternalID", "Inactive", "Name", "Notes", "Color", "Priority", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// These names must match the keys in GetRelationInfos, because the entity constructor
		/// looks each relation up by this exact string.
		/// </summary>
		private static readonly string[] relations = new string[] {"WaitingListDetailWaitingListPriority","ViewFindWaitingListDetailWaitingListPriority"};
		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override IDictionary<object, Type> ClassMaps
		{
			get {return classMaps;}
		}
		
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Both entries link this table's WaitingListPriorityUid to the same-named column on the
		/// child type. Each uses Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos ()
		{
			IDictionary rels = new Hashtable(2);
			rels.Add("WaitingListDetailWaitingListPriority", new RelationInfo(Factory, typeof(ListWaitingListPriority), typeof(WaitingListDetail), "WaitingListPriorityUid", "WaitingListPriorityUid", Rule.None, Rule.None));
			rels.Add("ViewFindWaitingListDetailWaitingListPriority", new RelationInfo(Factory, typeof(ListWaitingListPriority), typeof(ViewFindWaitingListDetail), "WaitingListPriorityUid", "WaitingListPriorityUid", Rule.None, Rule.None));
			return rels;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema (DataTable table)
		{
			DataColumn dCol;
			// Only the key column is marked unique, and setting PrimaryKey at the end also makes
			// it non-nullable. ExternalID, Notes and LastModifiedByUid are the columns explicitly
			// marked as allowing DBNull.
			dCol = table.Columns.Add("WaitingListPriorityUid", typeof(Guid));
			dCol.Unique = true;
			dCol = table.Columns.Add("ExternalID", typeof(string));
			dCol.AllowDBNull = true;
			dCol = table.Columns.Add("Inactive", typeof(bool));
			dCol = table.Columns.Add("Name", typeof(string));
			dCol = table.Columns.Add("Notes", typeof(string));
			dCol.AllowDBNull = true;
			dCol = table.Columns.Add("Color", typeof(string));
			dCol = table.Columns.Add("Priority", typeof(int));
			dCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			dCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dCol.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["WaitingListPriorityUid"]};
		}

		protected override void WriteRelations (DataTable table)
		{
			DataRelation dRel;
			// Each relation is added only when it does not already exist and the child table is in
			// the DataSet. This way, repeated calls, or a DataSet without the detail tables, do
			// not fail on a duplicate relation name or a missing table.
			if (table.DataSet.Relations["ListWaitingListPriority*WaitingListDetail.WaitingListPriorityUid"] == null && table.DataSet.Tables.Contains("WaitingListDetail"))
			{
				dRel = table.DataSet.Relations.Add("ListWaitingListPriority*WaitingListDetail.WaitingListPriorityUid", table.DataSet.Tables["ListWaitingListPriority"].Columns["WaitingListPriorityUid"], table.DataSet.Tables["WaitingListDetail"].Columns["WaitingListPriorityUid"]);
				// Rule.None on the foreign key constraint means that updating or deleting a
				// priority row does not change the matching detail rows.
				dRel.ChildKeyConstraint.UpdateRule = Rule.None;
				dRel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListWaitingListPriority*ViewFindWaitingListDetail.WaitingListPriorityUid"] == null && table.DataSet.Tables.Contains("ViewFindWaitingListDetail"))
			{
				dRel = table.DataSet.Relations.Add("ListWaitingListPriority*ViewFindWaitingListDetail.WaitingListPriorityUid", table.DataSet.Tables["ListWaitingListPriority"].Columns["WaitingListPriorityUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["WaitingListPriorityUid"]);
				dRel.ChildKeyConstraint.UpdateRule = Rule.None;
				dRel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#region Custom Update/Insert/Delete methods
		
		public override bool HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive, so "name" returns false while "Name"
			// returns true.
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Six properties count as required, LastModifiedDate among them; ExternalID, Notes and
			// LastModifiedByUid are the optional ones.
			if (propName == "WaitingListPriorityUid")
				return true;
			if (propName == "Inactive")
				return true;
			if (propName == "Name")
				return true;
			if (propName == "Color")
				return true;
			if (propName == "Priority")
				return true;
			if (propName == "LastModifiedDate")
				return true;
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Color is limited to 6 characters, the same length as the "000000" default the entity
			// constructor writes. Notes and every other name report -1.
			if (propName == "ExternalID")
				return 25;
			if (propName == "Name")
				return 50;
			if (propName == "Color")
				return 6;
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			 return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "Priority")
				return 10;
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Utc here matches the entity property, which stores LastModifiedDate in universal
			// time and converts it to local time on read. For example, a local value passed to the
			// setter is saved as its UTC equivalent.
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "WaitingListPriorityUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ExternalID")
				return "VARCHAR";
			if (propName == "Inactive")
				return "BIT";
			if (propName == "Name")
				return "VARCHAR";
			if (propName == "Notes")
				return "TEXT";
			if (propName == "Color")
				return "CHAR";
			if (propName == "Priority")
				return "INTEGER";
			if (propName == "LastModifiedDate")
				return "DATETIME";
			if (propName == "LastModifiedByUid")
				return "UNIQUEIDENTIFIER";
			// Unlike GetPropertyType, which falls back to the base map, this method throws
			// ApplicationException for an unknown name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			if (propName == "WaitingListPriorityUid")
				return typeof(Guid);
			if (propName == "ExternalID")
				return typeof(string);
			if (propName == "Inactive")
				return typeof(Boolean);
			if (propName == "Name")
				return typeof(string);
			if (propName == "Notes")
				return typeof(string);
			if (propName == "Color")
				return typeof(string);
			if (propName == "Priority")
				return typeof(int);
			if (propName == "LastModifiedDate")
				return typeof(DateTime);
			if (propName == "LastModifiedByUid")
				return typeof(Guid);
			return base.GetPropertyType (propName);
		}
		
		#endregion Custom Update/Insert/Delete methods

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override RelationInfo GetPropertyRelationInfo (string propName)
		{
			return null;
		}
#endregion EntityInfo members

		#region Custom Xml Support
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, whatever the name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion Custom Xml Support

		public override string DatabaseSuffix { get { return ""; } }

		#region abstract class support Xml Generation SPs

		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so there is no column list to return for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion
	}
}
