/*
 * Describes the ViewTransmissionConfiguration view to the framework: table name, eight columns,
 * primary key, SQL and CLR types, size limits and the in-memory DataTable schema. Every answer
 * comes from a name switch or from static arrays shared by all instances, and the arrays are
 * returned directly. The view declares no relations, unique indexes, large properties or class-map
 * column, and new keys come from a fresh Guid initializer.
 */
namespace cyviRix.Prm.BusinessObject {
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;

	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionConfigurationMap : EntityMap {

		private static readonly string[] pkcolumns = {"Uid"};
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order, and that order
		/// matches the column order WriteBasicSchema adds.
		/// </summary>
		private static readonly string[] columns = {"Uid", "Name", "IsHL7", "MessageDisplayAQN", "MessageUpdatesAQN", "MessageParserAQN", "UpdateableConfiguration", "HighlightConfiguration"};
		private static readonly string[] attributes = {"Uid", "Name", "IsHL7", "MessageDisplayAQN", "MessageUpdatesAQN", "MessageParserAQN", "UpdateableConfiguration", "HighlightConfiguration"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than empty, matching the null ClassMapColumn: this view has no per-row class
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list. Any element that is not a
		/// ViewTransmissionConfiguration makes Cast throw InvalidCastException once AddRange
		/// enumerates it.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var l = new EntityObjectList<ViewTransmissionConfiguration>();
			if (list != null)
				l.AddRange(list.Cast<ViewTransmissionConfiguration>());
			return l;
		}

		public override System.Type ObjectType {
			get {
				return typeof(ViewTransmissionConfiguration);
			}
		}

		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ViewTransmissionConfiguration>);
			}
		}

		public override string TableName {
			get {
				return "ViewTransmissionConfiguration";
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

		/// <summary>
		/// Marks the source as a view; the custom command flags below are all false.
		/// </summary>
		public override bool IsView {
			get {
				return true;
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
				return null;
			}
		}

		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns a new empty Hashtable on each call, because no relations are declared.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable();

			return relationInfos;
		}

		/// <summary>
		/// Returns a new initializer object on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. Every column but Uid
		/// explicitly allows DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;

			c = table.Columns.Add("Uid", typeof(System.Guid));
			// Uid gets no AllowDBNull setting; making it the primary key below also makes ADO.NET
			// reject null in that column.
			c.Unique = true;

			c = table.Columns.Add("Name", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("IsHL7", typeof(System.Boolean));
			c.AllowDBNull = true;

			c = table.Columns.Add("MessageDisplayAQN", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("MessageUpdatesAQN", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("MessageParserAQN", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("UpdateableConfiguration", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("HighlightConfiguration", typeof(string));
			c.AllowDBNull = true;

			// Must come after the Uid column is added, since it looks the column up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["Uid"]};
		}

		/// <summary>
		/// Linear, case-sensitive match against the eight column names; for example, "uid" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) {
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key is required, which agrees with IsComplete checking Uid alone.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "Uid": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName) {
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// Example: "Name" returns 250 and the three AQN columns return 500. The BIT, GUID and TEXT
		/// columns return -1, meaning no size is given.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Name": return 250;
				case "MessageDisplayAQN": return 500;
				case "MessageUpdatesAQN": return 500;
				case "MessageParserAQN": return 500;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType hands unknown
		/// names to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "Uid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "IsHL7": return "BIT";
				case "MessageDisplayAQN": return "VARCHAR";
				case "MessageUpdatesAQN": return "VARCHAR";
				case "MessageParserAQN": return "VARCHAR";
				case "UpdateableConfiguration": return "TEXT";
				case "HighlightConfiguration": return "TEXT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "Uid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "IsHL7": return typeof(System.Boolean);
				case "MessageDisplayAQN": return typeof(string);
				case "MessageUpdatesAQN": return typeof(string);
				case "MessageParserAQN": return typeof(string);
				case "UpdateableConfiguration": return typeof(string);
				case "HighlightConfiguration": return typeof(string);
				// Unlike GetPropertyTypeName, an unknown name is passed to the base implementation
				// instead of throwing.
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, because no property in this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
