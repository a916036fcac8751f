/*
 * Describes the ViewTransmissionData_ToProcess view to the Neo framework: its name, its single
 * Guid key, its six columns with their database and CLR types, sizes and required flags, and the
 * DataTable schema that rows are loaded into. The static arrays are shared by every instance and
 * handed out directly by the properties, and HasColumn scans the same column array. The entity is
 * flagged as a view with no custom write commands, relations, unique indexes or class-map column.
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
	public class ViewTransmissionData_ToProcessMap : EntityMap {

		/// <summary>
		/// Must name the same column that WriteBasicSchema sets as the table's PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = {"TransmissionDataUid"};
		/// <summary>
		/// Columns and attributes list the same six names, in the order WriteBasicSchema adds them.
		/// </summary>
		private static readonly string[] columns = {"TransmissionDataUid", "TransmissionType", "CorepointDownloadProcessorAQN", "TransmissionReceivedDate", "AutoProcessDownloads", "TransmissionConfigurationUid"};
		private static readonly string[] attributes = {"TransmissionDataUid", "TransmissionType", "CorepointDownloadProcessorAQN", "TransmissionReceivedDate", "AutoProcessDownloads", "TransmissionConfigurationUid"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null, so rows map to the one type.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty list; an entry of any other type makes Cast throw during
		/// AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var l = new EntityObjectList<ViewTransmissionData_ToProcess>();
			if (list != null)
				l.AddRange(list.Cast<ViewTransmissionData_ToProcess>());
			return l;
		}

		public override System.Type ObjectType {
			get {
				return typeof(ViewTransmissionData_ToProcess);
			}
		}

		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ViewTransmissionData_ToProcess>);
			}
		}

		/// <summary>
		/// Also used as the lock key when the entity reads its row under the table read lock.
		/// </summary>
		public override string TableName {
			get {
				return "ViewTransmissionData_ToProcess";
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
		/// The three custom command flags below all stay false, so no write commands are supplied.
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
		/// Returns null, not an empty array, for any name, since uniqueindexes is empty.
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
		/// A new empty Hashtable on each call, because the view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable();

			return relationInfos;
		}

		/// <summary>
		/// Supplies a new Guid for TransmissionDataUid if a row is ever created on this side.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;

			c = table.Columns.Add("TransmissionDataUid", typeof(System.Guid));
			c.Unique = true;

			// No AllowDBNull here, so the DataColumn default applies. Only
			// CorepointDownloadProcessorAQN is marked nullable explicitly.
			c = table.Columns.Add("TransmissionType", typeof(string));

			c = table.Columns.Add("CorepointDownloadProcessorAQN", typeof(string));
			c.AllowDBNull = true;

			// This column, AutoProcessDownloads and TransmissionConfigurationUid are also left at
			// the DataColumn default, so IsRequired, not the schema, marks them mandatory.
			c = table.Columns.Add("TransmissionReceivedDate", typeof(System.DateTime));

			c = table.Columns.Add("AutoProcessDownloads", typeof(System.Boolean));

			c = table.Columns.Add("TransmissionConfigurationUid", typeof(System.Guid));

			// In ADO.NET, setting PrimaryKey makes the column unique and non-nullable, so a row
			// with no TransmissionDataUid or a duplicate one is rejected.
			table.PrimaryKey = new DataColumn[] {table.Columns["TransmissionDataUid"]};
		}

		/// <summary>
		/// Exact, case-sensitive match: HasColumn("transmissiontype") returns false, and so does
		/// null.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) {
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five of the six columns are required; CorepointDownloadProcessorAQN is the only optional
		/// one.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "TransmissionDataUid": return true;
				case "TransmissionType": return true;
				case "TransmissionReceivedDate": return true;
				case "AutoProcessDownloads": return true;
				case "TransmissionConfigurationUid": return true;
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
		/// Only the two VARCHAR columns carry a size; the Guid, DATETIME and BIT columns return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "TransmissionType": return 50;
				// The limit is 512 here, while the configuration view's AQN columns allow 500.
				case "CorepointDownloadProcessorAQN": return 512;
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
				// IgnoreTimeZone on the stored value; the getter still applies ToLocalTime when it
				// reads it.
				case "TransmissionReceivedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names, which must match the CLR types in GetPropertyType; for example
		/// DATETIME pairs with System.DateTime.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "TransmissionDataUid": return "UNIQUEIDENTIFIER";
				case "TransmissionType": return "VARCHAR";
				case "CorepointDownloadProcessorAQN": return "VARCHAR";
				case "TransmissionReceivedDate": return "DATETIME";
				case "AutoProcessDownloads": return "BIT";
				case "TransmissionConfigurationUid": return "UNIQUEIDENTIFIER";
				// The message carries the unknown name, such as "Unable to find property Foo".
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These types must agree with the column types added in WriteBasicSchema, or loaded values
		/// will not fit the declared property types.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "TransmissionDataUid": return typeof(System.Guid);
				case "TransmissionType": return typeof(string);
				case "CorepointDownloadProcessorAQN": return typeof(string);
				case "TransmissionReceivedDate": return typeof(System.DateTime);
				case "AutoProcessDownloads": return typeof(System.Boolean);
				case "TransmissionConfigurationUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Null for every name, since the view has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default: return null;
			}
		}

		/// <summary>
		/// No property maps to XML, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
