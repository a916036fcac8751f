/*
 * Describes the CreditCardTransactionHistory table to the mapping layer: its name, its single Guid
 * primary key, and its 23 columns with their .NET types, database types, required flags, string
 * sizes and numeric precisions. The columns and attributes arrays hold the same names in the same
 * order, so every property name is also its column name. The switch methods answer per-property
 * questions by name, and WriteBasicSchema builds a DataTable from the same list. Adding a column
 * means updating the arrays, the schema and each switch; otherwise lookups fall to defaults or
 * throw. No relations, unique indexes, large properties or class maps are declared, and new keys
 * come from NewGuidPkInitializer.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class CreditCardTransactionHistoryMap : EntityMap
	{
		/// <summary>
		/// The only key column; WriteBasicSchema sets the same column as the DataTable primary key,
		/// and the factory passes one-element key arrays that match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "TransactionHistoryUid" };

		/// <summary>
		/// HasColumn scans this array. It must stay element-for-element identical to attributes,
		/// because the other methods treat property and column names as the same.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"TransactionHistoryUid", "AccountResponsiblePartyUid", "MerchID", "TxID", "TxDateTime", "ConsentID", 
			"ConsentType", "PaymentAmount", "TxCode", "AVSresult", "CVVresult", "IsPartialApproval", 
			"ResponseAuthorizedAmount", "ResponseBalanceAmount", "ResponseApprovedAmount", "CreditCardResponse", "DepositUid", "SourceOfPayment", 
			"ApplicationSubmittingPayment", "IsVoided", "VoidedDateTime", "LastModifiedDate", "LastModifiedByUid"
		};

		private static readonly string[] attributes = new string[]
		{
			"TransactionHistoryUid", "AccountResponsiblePartyUid", "MerchID", "TxID", "TxDateTime", "ConsentID", 
			"ConsentType", "PaymentAmount", "TxCode", "AVSresult", "CVVresult", "IsPartialApproval", 
			"ResponseAuthorizedAmount", "ResponseBalanceAmount", "ResponseApprovedAmount", "CreditCardResponse", "DepositUid", "SourceOfPayment", 
			"ApplicationSubmittingPayment", "IsVoided", "VoidedDateTime", "LastModifiedDate", "LastModifiedByUid"
		};

		/// <summary>
		/// Empty, consistent with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = new string[]{  };

		private static readonly string[] uniqueindexes = new string[]{  };

		private static readonly string[] largeProperties = new string[]{  };

		/// <summary>
		/// Static and returned by reference from ExtendedProperties, so any entry added through
		/// that property is seen by every instance of this map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null rather than empty; together with ClassMapColumn returning null, the map declares no
		/// subclass mapping.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than an exception; otherwise all items
		/// are added in their enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list)
		{
			var eol = new EntityObjectList<CreditCardTransactionHistory>();
			if ( list != null )
			{
				eol.AddRange(list);
			}
			return eol;
		}

		public override Type ObjectType
		{
			[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated Code")]
			[ExcludeFromCodeCoverage]
			get
			{
				return typeof(CreditCardTransactionHistory);
			}
		}

		public override Type ObjectTypeList
		{
			[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated Code")]
			[ExcludeFromCodeCoverage]
			get
			{
				return typeof(EntityObjectList<CreditCardTransactionHistory>);
			}
		}

		public override string TableName
		{
			get
			{
				return "CreditCardTransactionHistory";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			[ExcludeFromCodeCoverage]
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for every index name, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			// A new Hashtable is built on each call, so a caller that changes it does not affect
			// later calls.
			IDictionary infos = new Hashtable();
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is returned on each call, so callers do not share one instance.
			return new NewGuidPkInitializer();
		}

		[SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
		protected override void WriteBasicSchema( DataTable table)
		{
			// Column order and types here follow the columns array and GetPropertyType. Unique is
			// set on the key column before the primary key is assigned at the end.
			DataColumn dc = table.Columns.Add ( "TransactionHistoryUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add ( "AccountResponsiblePartyUid", typeof(System.Guid));
			dc = table.Columns.Add ( "MerchID", typeof(string));
			dc = table.Columns.Add ( "TxID", typeof(int));
			dc = table.Columns.Add ( "TxDateTime", typeof(System.DateTime));
			dc = table.Columns.Add ( "ConsentID", typeof(int));
			// The 15 columns given AllowDBNull in this method are exactly the ones IsRequired
			// reports as not required; the other 8 are left as they are.
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "ConsentType", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "PaymentAmount", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "TxCode", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "AVSresult", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "CVVresult", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "IsPartialApproval", typeof(bool));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "ResponseAuthorizedAmount", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "ResponseBalanceAmount", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "ResponseApprovedAmount", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "CreditCardResponse", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "DepositUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "SourceOfPayment", typeof(short));
			dc = table.Columns.Add ( "ApplicationSubmittingPayment", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "IsVoided", typeof(bool));
			dc = table.Columns.Add ( "VoidedDateTime", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add ( "LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add ( "LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			// Runs last because the lookup by name needs TransactionHistoryUid to be added
			// already.
			table.PrimaryKey = new DataColumn[] {table.Columns["TransactionHistoryUid"]};
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan: "MerchID" returns true, "merchid" returns false, and a
			// null name matches nothing and returns false.
			foreach (string s in columns)
			{
				if (s == propName)
				{ return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Eight properties are required. Any other name, including an unknown or misspelled
			// one, returns false instead of throwing.
			switch (propName)
			{
			case "TransactionHistoryUid":
				return true;
			case "AccountResponsiblePartyUid":
				return true;
			case "MerchID":
				return true;
			case "TxID":
				return true;
			case "TxDateTime":
				return true;
			case "SourceOfPayment":
				return true;
			case "IsVoided":
				return true;
			case "LastModifiedDate":
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// Returns false for every name; no property of this entity is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		/// <summary>
		/// Returns false for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are given only for the seven VARCHAR columns; for example, CreditCardResponse
			// allows 500 characters. Every other name, unknown ones included, returns -1.
			switch (propName)
			{
			case "MerchID":
				return 50;
			case "ConsentType":
				return 50;
			case "TxCode":
				return 50;
			case "AVSresult":
				return 50;
			case "CVVresult":
				return 50;
			case "CreditCardResponse":
				return 500;
			case "ApplicationSubmittingPayment":
				return 100;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, so no scale is declared, including for the MONEY columns.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			// These are digit counts for the database types: 10 for INTEGER columns, 19 for MONEY,
			// and 5 for the SMALLINT SourceOfPayment. Other columns and unknown names return -1.
			switch (propName)
			{
			case "TxID":
				return 10;
			case "ConsentID":
				return 10;
			case "PaymentAmount":
				return 19;
			case "ResponseAuthorizedAmount":
				return 19;
			case "ResponseBalanceAmount":
				return 19;
			case "ResponseApprovedAmount":
				return 19;
			case "SourceOfPayment":
				return 5;
			default:
				return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every branch, the default included, returns DateTimeBehavior.None, so the three date
			// columns get the same treatment as any other name.
			switch (propName)
			{
			case "TxDateTime":
				return DateTimeBehavior.None;
			case "VoidedDateTime":
				return DateTimeBehavior.None;
			case "LastModifiedDate":
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Gives the database type for each column. An unknown name throws; for example, "Foo"
			// raises ApplicationException with the message "Unable to find property Foo".
			switch (propName)
			{
			case "TransactionHistoryUid":
				return "UNIQUEIDENTIFIER";
			case "AccountResponsiblePartyUid":
				return "UNIQUEIDENTIFIER";
			case "MerchID":
				return "VARCHAR";
			case "TxID":
				return "INTEGER";
			case "TxDateTime":
				return "DATETIME";
			case "ConsentID":
				return "INTEGER";
			case "ConsentType":
				return "VARCHAR";
			case "PaymentAmount":
				return "MONEY";
			case "TxCode":
				return "VARCHAR";
			case "AVSresult":
				return "VARCHAR";
			case "CVVresult":
				return "VARCHAR";
			case "IsPartialApproval":
				return "BIT";
			case "ResponseAuthorizedAmount":
				return "MONEY";
			case "ResponseBalanceAmount":
				return "MONEY";
			case "ResponseApprovedAmount":
				return "MONEY";
			case "CreditCardResponse":
				return "VARCHAR";
			case "DepositUid":
				return "UNIQUEIDENTIFIER";
			case "SourceOfPayment":
				return "SMALLINT";
			case "ApplicationSubmittingPayment":
				return "VARCHAR";
			case "IsVoided":
				return "BIT";
			case "VoidedDateTime":
				return "DATETIME";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			// Types match those used in WriteBasicSchema. Unlike GetPropertyTypeName, an unknown
			// name is passed to the base implementation instead of throwing here.
			switch (propName)
			{
			case "TransactionHistoryUid":
				return typeof(System.Guid);
			case "AccountResponsiblePartyUid":
				return typeof(System.Guid);
			case "MerchID":
				return typeof(string);
			case "TxID":
				return typeof(int);
			case "TxDateTime":
				return typeof(System.DateTime);
			case "ConsentID":
				return typeof(int);
			case "ConsentType":
				return typeof(string);
			case "PaymentAmount":
				return typeof(decimal);
			case "TxCode":
				return typeof(string);
			case "AVSresult":
				return typeof(string);
			case "CVVresult":
				return typeof(string);
			case "IsPartialApproval":
				return typeof(bool);
			case "ResponseAuthorizedAmount":
				return typeof(decimal);
			case "ResponseBalanceAmount":
				return typeof(decimal);
			case "ResponseApprovedAmount":
				return typeof(decimal);
			case "CreditCardResponse":
				return typeof(string);
			case "DepositUid":
				return typeof(System.Guid);
			case "SourceOfPayment":
				return typeof(short);
			case "ApplicationSubmittingPayment":
				return typeof(string);
			case "IsVoided":
				return typeof(bool);
			case "VoidedDateTime":
				return typeof(System.DateTime);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name, since the map declares no relations.
			switch (propName)
			{
			default:
				return null;
			}
		}

		public override String GetXmlPropertyRootName( string propName)
		{
			// No property has an XML root name, so every call throws ApplicationException naming
			// the property.
			switch (propName)
			{
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
