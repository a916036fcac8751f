/*
 * Describes the EZPAYSETTLEMENT_DETAILS table to the Neo framework: its name, its Guid primary key
 * SettlementDetailsUid, its 33 columns, and each column's type, size, precision and required flag.
 * The static arrays at the end hold the name lists that Columns, Attributes, HasColumn and
 * WriteBasicSchema read. The switch-based accessors repeat the same names, so adding or renaming a
 * column means editing the arrays, WriteBasicSchema and every switch together. The entity declares
 * no relations, unique indexes, large properties or class maps, and new keys come from a
 * NewGuidPkInitializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class EZPAYSETTLEMENT_DETAILSMap : EntityMap
	{
		#region EntityMap implementation overrides
		
		/// <summary>
		/// Wraps any sequence of entity objects in a new typed list; a null argument yields an
		/// empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<EZPAYSETTLEMENT_DETAILS> typedList = new EntityObjectList<EZPAYSETTLEMENT_DETAILS>();
			if(list != null)			
				typedList.AddRange(list);
			return typedList;
		}

		public override Type ObjectType
		{
			get { return typeof(EZPAYSETTLEMENT_DETAILS); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<EZPAYSETTLEMENT_DETAILS>); }
		}

		public override string TableName
		{
			get { return @"EZPAYSETTLEMENT_DETAILS"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so writing into it would change it
		/// for every map instance; the same holds for Columns, Attributes, Relations and
		/// LargeProperties.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
				
		public override string[] Columns
		{
			get
			{ 
				return columns;
			}
		}
		/// <summary>
		/// Holds the same 33 names in the same order as Columns.
		/// </summary>
		public override string[] Attributes
		{
			get
			{ 
				return attributes;
			}
		}
		/// <summary>
		/// Always empty, matching GetRelationInfos and GetPropertyRelationInfo, which also report
		/// no relations.
		/// </summary>
		public override string[] Relations
		{
			get
			{ 
				return relations;
			}
		}
		/// <summary>
		/// Always empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{ 
				return largeProperties;
			}
		}
		
		/// <summary>
		/// Returns null, not an empty dictionary, and ClassMapColumn below is null as well.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{ 
				return classMaps;
			}
		}
			
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		
		/// <summary>
		/// All three Custom*Command flags return false.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		
		public override string DatabaseSuffix { get { return @""; } }

		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// The list is empty, and GetUniqueIndexColumns returns null for any name, known or not.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// A new, empty Hashtable is built on each call.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(0);
			return map;
		}

		/// <summary>
		/// Each call returns a new NewGuidPkInitializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 33 columns in the same order as the columns array. The three names that
		/// IsRequired reports (SettlementDetailsUid, RECNO, LastModifiedDate) are the only ones not
		/// given AllowDBNull=true here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Unique is set here, and making this column the primary key at the end also enforces
			// uniqueness on it.
			column = table.Columns.Add("SettlementDetailsUid", typeof(System.Guid)); column.Unique=true;
			column = table.Columns.Add("RECNO", typeof(int));
			column = table.Columns.Add("SEQ_NO", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("ACCT_LAST_NAME", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("ACCT_FIRST_NAME", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("ACCT_NO", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("EXP_DATE", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("AMOUNT", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("TXN_DATE", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("TXN_TIME", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("TXN_CODE", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("AUTH_RESP", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("AUTH_MSG", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("BATCH_NO", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("CARD_TYPE", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("SALE_TAX", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("SURCHARGE", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("CASHBACK", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("CUST_LAST_NAME", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("CUST_FIRST_NAME", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("STATUS", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("REF_ID", typeof(string)); column.AllowDBNull=true;
			// MERCH_REC and ACCOUNTID are the only int columns besides RECNO, and they alone get a
			// precision in GetPropertyPrecision.
			column = table.Columns.Add("MERCH_REC", typeof(int)); column.AllowDBNull=true;
			column = table.Columns.Add("ACCOUNTID", typeof(int)); column.AllowDBNull=true;
			column = table.Columns.Add("SERVER", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("TIP", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("IV", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("DATE_LAST_CHANGED", typeof(System.DateTime)); column.AllowDBNull=true;
			column = table.Columns.Add("LAST_CHANGED_BY", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("PAYMENT_TYPE", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("ACCOUNT_NO", typeof(string)); column.AllowDBNull=true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull=true;

			// This must come after the columns are added, because it finds the key column by the
			// name in pkcolumns[0], "SettlementDetailsUid".
			table.PrimaryKey = new DataColumn[] { table.Columns[pkcolumns[0]] };			
		}
		
		/// <summary>
		/// Linear, case-sensitive scan of the columns array: "SEQ_NO" gives true, "seq_no" gives
		/// false, and null gives false because no entry is null.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach(string col in columns)
			{
				if(col==propName)
					return true;
			}
			return false;
		}			

		/// <summary>
		/// Determines whether a property is required.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>true if the property is required, false otherwise</returns>
		public override bool IsRequired( string propName )
		{
			// Exact-case match on three names; every other name, including unknown ones, counts as
			// not required.
			switch(propName)
			{
				case "SettlementDetailsUid":
					return true;
				case "RECNO":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether a property should be hidden in the evo(s) for this entity.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>true if the property should be hidden, false otherwise</returns>
		public override bool IsHidden( string propName )
		{
			// Returns false for every name, so no property is hidden.
			return false;
		}

		/// <summary>
		/// Determines whether a property is a large property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>Always false</returns>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		#endregion


		#region PropertyInfo accessors

		#region Size


		/// <summary>
		/// Returns the maximum length for string columns, for example "ACCT_NO" gives 16 and
		/// "AUTH_RESP" gives 4000. Guid, int and DateTime columns such as "RECNO", and unknown
		/// names, fall through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "SEQ_NO": return 50;
				case "ACCT_LAST_NAME": return 50;
				case "ACCT_FIRST_NAME": return 50;
				case "ACCT_NO": return 16;
				case "EXP_DATE": return 5;
				case "AMOUNT": return 10;
				case "TXN_DATE": return 6;
				case "TXN_TIME": return 6;
				case "TXN_CODE": return 50;
				case "AUTH_RESP": return 4000;
				case "AUTH_MSG": return 4000;
				case "BATCH_NO": return 50;
				case "CARD_TYPE": return 2;
				case "SALE_TAX": return 9;
				case "SURCHARGE": return 8;
				case "CASHBACK": return 9;
				case "CUST_LAST_NAME": return 50;
				case "CUST_FIRST_NAME": return 50;
				case "STATUS": return 10;
				case "REF_ID": return 20;
				case "SERVER": return 6;
				case "TIP": return 9;
				case "IV": return 255;
				case "LAST_CHANGED_BY": return 16;
				case "PAYMENT_TYPE": return 1;
				case "ACCOUNT_NO": return 255;
			}
			return -1;
		}

		/// <summary>
		/// Returns -1 for every name, so no column declares a scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only the three int columns get precision 10; "AMOUNT", which is a string column, gives
		/// -1 like any other name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "RECNO": return 10;
				case "MERCH_REC": return 10;
				case "ACCOUNTID": return 10;
			}
			return -1;
		}
		
		/// <summary>
		/// Get the DateTimeBehavior for a DateTime property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both listed cases and the fallback all return DateTimeBehavior.None, so every name,
			// including unknown ones, gets None.
			switch(propName)
			{
				case "DATE_LAST_CHANGED": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
			}

			return DateTimeBehavior.None;
		}
		#endregion

		#region TypeName/Type

		/// <summary>
		/// Gives the database type name for each of the 33 columns.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch (propName)
			{
				case "SettlementDetailsUid": return "UNIQUEIDENTIFIER";
				case "RECNO": return "INTEGER";
				case "SEQ_NO": return "VARCHAR";
				case "ACCT_LAST_NAME": return "VARCHAR";
				case "ACCT_FIRST_NAME": return "VARCHAR";
				case "ACCT_NO": return "VARCHAR";
				case "EXP_DATE": return "VARCHAR";
				case "AMOUNT": return "VARCHAR";
				case "TXN_DATE": return "VARCHAR";
				case "TXN_TIME": return "VARCHAR";
				case "TXN_CODE": return "VARCHAR";
				case "AUTH_RESP": return "VARCHAR";
				case "AUTH_MSG": return "VARCHAR";
				case "BATCH_NO": return "VARCHAR";
				case "CARD_TYPE": return "VARCHAR";
				case "SALE_TAX": return "VARCHAR";
				case "SURCHARGE": return "VARCHAR";
				case "CASHBACK": return "VARCHAR";
				case "CUST_LAST_NAME": return "VARCHAR";
				case "CUST_FIRST_NAME": return "VARCHAR";
				case "STATUS": return "VARCHAR";
				case "REF_ID": return "VARCHAR";
				case "MERCH_REC": return "INTEGER";
				case "ACCOUNTID": return "INTEGER";
				case "SERVER": return "VARCHAR";
				case "TIP": return "VARCHAR";
				case "IV": return "VARCHAR";
				case "DATE_LAST_CHANGED": return "DATETIME";
				case "LAST_CHANGED_BY": return "VARCHAR";
				case "PAYMENT_TYPE": return "VARCHAR";
				case "ACCOUNT_NO": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";

				// An unknown name throws ApplicationException with the name in its message,
				// whereas GetPropertyType defers to the base instead.
				default:
					throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		
		/// <summary>
		/// Mirrors the CLR types used in WriteBasicSchema column by column.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SettlementDetailsUid": return typeof(System.Guid);
				case "RECNO": return typeof(int);
				case "SEQ_NO": return typeof(string);
				case "ACCT_LAST_NAME": return typeof(string);
				case "ACCT_FIRST_NAME": return typeof(string);
				case "ACCT_NO": return typeof(string);
				case "EXP_DATE": return typeof(string);
				case "AMOUNT": return typeof(string);
				case "TXN_DATE": return typeof(string);
				case "TXN_TIME": return typeof(string);
				case "TXN_CODE": return typeof(string);
				case "AUTH_RESP": return typeof(string);
				case "AUTH_MSG": return typeof(string);
				case "BATCH_NO": return typeof(string);
				case "CARD_TYPE": return typeof(string);
				case "SALE_TAX": return typeof(string);
				case "SURCHARGE": return typeof(string);
				case "CASHBACK": return typeof(string);
				case "CUST_LAST_NAME": return typeof(string);
				case "CUST_FIRST_NAME": return typeof(string);
				case "STATUS": return typeof(string);
				case "REF_ID": return typeof(string);
				case "MERCH_REC": return typeof(int);
				case "ACCOUNTID": return typeof(int);
				case "SERVER": return typeof(string);
				case "TIP": return typeof(string);
				case "IV": return typeof(string);
				case "DATE_LAST_CHANGED": return typeof(System.DateTime);
				case "LAST_CHANGED_BY": return typeof(string);
				case "PAYMENT_TYPE": return typeof(string);
				case "ACCOUNT_NO": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);

				// Names outside the 33 columns are passed to the base EntityMap rather than
				// rejected here.
				default:
					return base.GetPropertyType(propName);
			}
		}

		#endregion
		
		/// <summary>
		/// Returns null for every name, matching the empty relations list.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
	
		/// <summary>
		/// The switch has only a default branch, so every call throws ApplicationException, even
		/// for valid column names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#region Static data

		/// <summary>
		/// One entry; WriteBasicSchema reads index 0 to set the table's primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "SettlementDetailsUid" };

		/// <summary>
		/// The order must match WriteBasicSchema, which adds the same 33 names in this sequence.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"SettlementDetailsUid", "RECNO", "SEQ_NO", "ACCT_LAST_NAME", "ACCT_FIRST_NAME", "ACCT_NO", "EXP_DATE", "AMOUNT",
			"TXN_DATE", "TXN_TIME", "TXN_CODE", "AUTH_RESP", "AUTH_MSG", "BATCH_NO", "CARD_TYPE", "SALE_TAX", "SURCHARGE",
			"CASHBACK", "CUST_LAST_NAME", "CUST_FIRST_NAME", "STATUS", "REF_ID", "MERCH_REC", "ACCOUNTID", "SERVER", "TIP",
			"IV", "DATE_LAST_CHANGED", "LAST_CHANGED_BY", "PAYMENT_TYPE", "ACCOUNT_NO", "LastModifiedDate", "LastModifiedByUid"
		};

		/// <summary>
		/// Identical in content and order to columns, since every column is mapped as an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"SettlementDetailsUid", "RECNO", "SEQ_NO", "ACCT_LAST_NAME", "ACCT_FIRST_NAME", "ACCT_NO", "EXP_DATE", "AMOUNT",
			"TXN_DATE", "TXN_TIME", "TXN_CODE", "AUTH_RESP", "AUTH_MSG", "BATCH_NO", "CARD_TYPE", "SALE_TAX", "SURCHARGE",
			"CASHBACK", "CUST_LAST_NAME", "CUST_FIRST_NAME", "STATUS", "REF_ID", "MERCH_REC", "ACCOUNTID", "SERVER", "TIP",
			"IV", "DATE_LAST_CHANGED", "LAST_CHANGED_BY", "PAYMENT_TYPE", "ACCOUNT_NO", "LastModifiedDate", "LastModifiedByUid"
		};

		private static readonly string[] relations = new string[0];

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// readonly stops the field being reassigned but not entries being added, and the one empty
		/// dictionary is shared by all instances.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, which the ClassMaps property passes on unchanged to callers.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion
	}
}
