/*
 * Describes the ListPlanNode table to the mapping framework. It gives the key and column names,
 * the relations and per-property metadata such as required flags, string sizes, precision, SQL and
 * CLR types, and date handling. It also builds the DataTable schema and adds DataRelations to the
 * owning DataSet. The static arrays are shared by every instance and returned directly by the
 * properties, so the framework reads the same arrays each time. WriteRelations looks up columns by
 * name in this table and the related tables, so it relies on those columns already existing in the
 * DataSet.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	#region ListPlanNodeMap

	[ExcludeFromCodeCoverage]
	public class ListPlanNodeMap : EntityMap {

		/// <summary>
		/// A single Guid key column, filled for new rows by the initializer from GetPkInitializer.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {"PlanNodeUid"};
		/// <summary>
		/// Holds the same names in the same order as attributes and as the columns added in
		/// WriteBasicSchema. HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[] {"PlanNodeUid", "ExternalID", "Inactive", "Name", "NaturalLanguage", "Conjunctor", "ExcludeFromReport", "UserDefined", "Notes", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "FindTableUid", "FindUid", "SubFindTableUid", "AllowsBilaterality"};
		static readonly string[] attributes = new string[] {"PlanNodeUid", "ExternalID", "Inactive", "Name", "NaturalLanguage", "Conjunctor", "ExcludeFromReport", "UserDefined", "Notes", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "FindTableUid", "FindUid", "SubFindTableUid", "AllowsBilaterality"};
		/// <summary>
		/// Each name here is also a key in the table built by GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] {"FindTable", "SubFindTable", "RelPlanGroupPlanNodePlanNode"};
		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null class maps together with a null ClassMapColumn mean rows are not split into
		/// subtypes by a column value.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list. Otherwise every item is added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ListPlanNode> newList = new EntityObjectList<ListPlanNode>();
			if (list != null) {
				newList.AddRange(list);
			}
			return newList;
		}

		public override Type ObjectType {
			get {return typeof(ListPlanNode);}
		}

		public override Type ObjectTypeList {
			get {return typeof(EntityObjectList<ListPlanNode>);}
		}

		public override string TableName {
			get {return "ListPlanNode";}
		}

		public override string[] PrimaryKeyColumns {
			get {return pkcolumns;}
		}

		public override string[] Columns {
			get {return columns;}
		}

		public override string[] Attributes {
			get {return attributes;}
		}

		public override string[] Relations {
			get {return relations;}
		}

		public override string[] LargeProperties {
			get {return largeProperties;}
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		public override bool IsView {
			get {return false;}
		}

		public override bool IsUDFView {
			get {return false;}
		}

		public override bool CustomUpdateCommand {
			get {return false;}
		}

		public override bool CustomInsertCommand {
			get {return false;}
		}

		public override bool CustomDeleteCommand {
			get {return false;}
		}

		public override string DatabaseSuffix {
			get {return "";}
		}

		public override string ClassMapColumn {
			get {return null;}
		}

		public override string[] UniqueIndexes {
			get {return uniqueindexes;}
		}

		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns (string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {return extendedProperties;}
		}

		/// <summary>
		/// Capacity 3 matches the three entries. In each RelationInfo, the type and column that
		/// come first are the parent side, as the matching DataRelations in WriteRelations show.
		/// Here ListPlanNode is the child of ListFindTable and SubFindTable, and the parent of
		/// RelPlanGroupPlanNode with cascading delete.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary hash = new Hashtable(3);
			hash.Add("FindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(ListPlanNode), "FindTableUid", "FindTableUid"));
			hash.Add("SubFindTable", new RelationInfo(Factory, typeof(SubFindTable), typeof(ListPlanNode), "SubFindTableUid", "SubFindTableUid"));
			hash.Add("RelPlanGroupPlanNodePlanNode", new RelationInfo(Factory, typeof(ListPlanNode), typeof(RelPlanGroupPlanNode), "PlanNodeUid", "PlanNodeUid", Rule.None, Rule.Cascade));
			return hash;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn allows DBNull by default, so the explicit AllowDBNull settings add nothing.
		/// Required fields are reported by IsRequired rather than enforced by this schema, apart
		/// from the key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col = null;
			col = table.Columns.Add("PlanNodeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("NaturalLanguage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Conjunctor", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExcludeFromReport", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("FindTableUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FindUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SubFindTableUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AllowsBilaterality", typeof(bool));
			// Set last, after every column exists. Making PlanNodeUid the primary key also makes
			// that column unique and non-null in the DataTable.
			table.PrimaryKey = new DataColumn[] {table.Columns["PlanNodeUid"]};
		}

		/// <summary>
		/// Each relation is added only when none with its name exists and the other table is
		/// already in the DataSet. Names follow the pattern Parent*Child.Column. With the cascade
		/// delete rule, deleting a ListPlanNode row in the DataSet also deletes its
		/// RelPlanGroupPlanNode rows.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation dr;
			if(table.DataSet.Relations["ListFindTable*ListPlanNode.FindTableUid"] == null && table.DataSet.Tables.Contains("ListFindTable")) {
				dr = table.DataSet.Relations.Add("ListFindTable*ListPlanNode.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ListPlanNode"].Columns["FindTableUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["SubFindTable*ListPlanNode.SubFindTableUid"] == null && table.DataSet.Tables.Contains("SubFindTable")) {
				dr = table.DataSet.Relations.Add("SubFindTable*ListPlanNode.SubFindTableUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["ListPlanNode"].Columns["SubFindTableUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPlanNode*RelPlanGroupPlanNode.PlanNodeUid"] == null && table.DataSet.Tables.Contains("RelPlanGroupPlanNode")) {
				dr = table.DataSet.Relations.Add("ListPlanNode*RelPlanGroupPlanNode.PlanNodeUid", table.DataSet.Tables["ListPlanNode"].Columns["PlanNodeUid"], table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["PlanNodeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			return;
		}

		/// <summary>
		/// Linear, case-sensitive scan of the column names. For example, "Name" returns true, while
		/// "name" and the relation name "FindTable" return false.
		/// </summary>
		override public bool HasColumn(string propName) {
			foreach(string name in columns) {
				if(name == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Lists the columns that must hold a value. ExternalID, NaturalLanguage, Conjunctor,
		/// Notes, LastModifiedByUid and the three foreign-key-style Guid columns are optional.
		/// </summary>
		override public bool IsRequired(string  propName) {
			switch(propName) {
				case "PlanNodeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "ExcludeFromReport":
					return true;
				case "UserDefined":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
				case "AllowsBilaterality":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Reports no property as hidden, whatever the name.
		/// </summary>
		override public bool IsHidden(string propName) {
			switch(propName) {
				default:
					return false;
			}
		}

		/// <summary>
		/// Reports no property as large, matching the empty largeProperties array.
		/// </summary>
		override public bool IsLargeProperty(string propName) {
			switch(propName) {
				default:
					return  false;
			}
		}

		/// <summary>
		/// Maximum string lengths for the VARCHAR columns. The -1 returned for every other name,
		/// Notes included, means no size is given.
		/// </summary>
		override public int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID":
					return   25;
				case "Name":
					return   100;
				case "NaturalLanguage":
					return   100;
				case "Conjunctor":
					return   100;
				default:
					return  -1;
			}
		}

		override public int GetPropertyScale(string propName) {
			switch(propName) {
				default:
					return  -1;
			}
		} 

		/// <summary>
		/// The precision values line up with the SQL types: 3 for the TINYINT UserDefined and 10
		/// for the INTEGER DisplayOrder. Every other name gives -1.
		/// </summary>
		override public int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "UserDefined":
					return   3;
				case "DisplayOrder":
					return   10;
				default:
					return  -1;
			}
		} 

		/// <summary>
		/// LastModifiedDate is the only property marked as UTC.
		/// </summary>
		override public DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		} 

		/// <summary>
		/// SQL type names per column. An unknown name throws ApplicationException, whereas
		/// GetPropertyType hands unknown names to the base class.
		/// </summary>
		override public string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "PlanNodeUid":
					return "UNIQUEIDENTIFIER"; 
				case "ExternalID":
					return "VARCHAR"; 
				case "Inactive":
					return "BIT"; 
				case "Name":
					return "VARCHAR"; 
				case "NaturalLanguage":
					return "VARCHAR"; 
				case "Conjunctor":
					return "VARCHAR"; 
				case "ExcludeFromReport":
					return "BIT"; 
				case "UserDefined":
					return "TINYINT"; 
				case "Notes":
					return "TEXT"; 
				case "DisplayOrder":
					return "INTEGER"; 
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastModifiedDate":
					return "DATETIME"; 
				case "FindTableUid":
					return "UNIQUEIDENTIFIER"; 
				case "FindUid":
					return "UNIQUEIDENTIFIER"; 
				case "SubFindTableUid":
					return "UNIQUEIDENTIFIER"; 
				case "AllowsBilaterality":
					return "BIT"; 
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types per column. The TINYINT UserDefined column maps to Int16.
		/// </summary>
		override public Type GetPropertyType(string propName) {
			switch(propName) {
				case "PlanNodeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "Name":
					return typeof(String);
				case "NaturalLanguage":
					return typeof(String);
				case "Conjunctor":
					return typeof(String);
				case "ExcludeFromReport":
					return typeof(Boolean);
				case "UserDefined":
					return typeof(Int16);
				case "Notes":
					return typeof(String);
				case "DisplayOrder":
					return typeof(Int32);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "FindTableUid":
					return typeof(Guid);
				case "FindUid":
					return typeof(Guid);
				case "SubFindTableUid":
					return typeof(Guid);
				case "AllowsBilaterality":
					return typeof(Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only FindTableUid and SubFindTableUid give relation info, built the same way as in
		/// GetRelationInfos. Every other name, FindUid included, gets null.
		/// </summary>
		override public RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "FindTableUid":
					return new RelationInfo(Factory, typeof(ListFindTable), typeof(ListPlanNode), "FindTableUid", "FindTableUid");
				case "SubFindTableUid":
					return new RelationInfo(Factory, typeof(SubFindTable), typeof(ListPlanNode), "SubFindTableUid", "SubFindTableUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every property name, since no XML root names are
		/// defined.
		/// </summary>
		override public string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}

	#endregion
}
