/*
 * Describes how the deposits-with-balance entity maps to its database table: the table name, the
 * six columns in one fixed order, a primary key made of three of them, and the SQL type, CLR type,
 * size, precision, required flag and date handling of each column. The column lists are static
 * arrays, so every map instance returns the same array objects. WriteBasicSchema builds an
 * in-memory DataTable with the same columns and key. The per-property lookups switch on the exact
 * column name, and each has its own answer for a name it does not know: false, -1, Local, null,
 * the base class, or an exception.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

   	[ExcludeFromCodeCoverage]
   	public class AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceMap : EntityMap {
		/// <summary>
		/// The key has three parts, in the same order the factory's CreateObject, ReplaceObject and
		/// FindObject pack their arguments (closing summary, deposit, batch name) and the same
		/// order WriteBasicSchema sets as the DataTable key.
		/// </summary>
		private static readonly string[] pkcolumns = {"FinancialCenterClosingSummaryUid", "DepositUid", "ArBatchName"};
		/// <summary>
		/// Holds the same six names in the same order as attributes, so each property is stored in
		/// a column of the same name; HasColumn searches only this list.
		/// </summary>
		private static readonly string[] columns = {"FinancialCenterClosingSummaryUid", "DepositUid", "DepositReferenceNumber", "DepositReceiptBalance", "ArBatchName", "CreatedDateTime"};
		private static readonly string[] attributes = {"FinancialCenterClosingSummaryUid", "DepositUid", "DepositReferenceNumber", "DepositReceiptBalance", "ArBatchName", "CreatedDateTime"};
		/// <summary>
		/// No relations are mapped, which is why GetRelationInfos returns an empty table and
		/// GetPropertyRelationInfo returns null for every name.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list instead of null, so callers can always iterate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> finalList = new EntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
			if (list != null) {
				finalList.AddRange(list);
			}
			return finalList;
		}
        public override Type ObjectType {
            get {
                return typeof(AR_ViewFinancialCenterClosingSummary_DepositsWithBalance);
			}
		}
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>);
			}
		}
        public override string TableName {
            get {
                return "AR_ViewFinancialCenterClosingSummary_DepositsWithBalance";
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
        public override IDictionary<object, Type> ClassMaps {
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
				return null;
			}
		}
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos() {
							var infos = new Hashtable(0);
			return infos;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The CLR types added here match those returned by GetPropertyType. Setting PrimaryKey on
		/// the DataTable adds a uniqueness constraint over the three key columns and makes them
		/// non-nullable, so adding a row whose closing summary, deposit and batch name repeat an
		/// existing row throws.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("FinancialCenterClosingSummaryUid", typeof(Guid));
			col = table.Columns.Add("DepositUid", typeof(Guid));
			col = table.Columns.Add("DepositReferenceNumber", typeof(string));
			col = table.Columns.Add("DepositReceiptBalance", typeof(Decimal));
			col = table.Columns.Add("ArBatchName", typeof(string));
			col = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["FinancialCenterClosingSummaryUid"], table.Columns["DepositUid"],
				table.Columns["ArBatchName"]};
		}

		/// <summary>
		/// The search is linear and uses exact, case-sensitive string equality, so "depositUid" is
		/// not found; a null name matches nothing and returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string col in columns) {
				if (col == propName) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Every mapped column is required, including CreatedDateTime; any other name returns false
		/// instead of failing.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "FinancialCenterClosingSummaryUid": 
					return true;
				case "DepositUid": 
					return true;
				case "DepositReferenceNumber": 
					return true;
				case "DepositReceiptBalance": 
					return true;
				case "ArBatchName": 
					return true;
				case "CreatedDateTime": 
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Only the two VARCHAR columns have a length (250 for the reference number, 255 for the
		/// batch name); every other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "DepositReferenceNumber": return 250;
				case "ArBatchName": return 255;
			}
			return -1;
		}

		/// <summary>
		/// No column has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}

		/// <summary>
		/// Only the MONEY balance column has a precision, 19; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "DepositReceiptBalance": return 19;
			}
			return -1;
		}

		/// <summary>
		/// CreatedDateTime is the only column held as UTC; every other name, including unknown
		/// ones, gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "CreatedDateTime": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Unlike GetPropertyType, this lookup does not fall back to the base class; an unknown
		/// name throws ApplicationException with the name in the message.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "FinancialCenterClosingSummaryUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "DepositReferenceNumber": return "VARCHAR";
				case "DepositReceiptBalance": return "MONEY";
				case "ArBatchName": return "VARCHAR";
				case "CreatedDateTime": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "FinancialCenterClosingSummaryUid": return typeof(Guid);
				case "DepositUid": return typeof(Guid);
				case "DepositReferenceNumber": return typeof(string);
				case "DepositReceiptBalance": return typeof(Decimal);
				case "ArBatchName": return typeof(string);
				case "CreatedDateTime": return typeof(DateTime);
			}
			// Names outside the six columns are left to the base map to resolve.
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
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
