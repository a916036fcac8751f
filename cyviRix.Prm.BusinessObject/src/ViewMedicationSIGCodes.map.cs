using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Database;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Table to Class mapping scheme for ViewMedicationSIGCodes.
	/// </summary>
	public class ViewMedicationSIGCodesMap : EntityMap {
		/// <summary>
		/// GetRelationInfos
		/// </summary>
		/// <returns>IDictionary</returns>
		protected override IDictionary GetRelationInfos( ) {
			// Holds the one relation to MedicationSIG; the key "MedicationSIG" must match the
			// relations array and the AddRelation call in the base constructor.
			IDictionary result = new Hashtable(1);
			result.Add("MedicationSIG", new RelationInfo(Factory, typeof(MedicationSIG), typeof(ViewMedicationSIGCodes), "MedicationSIGUid", "MedicationSIGUid") );
			return result;
		}

		/// <summary>
		/// WriteBasicSchema
		/// </summary>
		/// <param name="table">DataTable</param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn newColumn;
			// MedicationSIGUid is both the primary key and the join column to MedicationSIG.
			newColumn = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
			newColumn.Unique = true;
			// medid and PotencyUnitCode keep the default AllowDBNull of true here, although
			// IsRequired marks them as mandatory.
			newColumn = table.Columns.Add("medid", typeof(System.Int32));
			newColumn = table.Columns.Add("mnid", typeof(System.Int32));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("RxNormCode", typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("pmid", typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ndc", typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("PotencyUnitCode", typeof(System.String));
			table.PrimaryKey = new DataColumn[] { table.Columns["MedicationSIGUid"] };
		}

		/// <summary>
		/// WriteRelations 
		/// Creates child/parent relation mapping to separate tables
		/// if the relationship exists.
		/// </summary>
		/// <param name="table">DataTable</param>
		protected override void WriteRelations(DataTable table) {
			// The relation name is checked first because the DataSet shares relations across
			// tables; adding the same name twice throws. It is skipped when the MedicationSIG
			// table is not loaded.
			if(table.DataSet.Relations["MedicationSIG*ViewMedicationSIGCodes.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("MedicationSIG")) {
				DataRelation relation = table.DataSet.Relations.Add("MedicationSIG*ViewMedicationSIGCodes.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["ViewMedicationSIGCodes"].Columns["MedicationSIGUid"]);
				// Rule.None stops updates or deletes on the parent MedicationSIG row from
				// cascading into these view rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#region *** Column/Attribute Info ***
		private static readonly string[] pkcolumns = {"MedicationSIGUid"};

		private static readonly string[] columns = {
													   "MedicationSIGUid",
													   "medid",
													   "mnid",
													   "RxNormCode",
													   "pmid",
													   "ndc",
													   "PotencyUnitCode"
												   };

		private static readonly string[] attributes = {
														   "MedicationSIGUid",
														   "medid",
														   "mnid",
														   "RxNormCode",
														   "pmid",
														   "ndc",
														   "PotencyUnitCode"
													   };

		/// <summary>
		/// Names listed here must match the keys returned by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {
														 "MedicationSIG"
													 };

		private static readonly string[] uniqueindexes = {
														 };

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override Type ObjectType { get { return typeof(ViewMedicationSIGCodes); } }
		public override string TableName { get { return "ViewMedicationSIGCodes"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override bool IsView { get { return true; } }
		#endregion

		/// <summary>
		/// Does this entity contain the specified column?
		/// </summary>
		/// <returns>true/false</returns>
		public override bool HasColumn(string propName) {
			// Case-sensitive match; the lowercase column names such as "medid" and "ndc" must be
			// passed exactly as written.
			foreach(string s in columns)
				if(s == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Is the specified property required to not be null 
		/// before saving? 
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns>true/false</returns>
		public override bool IsRequired(string propName) {
			// true if the db table record does not allow null values, false otherwise
			switch(propName) {
				// The three required names must match the columns that IsComplete checks.
				case "MedicationSIGUid": return true;
				case "medid": return true;
				case "PotencyUnitCode": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns the maximum allowable size of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property for which the maximum
		/// size should be returned.</param>
		/// <returns>the maximum allowable size (in bytes), or -1
		/// if unlimited.</returns>
		public override int GetPropertyMaxSize(string propName) {			
			switch(propName) {
				// Lengths cap the VARCHAR code columns, for example an ndc value may hold at most
				// 13 characters.
				case "RxNormCode": return 15;
				case "pmid": return 20;
				case "ndc": return 13;
				case "PotencyUnitCode": return 50;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the type name of the specified property. This
		/// is the type as found in the database.
		/// </summary>
		/// <param name="propName">The name of the property type to
		/// be returned.</param>
		/// <returns>A string indicating the database type found in the schema
		/// definition.</returns>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "MedicationSIGUid": return "UNIQUEIDENTIFIER";
				case "medid": return "INTEGER";
				case "mnid": return "INTEGER";
				case "RxNormCode": return "VARCHAR";
				case "pmid": return "VARCHAR";
				case "ndc": return "VARCHAR";
				case "PotencyUnitCode": return "VARCHAR";
				// Unknown names throw here, unlike GetPropertyType, which falls back to the base
				// class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// GetPropertyType
		/// </summary>
		/// <param name="propName">Extension property name.</param>
		/// <returns>The type of extension property.</returns>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "MedicationSIGUid": return typeof(System.Guid);
				case "medid": return typeof(System.Int32);
				case "mnid": return typeof(System.Int32);
				case "RxNormCode": return typeof(System.String);
				case "pmid": return typeof(System.String);
				case "ndc": return typeof(System.String);
				case "PotencyUnitCode": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the RelationInfo for the specified property.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>RelationInfo</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Only the join column resolves to a relation; every other property returns null.
			if(propName == "MedicationSIGUid")
				return new RelationInfo(Factory, typeof(MedicationSIG), typeof(ViewMedicationSIGCodes), "MedicationSIGUid", "MedicationSIGUid");

			return null;
		}
	}

}
