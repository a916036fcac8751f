/*
 * Describes the ScheduleEPCS table to the entity framework: its columns, their CLR and SQL types,
 * sizes, nullability, key and unique index. Generic code can then build a typed DataTable and
 * check properties without knowing this entity. Every per-property method switches on the exact,
 * case-sensitive column name. A new column therefore has to be added to the columns and attributes
 * arrays, WriteBasicSchema, GetPropertyType and GetPropertyTypeName together. The map has no
 * relations, subclass maps or large properties, and every array it returns is a static shared by
 * all instances.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {

	#region ScheduleEPCSMap
	/// <summary>
	/// Entity ScheduleEPCS
	///  *
	///  <field name="IX_ScheduleEPCS_MedStatePharmacy">
	///     medid
	///     PrescriberStateCode
	///     PharmacyID
	///  </field>
	///  
    ///
	/// </summary>

	#region Class Map

	[ExcludeFromCodeCoverage]
	public class ScheduleEPCSMap : EntityMap
	{

		/// <summary>
		/// The key is a single Guid column; new objects get their value from the initializer
		/// returned by GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = {"ScheduleEPCSUid"};

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null input gives an empty typed list instead of an exception.
			EntityObjectList<ScheduleEPCS> eoList = new EntityObjectList<ScheduleEPCS>();
			if (list != null) eoList.AddRange(list);
			return eoList;
		}
		

		#region Schema Properties


		public override Type ObjectType { get { return typeof(ScheduleEPCS); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ScheduleEPCS>); } }
		public override string TableName { get { return "ScheduleEPCS"; } }
		 
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		private static readonly string[] columns = {"ScheduleEPCSUid", "medid", "PrescriberStateCode", "PharmacyID", "Schedule", "DEASchedule", "PharmacyNoteMinLength", "PharmacyNotePrefix", "PharmacyNoteDescription", "DrugName", "LastModifiedDate"};
		public override string[] Columns { get { return columns; } } 
		/// <summary>
		/// Holds the same eleven names in the same order as columns, so property names and column
		/// names are identical for this entity.
		/// </summary>
		private static readonly string[] attributes = {"ScheduleEPCSUid", "medid", "PrescriberStateCode", "PharmacyID", "Schedule", "DEASchedule", "PharmacyNoteMinLength", "PharmacyNotePrefix", "PharmacyNoteDescription", "DrugName", "LastModifiedDate"};
		public override string[] Attributes { get { return attributes; } } 
		private static readonly string[] relations = {  };
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// Declares one unique index; GetUniqueIndexColumns maps its name to the three columns that
		/// together identify a row.
		/// </summary>
		private static readonly string[] uniqueindexes = { "IX_ScheduleEPCS_MedStatePharmacy" };
		private static readonly string[] largeProperties = { };
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Static and empty; any entry added through ExtendedProperties would be seen by every
		/// ScheduleEPCSMap instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { 
			get { 
				return null;
			}
		}
		public override string[] UniqueIndexes
		{ 
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name other than the one declared index, so callers must handle
		/// null. Example: "IX_ScheduleEPCS_MedStatePharmacy" gives medid, PrescriberStateCode and
		/// PharmacyID, while "medid" gives null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			switch(uniqueIndex)
			{
				case "IX_ScheduleEPCS_MedStatePharmacy":
					return new string[]{ "medid", "PrescriberStateCode", "PharmacyID" };
				default:
					return null;
			}
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion



		#region Relation Info

		/// <summary>
		/// Empty, matching the empty relations array and GetPropertyRelationInfo returning null for
		/// every name.
		/// </summary>
		protected override IDictionary GetRelationInfos() { 
			Hashtable relations = new Hashtable(0);
			return relations;
		}
		#endregion

		#endregion

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}


		#region Schema Methods
	
		protected override void WriteBasicSchema(DataTable table) {
			// Setting table.PrimaryKey below also makes this column unique and non-null in the
			// DataTable.
			DataColumn col = table.Columns.Add("ScheduleEPCSUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("medid", typeof(System.Int32));
			col = table.Columns.Add("PrescriberStateCode", typeof(System.String));
			col = table.Columns.Add("PharmacyID", typeof(System.String));
			col = table.Columns.Add("Schedule", typeof(System.Int16));
			col = table.Columns.Add("DEASchedule", typeof(System.Int16));
			col = table.Columns.Add("PharmacyNoteMinLength", typeof(System.Int16));
			// The four columns marked nullable here are exactly the ones IsRequired reports as
			// optional, so keep the two in step.
			col.AllowDBNull = (true);
			col = table.Columns.Add("PharmacyNotePrefix", typeof(System.String));
			col.AllowDBNull = (true);
			col = table.Columns.Add("PharmacyNoteDescription", typeof(System.String));
			col.AllowDBNull = (true);
			col = table.Columns.Add("DrugName", typeof(System.String));
			col.AllowDBNull = (true);
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			DataColumn[] PrimaryKeyColumns = new DataColumn[1];
			PrimaryKeyColumns[0] = table.Columns["ScheduleEPCSUid"];
			table.PrimaryKey = PrimaryKeyColumns;
		}

		public override bool HasColumn(string propName) {
			// Does a linear, case-sensitive scan over the eleven names; null or a differently
			// cased name returns false.
			foreach (var name in columns) {
				if (name == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The required columns are the key, the three unique-index columns, both schedule fields
		/// and LastModifiedDate. Any other name, including an unknown one, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName)
			{
				case "ScheduleEPCSUid":
					return true;
				case "medid":
					return true;
				case "PrescriberStateCode":
					return true;
				case "PharmacyID":
					return true;
				case "Schedule":
					return true;
				case "DEASchedule":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName)
			{
				default:
					return false;
			}
		}


		public override bool IsLargeProperty(string propName) {
			switch (propName)
			{	//disable warning about unreachable code
#pragma warning disable
				
				default:
#pragma warning restore
					return false;
			}
		}

		/// <summary>
		/// Lengths apply only to the VARCHAR columns; -1 means no length, as for medid or the Guid
		/// key.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName)
			{
				case "PrescriberStateCode":
					return 3;
				case "PharmacyID":
					return 64;
				case "PharmacyNotePrefix":
					return 40;
				case "PharmacyNoteDescription":
					return 100;
				case "DrugName":
					return 200;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gives -1 for every name, since no column here is a decimal type.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision is in decimal digits: 10 covers the INTEGER range, and 3 covers TINYINT values
		/// up to 255, which also fit the Int16 CLR type used for these columns. Other columns
		/// return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName)
			{
				case "medid":
					return 10;
				case "Schedule":
					return 3;
				case "DEASchedule":
					return 3;
				case "PharmacyNoteMinLength":
					return 3;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, including an unknown one,
		/// gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName)
			{
				case "ScheduleEPCSUid":
					return "UNIQUEIDENTIFIER";
				case "medid":
					return "INTEGER";
				case "PrescriberStateCode":
					return "VARCHAR";
				case "PharmacyID":
					return "VARCHAR";
				case "Schedule":
					return "TINYINT";
				case "DEASchedule":
					return "TINYINT";
				case "PharmacyNoteMinLength":
					return "TINYINT";
				case "PharmacyNotePrefix":
					return "VARCHAR";
				case "PharmacyNoteDescription":
					return "VARCHAR";
				case "DrugName":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Must agree with the DataColumn types in WriteBasicSchema; for example, the TINYINT
		/// columns map to Int16, not Byte.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName)
			{
				case "ScheduleEPCSUid":
					return typeof(System.Guid);
				case "medid":
					return typeof(System.Int32);
				case "PrescriberStateCode":
					return typeof(System.String);
				case "PharmacyID":
					return typeof(System.String);
				case "Schedule":
					return typeof(System.Int16);
				case "DEASchedule":
					return typeof(System.Int16);
				case "PharmacyNoteMinLength":
					return typeof(System.Int16);
				case "PharmacyNotePrefix":
					return typeof(System.String);
				case "PharmacyNoteDescription":
					return typeof(System.String);
				case "DrugName":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// Has no cases, so every name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
	#endregion
}
