/*
 * Describes the ViewCreditCardTransactionHistory view to the Neo mapping layer: its name, its
 * thirteen columns with ReferenceNumber as the single key, the DataTable schema that holds its
 * rows, and per-property metadata looked up by name. The class is marked as a view with no custom
 * insert, update or delete commands, and it has no relations, unique indexes, large properties or
 * class maps. Each per-property method is a switch on the property name. For names a switch does
 * not list, most methods return a neutral value such as false, -1, null or DateTimeBehavior.None;
 * GetPropertyTypeName and GetXmlPropertyRootName throw ApplicationException instead, and
 * GetPropertyType defers to the base map.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods for the ViewCreditCardTransactionHistory map.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewCreditCardTransactionHistoryMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entities in a typed EntityObjectList; a null sequence yields an
		/// empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewCreditCardTransactionHistory> l = new EntityObjectList<ViewCreditCardTransactionHistory>();
			if(list != null) l.AddRange(list);
			return l;
		}

		public override Type ObjectType { get { return typeof(ViewCreditCardTransactionHistory); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewCreditCardTransactionHistory>); } }
		public override String TableName { get { return "ViewCreditCardTransactionHistory"; } }


		/// <summary>
		/// The single key column, also set as the DataTable primary key in WriteBasicSchema and
		/// used by the factory's one-argument FindObject and ReplaceObject.
		/// </summary>
		private static readonly string[] pkcolumns = {"ReferenceNumber"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Column names in the same order that WriteBasicSchema adds them; HasColumn searches this
		/// array, and the attributes array below repeats the same thirteen names.
		/// </summary>
		private static readonly string[] columns = {"ReferenceNumber", "Comment", "DepositVoid", "TransactionHistoryUid", "AccountResponsiblePartyUid", "MerchID", "TxID", "TxDateTime", "DepositUid", "IsVoided", "VoidedDateTime", "SourceOfPayment", "ApplicationSubmittingPayment", };
		public override string[] Columns { get { return columns; } }

		private static readonly string[] attributes = {"ReferenceNumber", "Comment", "DepositVoid", "TransactionHistoryUid", "AccountResponsiblePartyUid", "MerchID", "TxID", "TxDateTime", "DepositUid", "IsVoided", "VoidedDateTime", "SourceOfPayment", "ApplicationSubmittingPayment", };
		public override string[] Attributes { get { return attributes; } }

		private static readonly string[] relations = {};
		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// No class-map dictionary exists for this view, so ClassMaps returns null rather than an
		/// empty map, and ClassMapColumn is likewise null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView {get {return true;}}
		public override bool IsUDFView {get {return false;}}
		public override bool CustomUpdateCommand {get {return false;}}
		public override bool CustomInsertCommand {get {return false;}}
		public override bool CustomDeleteCommand {get {return false;}}
		public override string DatabaseSuffix {get {return "";}}
		public override string ClassMapColumn {get { return null;}}
		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }


		protected override IDictionary GetRelationInfos()
		{
			IDictionary colrelns = new Hashtable(0);
			return colrelns;
		}

		/// <summary>
		/// Returns a NewGuidPkInitializer instance.
		/// </summary>
		/// <returns>NewGuidPkInitializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory table in column order; columns without an explicit AllowDBNull line
		/// keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
 			 DataColumn col;
			 col = table.Columns.Add( "ReferenceNumber", typeof(System.String) );
			 col.Unique = true;
			 col.AllowDBNull = true;
			 col = table.Columns.Add( "Comment", typeof(System.String) );
			 col.AllowDBNull = true;
			 col = table.Columns.Add( "DepositVoid", typeof(System.Boolean) );
			 col.AllowDBNull = true;
			 col = table.Columns.Add( "TransactionHistoryUid", typeof(System.Guid) );
			 col = table.Columns.Add( "AccountResponsiblePartyUid", typeof(System.Guid) );
			 col = table.Columns.Add( "MerchID", typeof(System.String) );
			 col = table.Columns.Add( "TxID", typeof(System.Int32) );
			 col = table.Columns.Add( "TxDateTime", typeof(System.DateTime) );
			 col = table.Columns.Add( "DepositUid", typeof(System.Guid) );
			 col.AllowDBNull = true;
			 col = table.Columns.Add( "IsVoided", typeof(System.Boolean) );
			 col = table.Columns.Add( "VoidedDateTime", typeof(System.DateTime) );
			 col.AllowDBNull = true;
			 col = table.Columns.Add( "SourceOfPayment", typeof(System.Int16) );
			 col = table.Columns.Add( "ApplicationSubmittingPayment", typeof(System.String) );
			 col.AllowDBNull = true;
			 table.PrimaryKey = new DataColumn[] {table.Columns["ReferenceNumber"]};

			 // Assigning PrimaryKey sets AllowDBNull to false on the key column, so this line must
			 // come after that assignment to let rows with a DBNull ReferenceNumber load again.
			 table.Columns["ReferenceNumber"].AllowDBNull = true;
		}


		/// <summary>
		/// Linear, case-sensitive scan of the thirteen column names: "TxID" returns true, while
		/// "txid" returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach(var s in columns) if(s == propName) return true;

			return false;
		}


		#region Property specific informational methods
		/// <summary>
		/// Exactly the seven columns that IsComplete in the base entity requires to be non-null;
		/// every other name, known or unknown, is not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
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
				case "IsVoided": 
					return true;
				case "SourceOfPayment": 
					return true;
			}
			return false;
		}
		
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		
		public override bool IsLargeProperty(System.String propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		
		/// <summary>
		/// Character limits for the three VARCHAR columns only; Comment is TEXT and, like every
		/// non-string or unknown name, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ReferenceNumber": return 250;

				case "MerchID": return 50;
				case "ApplicationSubmittingPayment": return 100;

			}
			// not applicable or unknown property
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			// not applicable or unknown property
			return -1;
		}

		/// <summary>
		/// Digit precision for the integer columns: 10 for the INTEGER TxID and 5 for the SMALLINT
		/// SourceOfPayment; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "TxID": return 10;
				case "SourceOfPayment": return 5;

			}
			// not applicable or unknown property
			return -1;
		}

		/// <summary>
		/// Both DateTime columns and every other name map to DateTimeBehavior.None, so the switch
		/// never changes the result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "TxDateTime": return DateTimeBehavior.None;
				case "VoidedDateTime": return DateTimeBehavior.None;

			}
			// not applicable or unknown property
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type name for each column; unlike most lookups here, an unknown name throws
		/// ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ReferenceNumber": return "VARCHAR";
				case "Comment": return "TEXT";
				case "DepositVoid": return "BIT";
				case "TransactionHistoryUid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "MerchID": return "VARCHAR";
				case "TxID": return "INTEGER";
				case "TxDateTime": return "DATETIME";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "IsVoided": return "BIT";
				case "VoidedDateTime": return "DATETIME";
				case "SourceOfPayment": return "SMALLINT";
				case "ApplicationSubmittingPayment": return "VARCHAR";

			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The CLR types match the columns added in WriteBasicSchema; unknown names are resolved by
		/// the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ReferenceNumber": return typeof(System.String);
				case "Comment": return typeof(System.String);
				case "DepositVoid": return typeof(System.Boolean);
				case "TransactionHistoryUid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "MerchID": return typeof(System.String);
				case "TxID": return typeof(System.Int32);
				case "TxDateTime": return typeof(System.DateTime);
				case "DepositUid": return typeof(System.Guid);
				case "IsVoided": return typeof(System.Boolean);
				case "VoidedDateTime": return typeof(System.DateTime);
				case "SourceOfPayment": return typeof(System.Int16);
				case "ApplicationSubmittingPayment": return typeof(System.String);

			}

			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{

			}
			return null;
		}

		/// <summary>
		/// The switch lists no names, so every call, for any property, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
