/*
 * Describes how ListLockParentType entities map to the ListLockParentType table: six columns, a
 * single Guid primary key and one cascading relation to RelLockParentTypeLockConcept. Static
 * arrays hold the lists that the overriding properties return, and switch methods answer
 * per-property questions by exact column name. WriteBasicSchema and WriteRelations build the same
 * shape into an ADO.NET DataTable and its DataSet, and GetRelationInfos gives the entity-level
 * form of that relation.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLockParentTypeMap : EntityMap {
		
		/// <summary>
		/// This must stay in step with the PrimaryKey set in WriteBasicSchema and with the
		/// single-Guid methods of the factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"LockParentTypeUid"};
		
		/// <summary>
		/// columns and attributes list the same six names in the same order, but HasColumn searches
		/// only columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"LockParentTypeUid", "Name", "AllowedTokenType", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		
		private static readonly string[] attributes = new string[] {"LockParentTypeUid", "Name", "AllowedTokenType", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		
		private static readonly string[] relations = new string[] {"RelLockParentTypeLockConceptLockParentType"};
		
		private static readonly string[] uniqueindexes = new string[] {};
		
		private static readonly string[] largeProperties = new string[] {};
		
		/// <summary>
		/// Being static, one mutable dictionary is shared by every map instance, so any entry added
		/// here is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// ClassMaps returns null rather than an empty dictionary, in line with the null
		/// ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// A null argument gives an empty typed list, not null; otherwise every item is added
		/// through the EntityObjectCollection view of the result.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) {
			EntityObjectList<ListLockParentType> results = new EntityObjectList<ListLockParentType>();
			if (list != null) {
				((EntityObjectCollection<ListLockParentType>)(results)).AddRange(list);
			}
			return results;
		}
		
		public override System.Type ObjectType {
			get {
				return typeof(ListLockParentType);
			}
		}
		
		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ListLockParentType>);
			}
		}
		
		public override string TableName {
			get {
				return "ListLockParentType";
			}
		}
		
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
		
		public override string[] Columns {
			get {
				return columns;
			}
		}
		
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
		
		public override string[] Relations {
			get {
				return relations;
			}
		}
		
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}
		
		public override IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}
		
		public override bool IsView {
			get {
				return false;
			}
		}
		
		public override bool IsUDFView {
			get {
				return false;
			}
		}
		
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}
		
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}
		
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}
		
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}
		
		public override string ClassMapColumn {
			get {
				return ((string)(null));
			}
		}
		
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// No unique indexes found
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		
		protected override System.Collections.IDictionary GetRelationInfos() {
			IDictionary results = new Hashtable(1);
			// Update and delete both cascade from LockParentTypeUid to the same-named child
			// column. The key string must match the single entry in the relations array.
			results.Add("RelLockParentTypeLockConceptLockParentType", new RelationInfo(Factory, typeof(ListLockParentType), typeof(RelLockParentTypeLockConcept), "LockParentTypeUid", "LockParentTypeUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
			return results;
		}
		
		public override IPkInitializer GetPkInitializer() {
			return  new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("LockParentTypeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("AllowedTokenType", typeof(short));
			column = table.Columns.Add("UserDefined", typeof(short));
			// ADO.NET columns allow DBNull by default, so only UserDefined and LastModifiedByUid
			// are set explicitly here.
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Setting PrimaryKey also makes ADO.NET treat LockParentTypeUid as non-null and
			// unique.
			table.PrimaryKey = new DataColumn[] {table.Columns["LockParentTypeUid"]};
		}
		
		protected override void WriteRelations(DataTable table) {
			// The relation is added at most once per DataSet, and only if the child table is
			// already there. Calling this again, or before that table is added, leaves the DataSet
			// unchanged.
			if (((table.DataSet.Relations["ListLockParentType*RelLockParentTypeLockConcept.LockParentTypeUid"] == null) 
						&& table.DataSet.Tables.Contains("RelLockParentTypeLockConcept"))) {
				DataRelation relation = table.DataSet.Relations.Add("ListLockParentType*RelLockParentTypeLockConcept.LockParentTypeUid", 
						table.DataSet.Tables["ListLockParentType"].Columns["LockParentTypeUid"], 
						table.DataSet.Tables["RelLockParentTypeLockConcept"].Columns["LockParentTypeUid"]);
				// With cascade, changing or deleting a parent key in the DataSet updates or
				// deletes the matching RelLockParentTypeLockConcept rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		
		public override bool HasColumn(string propName) {
			// The match is exact and case-sensitive, so null, unknown or differently cased names
			// give false.
			foreach (string c in columns) {
				if ((c == propName)) {
					return true;
				}
			}
			return false;
		}
		
		public override bool IsRequired(string propName) {
			// UserDefined and LastModifiedByUid are optional, matching their AllowDBNull in
			// WriteBasicSchema; unknown names also give false.
			switch (propName) {
				case ("LockParentTypeUid"):
					return true;
				case ("Name"):
					return true;
				case ("AllowedTokenType"):
					return true;
				case ("LastModifiedDate"):
					return true;
			}
			return false;
		}
		
		public override bool IsHidden(string propName) {
			switch (propName) {
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			}
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName) {
			// Only Name has a maximum, 50; every other name, known or not, gets -1.
			switch (propName) {
				case ("Name"):
					return 50;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName) {
			// 5 and 3 are the digit counts of the SMALLINT and TINYINT maxima, 32767 and 255;
			// other names get -1.
			switch (propName) {
				case ("AllowedTokenType"):
					return 5;
				case ("UserDefined"):
					return 3;
			}
			return -1;
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// LastModifiedDate and any other name give the same None.
			switch (propName) {
				case ("LastModifiedDate"):
					return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		
		public override string GetPropertyTypeName(string propName) {
			// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
			// falling back to a base method.
			switch (propName) {
				case ("LockParentTypeUid"):
					return "UNIQUEIDENTIFIER";
				case ("Name"):
					return "VARCHAR";
				case ("AllowedTokenType"):
					return "SMALLINT";
				case ("UserDefined"):
					return "TINYINT";
				case ("LastModifiedDate"):
					return "DATETIME";
				case ("LastModifiedByUid"):
					return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException(("Unable to find property " 
							+ propName));
		}
		
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case ("LockParentTypeUid"):
					return typeof(System.Guid);
				case ("Name"):
					return typeof(string);
				case ("AllowedTokenType"):
					return typeof(short);
				case ("UserDefined"):
					// UserDefined is TINYINT in SQL but short here and in the DataTable, so every
					// stored value up to 255 fits.
					return typeof(short);
				case ("LastModifiedDate"):
					return typeof(System.DateTime);
				case ("LastModifiedByUid"):
					return typeof(System.Guid);
			}
			// Names outside the six known columns are resolved by the base implementation.
			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			}
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			// No property has an XML root name, so every call throws, even for known columns.
			throw new System.ApplicationException(("Unable to find property " 
							+ propName));
		}
	}
}
