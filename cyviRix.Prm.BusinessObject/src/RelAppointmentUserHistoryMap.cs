/*
 * Describes how the RelAppointmentUserHistory entity maps onto its database table: its seven
 * columns, its Guid primary key, and a single relation that joins UserPRM.PersonUid to this
 * table's UserUid. The framework uses this map to build the in-memory DataTable. WriteBasicSchema
 * defines the columns and key, and WriteRelations adds the link to the UserPRM table when that
 * table is in the same DataSet. The per-property methods answer lookups by column name, using the
 * same names as the static arrays. All fields are static, so every instance of the map shares the
 * same arrays and the same extended-property dictionary.
 */
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	#region Class: RelAppointmentUserHistory

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAppointmentUserHistoryMap: Neo.Framework.EntityMap {

		/// <summary>
		/// Wraps the given objects in a typed list. A null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			Neo.Framework.EntityObjectList<RelAppointmentUserHistory> retList = new Neo.Framework.EntityObjectList<RelAppointmentUserHistory>();
			if (list != null)
				retList.AddRange(list);
			return retList;
		}

		public override System.Type ObjectType {
			get { return typeof(RelAppointmentUserHistory); }
		}

		public override System.Type ObjectTypeList {
			get { return typeof(Neo.Framework.EntityObjectList<RelAppointmentUserHistory>); }
		}

		public override string TableName {
			get { return "RelAppointmentUserHistory"; }
		}

		/// <summary>
		/// The single key column here must stay in step with table.PrimaryKey in WriteBasicSchema,
		/// because GetPkInitializer fills that key with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelAppointmentUserHistoryUid"};
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// columns and attributes hold the same seven names in the same order. A column added here
		/// must also be added to WriteBasicSchema, GetPropertyType and GetPropertyTypeName.
		/// Otherwise GetPropertyTypeName throws for it and GetPropertyType falls back to the base
		/// class.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelAppointmentUserHistoryUid","AppointmentUid","UserUid","UserEntryDate","UserExitDate","LastModifiedDate","LastModifiedByUid"};
		public override string[] Columns {
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] {"RelAppointmentUserHistoryUid","AppointmentUid","UserUid","UserEntryDate","UserExitDate","LastModifiedDate","LastModifiedByUid"};
		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// The name "User" must match the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"User"};
		public override string[] Relations {
			get { return relations; }
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// Left null, as is ClassMapColumn, so callers receive null rather than an empty
		/// dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}

		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return @""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		private static readonly string[] uniqueindexes = new string[] {};
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, which agrees with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		/// <summary>
		/// A static field, so anything added to this dictionary is seen by every instance of the
		/// map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Holds a single entry keyed "User", with UserPRM.PersonUid as the parent side and UserUid
		/// as the child. GetPropertyRelationInfo("UserUid") builds the same pairing.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary nameinfos = new System.Collections.Hashtable(1);
			nameinfos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(RelAppointmentUserHistory), "PersonUid", "UserUid"));
			return nameinfos;
		}
		
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn allows DBNull by default, so this schema does not reject nulls in required
		/// columns. That check is left to IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			System.Data.DataColumn c;
			
			c = table.Columns.Add(@"RelAppointmentUserHistoryUid", typeof(System.Guid));
			// Marks the key column unique on its own, in addition to the PrimaryKey set at the
			// end.
			c.Unique = true;
			c = table.Columns.Add(@"AppointmentUid", typeof(System.Guid));
			c = table.Columns.Add(@"UserUid", typeof(System.Guid));
			c = table.Columns.Add(@"UserEntryDate", typeof(System.DateTime));
			c = table.Columns.Add(@"UserExitDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[@"RelAppointmentUserHistoryUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table) {
			// The check on the relation name lets this method run more than once without adding
			// the relation twice. Nothing is added until a UserPRM table exists in the DataSet.
			if (table.DataSet.Relations[@"UserPRM*RelAppointmentUserHistory.UserUid"] == null) {
				if(table.DataSet.Tables.Contains(@"UserPRM")) {
					System.Data.DataRelation relation;
					// The table must already belong to a DataSet, and this table is looked up
					// there by its literal name.
					relation = table.DataSet.Relations.Add(@"UserPRM*RelAppointmentUserHistory.UserUid", table.DataSet.Tables[@"UserPRM"].Columns[@"PersonUid"], table.DataSet.Tables[@"RelAppointmentUserHistory"].Columns[@"UserUid"]);
					// With Cascade, changing a UserPRM row's PersonUid rewrites the matching
					// UserUid values here, and deleting that row deletes its history rows.
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				}
			}
		}

		/// <summary>
		/// Compares names with case-sensitive ordinal equality, so "userUid" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			
			foreach(string column in columns) {
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five of the seven columns are required. UserExitDate, LastModifiedByUid and any unknown
		/// name return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			
			switch (propName) {
				case "RelAppointmentUserHistoryUid":
					return true;
				case "AppointmentUid":
					return true;
				case "UserUid":
					return true;
				case "UserEntryDate":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			
			return false;
		}

		public override int GetPropertyMaxSize(string propName) {
			
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			
			return -1;
		}

		public override int GetPropertyPrecision(string propName) {
			
			return -1;
		}

		/// <summary>
		/// The three DateTime columns are Local. Every other name, including an unknown one, gets
		/// None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			
			if (propName == "UserEntryDate")
				return DateTimeBehavior.Local;
			if (propName == "UserExitDate")
				return DateTimeBehavior.Local;
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Local;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name for a column. An unknown name throws ApplicationException,
		/// whereas GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "RelAppointmentUserHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "UserEntryDate":
					return "DATETIME";
				case "UserExitDate":
					return "DATETIME";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
				throw new System.ApplicationException("Unable to find property "+propName);

		}

		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelAppointmentUserHistoryUid":
					return typeof(System.Guid);
				case "AppointmentUid":
					return typeof(System.Guid);
				case "UserUid":
					return typeof(System.Guid);
				case "UserEntryDate":
					return typeof(System.DateTime);
				case "UserExitDate":
					return typeof(System.DateTime);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			// Names not listed above are resolved by the base map.
			return base.GetPropertyType (propName);
		}

		/// <summary>
		/// Only UserUid carries a relation, and a new RelationInfo is built on each call. Every
		/// other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "UserUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(RelAppointmentUserHistory), "PersonUid", "UserUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Throws for every name, including the known columns.
			throw new System.ApplicationException("Unable to find property "+propName);
		}
	}
	#endregion
}
