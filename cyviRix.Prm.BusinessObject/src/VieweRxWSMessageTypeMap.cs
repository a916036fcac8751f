namespace cyviRix.Prm.BusinessObject {
    
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// A Entity object map for the VieweRxWSMessageType business entity.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class VieweRxWSMessageTypeMap : EntityMap {
		/// <summary>
		/// A null list gives an empty typed list instead of null. Adding items that are not
		/// VieweRxWSMessageType objects is left to AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<VieweRxWSMessageType> typedList = new EntityObjectList<VieweRxWSMessageType>();
			if ((list != null)) {
				typedList.AddRange(list);
			}
			return typedList;
		}
		/// <summary>
		/// Object Type that the map represents 
		/// </summary>
		public override Type ObjectType {
			get {
				return typeof(VieweRxWSMessageType);
			}
		}
		/// <summary>
		/// An EntityObjectList type that can hold VieweRxWSMessageType objects
		/// </summary>
		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<VieweRxWSMessageType>);
			}
		}
		/// <summary>
		/// The name of the database table or view this object is associated with.
		/// </summary>
		public override string TableName {
			get {
				return "VieweRxWSMessageType";
			}
		}
		/// <summary>
		/// Primary key columns in a String array format.
		/// </summary>
		public override String[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
		/// <summary>
		/// Columns in a String array format.
		/// </summary>
		public override String[] Columns {
			get {
				return columns;
			}
		}
		/// <summary>
		/// Attributes in a String array format.  Attributes are 
		/// a combination of columns and relations.
		/// </summary>
		public override String[] Attributes {
			get {
				return attributes;
			}
		}
		/// <summary>
		/// Relationship attributes in a String array format. 
		/// </summary>
		public override String[] Relations {
			get {
				return relations;
			}
		}
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}
		/// <summary>
		/// Boolean indicating whether the map represents a database view.
		/// </summary>
		public override bool IsView {
			get {
				return true;
			}
		}
		/// <summary>
		/// Boolean indicating whether the map represents a User Defined Function database view.
		/// </summary>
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
		/// <summary>
		/// An empty suffix means nothing is appended to the database name.
		/// </summary>
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}
		/// <summary>
		/// The column in the database used to discriminate one type from another.
		/// If the inheritence type of the map is InheritenceType.SingleTable and
		/// if the table hold more than one type of object (the ParentType does 
		/// not own the table), this property must contain the name of the column
		/// that will distiquish the class types in the table.  Otherewise, this
		/// can be set to null.
		/// </summary>
		public override string ClassMapColumn {
			get {
				return null;
			}
		}
		/// <summary>
		/// A list of unique indexes on the data defined in the map 
		/// represented in a String array format.
		/// </summary>
		public override String[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		/// <summary>
		/// No unique indexes are defined, so this returns null for any name, consistent with the
		/// empty uniqueindexes array.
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
		/// The map has no relations, so an empty table with zero capacity is returned. This matches
		/// the empty relations array and the null result from GetPropertyRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			return new Hashtable(0);
		}
		/// <summary>
		/// Each new record gets a freshly generated Guid key, because the key cannot be taken from
		/// an identity column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Column order and types here must stay in step with columns, GetPropertyType and
		/// GetPropertyTypeName. InterfaceDetails is stored as XML in the database but is held as a
		/// string in this table.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			table.Columns.Add("eRxWSMessageTypeUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
			table.Columns.Add("ExternalID", typeof(string));
			table.Columns.Add("MessageType", typeof(string));
			table.Columns.Add("Tag", typeof(string));
			table.Columns.Add("TransactionType", typeof(string));
			table.Columns.Add("PharmacyClearingHouse", typeof(string));
			// Inactive maps to a BIT column and is required, so it is held as a plain bool.
			table.Columns.Add("Inactive", typeof(bool));
			table.Columns.Add("InterfaceDetails", typeof(string));
			table.Columns.Add("TranslatorAQN", typeof(string)).AllowDBNull = true;
			table.Columns.Add("TransmissionAQN", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InterfaceDetailsAQN", typeof(string)).AllowDBNull = true;
			table.Columns.Add("GeneratorAQN", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RestrictTo", typeof(short)).AllowDBNull = true;
			table.Columns.Add("eMedHx_ClaimData", typeof(short)).AllowDBNull = true;
			table.Columns.Add("eMedHx_FillData", typeof(short)).AllowDBNull = true;
			// The primary key holds only eRxWSMessageTypeUid, which must match pkcolumns; the
			// column is also marked Unique, so loading two rows with the same Guid into this table
			// throws a ConstraintException.
			table.PrimaryKey = new DataColumn[] {
					table.Columns["eRxWSMessageTypeUid"]};
		}
		/// <summary>
		/// Matching is ordinal and case-sensitive, so "externalid" does not match "ExternalID".
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string colName in columns) {
				if ((colName == propName)) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Only the first nine columns are required; the AQN strings and the three smallint columns
		/// are optional and are the same columns that WriteBasicSchema marks AllowDBNull. Unknown
		/// names return false and do not throw.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "eRxWSMessageTypeUid":
					return true;
				case "eRxWSPharmacyClearinghouseUid":
					return true;
				case "ExternalID":
					return true;
				case "MessageType":
					return true;
				case "Tag":
					return true;
				case "TransactionType":
					return true;
				case "PharmacyClearingHouse":
					return true;
				case "Inactive":
					return true;
				case "InterfaceDetails":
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
		/// <summary>
		/// Sizes are character limits for the VARCHAR columns: 50 for the short text fields and
		/// 1024 for the four AQN fields. Any other name, including the XML InterfaceDetails column
		/// and the Guid, bit and smallint columns, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":
					return 50;
				case "MessageType":
					return 50;
				case "Tag":
					return 50;
				case "TransactionType":
					return 50;
				case "PharmacyClearingHouse":
					return 50;
				case "TranslatorAQN":
					return 1024;
				case "TransmissionAQN":
					return 1024;
				case "InterfaceDetailsAQN":
					return 1024;
				case "GeneratorAQN":
					return 1024;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}
		/// <summary>
		/// Precision 5 applies only to the three SMALLINT columns and matches the five digits a
		/// short can hold (-32768 to 32767). Every other column returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "RestrictTo":
					return 5;
				case "eMedHx_ClaimData":
					return 5;
				case "eMedHx_FillData":
					return 5;
				default:
					return -1;
			}
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws an ApplicationException instead of
		/// falling back to the base map, so this switch must list every entry in columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "eRxWSMessageTypeUid":
					return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "MessageType":
					return "VARCHAR";
				case "Tag":
					return "VARCHAR";
				case "TransactionType":
					return "VARCHAR";
				case "PharmacyClearingHouse":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "InterfaceDetails":
					return "XML";
				case "TranslatorAQN":
					return "VARCHAR";
				case "TransmissionAQN":
					return "VARCHAR";
				case "InterfaceDetailsAQN":
					return "VARCHAR";
				case "GeneratorAQN":
					return "VARCHAR";
				case "RestrictTo":
					return "SMALLINT";
				case "eMedHx_ClaimData":
					return "SMALLINT";
				case "eMedHx_FillData":
					return "SMALLINT";
				default:
					throw new System.ApplicationException(("Unable to find property " + propName));
			}
		}
		/// <summary>
		/// Unknown names are passed to the base map rather than rejected here.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "eRxWSMessageTypeUid":
					return typeof(System.Guid);
				case "eRxWSPharmacyClearinghouseUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "MessageType":
					return typeof(string);
				case "Tag":
					return typeof(string);
				case "TransactionType":
					return typeof(string);
				case "PharmacyClearingHouse":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "InterfaceDetails":
					return typeof(string);
				case "TranslatorAQN":
					return typeof(string);
				case "TransmissionAQN":
					return typeof(string);
				case "InterfaceDetailsAQN":
					return typeof(string);
				case "GeneratorAQN":
					return typeof(string);
				case "RestrictTo":
					return typeof(short);
				case "eMedHx_ClaimData":
					return typeof(short);
				case "eMedHx_FillData":
					return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException(("Unable to find property " + propName));
		}
		private static readonly string[] pkcolumns = new string[] {
				"eRxWSMessageTypeUid"};
		private static readonly string[] columns = new string[] {
				"eRxWSMessageTypeUid",
				"eRxWSPharmacyClearinghouseUid",
				"ExternalID",
				"MessageType",
				"Tag",
				"TransactionType",
				"PharmacyClearingHouse",
				"Inactive",
				"InterfaceDetails",
				"TranslatorAQN",
				"TransmissionAQN",
				"InterfaceDetailsAQN",
				"GeneratorAQN",
				"RestrictTo",
				"eMedHx_ClaimData",
				"eMedHx_FillData"};
		/// <summary>
		/// Because there are no relations, attributes holds the same names as columns, in the same
		/// order.
		/// </summary>
		private static readonly string[] attributes = new string[] {
				"eRxWSMessageTypeUid",
				"eRxWSPharmacyClearinghouseUid",
				"ExternalID",
				"MessageType",
				"Tag",
				"TransactionType",
				"PharmacyClearingHouse",
				"Inactive",
				"InterfaceDetails",
				"TranslatorAQN",
				"TransmissionAQN",
				"InterfaceDetailsAQN",
				"GeneratorAQN",
				"RestrictTo",
				"eMedHx_ClaimData",
				"eMedHx_FillData"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null because ClassMapColumn is null and the view holds only one object type.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
