/*
 * Describes the BatchProcessDetail table to the Neo entity framework: key, column and attribute
 * names, two relations, per-column SQL and CLR types, nullability and date handling. The framework
 * reads the static arrays through the overridden properties and asks the per-property methods by
 * name. WriteBasicSchema builds the in-memory DataTable, and WriteRelations links it to
 * neighbouring tables only once those tables are in the same DataSet. New objects get their key
 * from a fresh Guid. Adding a column means updating the arrays, WriteBasicSchema and every name
 * switch together, or lookups for the new name fall to the defaults or throw.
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



namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Config/Meta Data for class/object BatchProcessDetail which represents the BatchProcessDetail table.
	/// </summary>
	[ExcludeFromCodeCoverage]	
	public class BatchProcessDetailMap : EntityMap {

		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "BatchProcessDetailUid" };
		/// <summary>
		/// List of column names for the columns in the BatchProcessDetail table.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"BatchProcessDetailUid",     // column 0
			"Selected",     // column 1
			"BatchProcessUid",     // column 2
			"IntermediateXml",     // column 3
			"DetailXml",     // column 4
			"ExportXml",     // column 5
			"Error",     // column 6
			"Uid",     // column 7
			"Uid2",     // column 8
			"LastModifiedByUid",     // column 9
			"LastModifiedDate"  // column 10
		};

		/// <summary>
		/// Holds the same names in the same order as columns, so each property name equals its
		/// column name in this map.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"BatchProcessDetailUid",   // attribute 0
			"Selected",   // attribute 1
			"BatchProcessUid",   // attribute 2
			"IntermediateXml",   // attribute 3
			"DetailXml",   // attribute 4
			"ExportXml",   // attribute 5
			"Error",   // attribute 6
			"Uid",   // attribute 7
			"Uid2",   // attribute 8
			"LastModifiedByUid",   // attribute 9
			"LastModifiedDate"   // attribute 10
		};

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"BatchProcess",
			"RelBatchProcessDetailActionSummaryBatchProcessDetail"
		};

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index is
		/// declared beyond the key.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {
		};
		/// <summary>
		/// Static and never filled here, so every instance shares one empty dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Paired with a null ClassMapColumn, so no subclass is chosen from a column value.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null; // not required


		#region Interface overrides
		/// <summary>Creates an IEntityObjectList of type BatchProcessDetailList.</summary>
		/// <param name="list">The list of BatchProcessDetail instances you wish to add initially</param>
		/// <returns>The newly constructed BatchProcessDetailList</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null list yields an empty list rather than an error; otherwise every given object
			// is added through the EntityObjectCollection view of the list.
			EntityObjectList<BatchProcessDetail> b = new EntityObjectList<BatchProcessDetail>();
			if (list != null) ((EntityObjectCollection<BatchProcessDetail>)b).AddRange(list);
			return b;
		}
		/// <summary>A Type object of the BatchProcessDetail class.</summary>
		public override System.Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.BatchProcessDetail); } }
		/// <summary>A Type object of the BatchProcessDetailList class.</summary>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.BatchProcessDetail>); } }
		/// <summary>Retrieves the name of the associated database table.</summary>
		public override string TableName { get { return "BatchProcessDetail"; } }
		/// <summary>List of column names that are part of the primary key.</summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>List of column names for the columns in the BatchProcessDetail table.</summary>
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// These getters hand out the static arrays themselves, not copies.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>Returns whether the config describes a View.</summary>
		public override bool IsView { get { return false; } }
		/// <summary>Returns whether the config describes a UDF View.</summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>Returns whether the object uses a custom update command</summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// With all three Custom flags false, the framework builds its own update, insert and
		/// delete commands.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Empty suffix: the table name is used as is.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>Returns the name of the ClassMap column (else null)</summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// GetUniqueIndexColumns returns null even for names in UniqueIndexes, which is empty
		/// anyway.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }


		/// <summary>
		/// Capacity 2 matches the two relation entries; each call builds new RelationInfo objects.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary info = new System.Collections.Hashtable(2);
			// BatchProcess is the parent and this table the child, joined on BatchProcessUid, with
			// no update or delete rule given.
			info.Add("BatchProcess", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.BatchProcess), typeof(cyviRix.Prm.BusinessObject.BatchProcessDetail), "BatchProcessUid", "BatchProcessUid"));
			// Here this table is the parent; the delete rule Cascade removes the summary rows of a
			// deleted detail, while key updates are not propagated.
			info.Add("RelBatchProcessDetailActionSummaryBatchProcessDetail", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.BatchProcessDetail), typeof(cyviRix.Prm.BusinessObject.RelBatchProcessDetailActionSummary), "BatchProcessDetailUid", "BatchProcessDetailUid", Rule.None, Rule.Cascade));
			return info;
		}

		/// <summary>
		/// Each created object gets a new Guid as its BatchProcessDetailUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("BatchProcessDetailUid", typeof(Guid));
			// Marked unique first; the key itself is set only after every column exists.
			col.Unique = true;
			// Primary Key column will be set later
			col = table.Columns.Add("Selected", typeof(bool));
			col = table.Columns.Add("BatchProcessUid", typeof(Guid));
			// The columns given AllowDBNull here are exactly those that IsRequired reports as
			// optional.
			col = table.Columns.Add("IntermediateXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DetailXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExportXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Error", typeof(string));
			col.AllowDBNull = true;
			// Uid is required while Uid2 is optional; IsRequired agrees.
			col = table.Columns.Add("Uid", typeof(Guid));
			col = table.Columns.Add("Uid2", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Set last, once the key column and all others are in place.
			table.PrimaryKey = new DataColumn[] {table.Columns["BatchProcessDetailUid"]};
		}

		/// <summary>
		/// Each relation is added only if its name is not yet in the DataSet and the other table is
		/// already loaded, so calling this again, or before the other table exists, adds nothing
		/// twice.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			if ((null == table.DataSet.Relations["BatchProcess*BatchProcessDetail.BatchProcessUid"])
				&& table.DataSet.Tables.Contains("BatchProcess")) {
				relation = table.DataSet.Relations.Add("BatchProcess*BatchProcessDetail.BatchProcessUid",
					  table.DataSet.Tables["BatchProcess"].Columns["BatchProcessUid"], //parent
					  table.DataSet.Tables["BatchProcessDetail"].Columns["BatchProcessUid"]); //child
				// Key changes on BatchProcess are not pushed to detail rows, but deleting a
				// BatchProcess row deletes its detail rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same guard for the relation where this table is the parent; names follow the form
			// Parent*Child.Column.
			if ((null == table.DataSet.Relations["BatchProcessDetail*RelBatchProcessDetailActionSummary.BatchProcessDetailUid"])
				&& table.DataSet.Tables.Contains("RelBatchProcessDetailActionSummary")) {
				relation = table.DataSet.Relations.Add("BatchProcessDetail*RelBatchProcessDetailActionSummary.BatchProcessDetailUid",
					  table.DataSet.Tables["BatchProcessDetail"].Columns["BatchProcessDetailUid"], //parent
					  table.DataSet.Tables["RelBatchProcessDetailActionSummary"].Columns["BatchProcessDetailUid"]); //child
				// Deleting a detail row in the DataSet also deletes its
				// RelBatchProcessDetailActionSummary rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the column names; "selected" would return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string name in columns) {
				if (name == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Any name not listed, including unknown or misspelled ones, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				default: return false;
				case "BatchProcessDetailUid": return true;
				case "Selected": return true;
				case "BatchProcessUid": return true;
				case "Uid": return true;
				case "LastModifiedDate": return true;
			}
		}
		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch(propName) {
				default: return false;
			}
		}
		/// <summary>
		/// No property is large; consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default: return false;
			}
		}
		/// <summary>
		/// Returns -1 for every name, known or not.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name, known or not.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name, known or not.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				// Only LastModifiedDate is treated as UTC; all other properties, date or not, get
				// None.
				case "LastModifiedDate": return DateTimeBehavior.Utc; 
				default : return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "BatchProcessDetailUid": return "UNIQUEIDENTIFIER";
				case "Selected": return "BIT";
				case "BatchProcessUid": return "UNIQUEIDENTIFIER";
				case "IntermediateXml": return "XML";
				case "DetailXml": return "XML";
				case "ExportXml": return "XML";
				// Error is stored as TEXT, while the three Xml columns use the XML type.
				case "Error": return "TEXT";
				case "Uid": return "UNIQUEIDENTIFIER";
				case "Uid2": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// Unlike GetPropertyType, an unknown name here throws instead of deferring to the base
			// class.
			throw new ApplicationException("Unable to find property "+ propName);
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "BatchProcessDetailUid": return typeof(Guid);
				case "Selected": return typeof(bool);
				case "BatchProcessUid": return typeof(Guid);
				case "IntermediateXml": return typeof(string);
				case "DetailXml": return typeof(string);
				case "ExportXml": return typeof(string);
				case "Error": return typeof(string);
				case "Uid": return typeof(Guid);
				case "Uid2": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				// Unknown names are passed to the base map rather than rejected.
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only BatchProcessUid is a foreign-key property; its RelationInfo has the same arguments
		/// as the BatchProcess entry in GetRelationInfos, and a new one is built per call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "BatchProcessUid": return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.BatchProcess), typeof(cyviRix.Prm.BusinessObject.BatchProcessDetail), "BatchProcessUid", "BatchProcessUid");
				default : return null;
			}
		}
		/// <summary>
		/// No XML root names are defined, so every call throws, including for IntermediateXml,
		/// DetailXml and ExportXml.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default: break;
			}
			throw new ApplicationException("Unable to find property "+ propName);
		}
		#endregion
	}

}
