/*
 * Describes the WaitingList table to the Neo entity framework: its name, columns, key, unique
 * index, links to two child types, and per-property metadata such as required flags, sizes and SQL
 * types. The static arrays are built once and returned by the overrides as the same shared
 * instances, not copies. WriteBasicSchema builds the DataTable columns and primary key.
 * WriteRelations then links that table to any child tables already in its DataSet, so the table
 * must be in a DataSet first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class WaitingListMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] { "WaitingListUid" };
		/// <summary>
		/// Columns and attributes hold the same seven names in the same order, so each column maps
		/// to a property of the same name.
		/// </summary>
		private static readonly string[] columns = new string[] { "WaitingListUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "WaitingListUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Each name here must match a key that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] { "RelWaitingListWaitingListDetailWaitingList", "ViewFindWaitingListDetailWaitingList" };
		/// <summary>
		/// GetUniqueIndexColumns resolves this index name to its columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { "IX_WaitingList" };
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Stays null, and ClassMapColumn also returns null, so no column selects among mapped
		/// subclasses.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null list still yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<WaitingList>();
			if (list != null) result.AddRange(list);
			return result;
		}
		public override System.Type ObjectType { get { return typeof(WaitingList); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<WaitingList>); } }
		public override string TableName { get { return "WaitingList"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return WaitingListMap.classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Only IX_WaitingList is known, and it covers Name alone; any other name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				case "IX_WaitingList": return new string[] { "Name" };
					default: return null;
			}
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Both relations join WaitingList.WaitingListUid to a child's WaitingListUid, with
		/// Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary htRelations = new Hashtable(2);
			htRelations.Add("RelWaitingListWaitingListDetailWaitingList", new RelationInfo(Factory,
			typeof(WaitingList), typeof( RelWaitingListWaitingListDetail), "WaitingListUid", "WaitingListUid", System.Data.Rule.None,
			System.Data.Rule.None));
			htRelations.Add("ViewFindWaitingListDetailWaitingList", new RelationInfo(Factory,
			typeof(WaitingList), typeof( ViewFindWaitingListDetail), "WaitingListUid", "WaitingListUid", System.Data.Rule.None,
			System.Data.Rule.None));
			return htRelations;
		}
		/// <summary>
		/// Keys come from NewGuidPkInitializer, matching the Guid type of WaitingListUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// ADO.NET columns allow DBNull by default, so the columns not marked here also accept
		/// nulls in the DataTable; IsRequired reports which properties are required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("WaitingListUid", typeof(System.Guid));
			column.Unique = true; // Set column to be Unique
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true; // set column to allow nulls
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true; // set column to allow nulls
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true; // set column to allow nulls

			// create the primary key //
			table.PrimaryKey = new DataColumn[1] {table.Columns["WaitingListUid"]};
		}
		/// <summary>
		/// Relation names follow "Parent*Child.Column". The Contains check lets this run repeatedly
		/// without a duplicate-name error. The child-table check skips any child not yet loaded.
		/// The parent is looked up by the name "WaitingList", not through the table argument.
		/// </summary>
		protected override void WriteRelations (DataTable table)
		{
			DataRelation dataRelation;
			if ((table.DataSet.Relations.Contains("WaitingList*RelWaitingListWaitingListDetail.WaitingListUid") == false)
			    && (table.DataSet.Tables.Contains("RelWaitingListWaitingListDetail")))
			{
				dataRelation = table.DataSet.Relations.Add("WaitingList*RelWaitingListWaitingListDetail.WaitingListUid",
					table.DataSet.Tables["WaitingList"].Columns["WaitingListUid"],
					table.DataSet.Tables["RelWaitingListWaitingListDetail"].Columns["WaitingListUid"]);
				// With Rule.None, a changed or deleted WaitingListUid is not cascaded to child
				// rows.
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations.Contains("WaitingList*ViewFindWaitingListDetail.WaitingListUid") == false)
			    && (table.DataSet.Tables.Contains("ViewFindWaitingListDetail")))
			{
				dataRelation = table.DataSet.Relations.Add("WaitingList*ViewFindWaitingListDetail.WaitingListUid",
					table.DataSet.Tables["WaitingList"].Columns["WaitingListUid"],
					table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["WaitingListUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// The comparison is exact and case-sensitive, so "name" returns false while "Name" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in columns)
			{	
				if(columnName == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Only four properties are required; ExternalID, Notes, LastModifiedByUid and unknown
		/// names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "WaitingListUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		/// <summary>
		/// Every property, known or not, is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
					default: return false;
			}
		}
		/// <summary>
		/// Always false, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
					default: return false;
			}
		}
		/// <summary>
		/// Only the two VARCHAR properties are limited; -1 means no size is given, as for Notes
		/// (TEXT) or the Guid columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{

			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 250;
				default : return -1;
			}
		}
		/// <summary>
		/// No property declares a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{

			switch (propName)
			{
				default : return -1;
			}
		}
		/// <summary>
		/// Precision is likewise -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{

			switch (propName)
			{
				default : return -1;
			}
		}
		/// <summary>
		/// LastModifiedDate gets None; every other name, including non-date and unknown properties,
		/// gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.Local;
			}
		}
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType passes them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "WaitingListUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			 default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Unknown names fall back to the base implementation rather than throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
				case "WaitingListUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// No property carries its own relation, so this always returns null; relations come from
		/// GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
					default: return null;
			}
		}
		/// <summary>
		/// Every name throws, since no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
             throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
