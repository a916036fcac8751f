/*
 * Describes the read-only database view AR_ViewFinancialCenterClosingSummary to the Neo entity
 * framework: its eighteen columns, its single Guid key, and the database type, .NET type, size,
 * precision and required flag of each column. The static arrays at the top fix the column order.
 * WriteBasicSchema, GetPropertyType and GetPropertyTypeName repeat the same eighteen names case by
 * case, so a column added or renamed must be changed in every one of them. No relations, unique
 * indexes, large properties or class maps are declared, so the overrides about those return empty
 * or null results.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Xml.Serialization;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	#pragma warning disable 627

	/// <summary>
	/// Map class for AR_ViewFinancialCenterClosingSummary.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummaryMap : EntityMap
	{
		/// <summary>
		/// One key column; the factory's FindObject and ReplaceObject both pass a single Guid in
		/// this position.
		/// </summary>
		private static readonly string[] pkcolumns = { "FinancialCenterUid", };
		/// <summary>
		/// Columns and attributes must stay in the same order and match WriteBasicSchema,
		/// GetPropertyType and GetPropertyTypeName.
		/// </summary>
		private static readonly string[] columns = { "FinancialCenterUid", "EvaluatedAsSelected", "FinancialCenterExternalId", "FinancialCenterName", "ARClosedThroughDate", "ARCanCloseThroughDate", "AllBatchCount", "BlockingBatchCount", "AllPaymentCount", "BlockingPaymentCount", "TotalDepositReceipt", "TotalDepositReceiptBalance", "SuperbillCount", "TotalSuperbillLiability", "TotalSuperbillLiabilityBalance", "PayerCreditCount", "TotalPayerCreditReceipt", "TotalPayerCreditReceiptBalance", };
		/// <summary>
		/// Identical to columns entry for entry, so each property name is also its column name at
		/// the same index.
		/// </summary>
		private static readonly string[] attributes = { "FinancialCenterUid", "EvaluatedAsSelected", "FinancialCenterExternalId", "FinancialCenterName", "ARClosedThroughDate", "ARCanCloseThroughDate", "AllBatchCount", "BlockingBatchCount", "AllPaymentCount", "BlockingPaymentCount", "TotalDepositReceipt", "TotalDepositReceiptBalance", "SuperbillCount", "TotalSuperbillLiability", "TotalSuperbillLiabilityBalance", "PayerCreditCount", "TotalPayerCreditReceipt", "TotalPayerCreditReceiptBalance", };
		/// <summary>
		/// Empty rather than null, which agrees with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = { };
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = { };
		/// <summary>
		/// One static instance that ExtendedProperties hands out, so any entry added through it is
		/// seen by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, together with ClassMapColumn returning null, so no column selects a subclass for a
		/// row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps =  null;

		/// <summary>
		/// Copies the given objects into a list typed for this entity; a null argument yields an
		/// empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_ViewFinancialCenterClosingSummary> l = new EntityObjectList<AR_ViewFinancialCenterClosingSummary>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override System.Type ObjectType { get { return typeof( AR_ViewFinancialCenterClosingSummary ); } }
		public override Type ObjectTypeList {get{ return typeof( EntityObjectList<AR_ViewFinancialCenterClosingSummary> );}}
		public override string TableName { get { return "AR_ViewFinancialCenterClosingSummary"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks this entity as a view, which is why no custom insert, update or delete commands
		/// are given.
		/// </summary>
		public override bool IsView { get { return true; } }
		/// <summary>
		/// The four false flags below mean no custom update, insert or delete commands and no UDF
		/// view are declared.
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, including names not in the empty uniqueindexes array, so
		/// callers get null and not an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Builds a new empty Hashtable on each call, so callers never share or change one relation
		/// table.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new System.Collections.Hashtable(0);
			return list;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new-Guid initializer is supplied even though rows come from the view rather than
			// being created.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array: Guid, bool, string, DateTime,
		/// Int32 and Decimal, matching the .NET types in GetPropertyType apart from the two date
		/// columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			// Unique together with AllowDBNull means at most one row per center, while a null key
			// is still accepted by the schema.
			c.Unique = true;
			c.AllowDBNull = true;
			// Columns with no AllowDBNull line keep the DataColumn default, so nullability in this
			// table does not mirror IsRequired.
			c = table.Columns.Add("EvaluatedAsSelected", typeof(bool));
			c = table.Columns.Add("FinancialCenterExternalId", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("FinancialCenterName", typeof(System.String));
			// Stored as DateTime in the DataTable but exposed as NeoDate by GetPropertyType.
			c = table.Columns.Add("ARClosedThroughDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ARCanCloseThroughDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			// The six columns with no AllowDBNull line are the same six that IsRequired reports as
			// required.
			c = table.Columns.Add("AllBatchCount", typeof(System.Int32));
			c = table.Columns.Add("BlockingBatchCount", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("AllPaymentCount", typeof(System.Int32));
			c = table.Columns.Add("BlockingPaymentCount", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("TotalDepositReceipt", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("TotalDepositReceiptBalance", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillCount", typeof(System.Int32));
			c = table.Columns.Add("TotalSuperbillLiability", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("TotalSuperbillLiabilityBalance", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("PayerCreditCount", typeof(System.Int32));
			c = table.Columns.Add("TotalPayerCreditReceipt", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("TotalPayerCreditReceiptBalance", typeof(System.Decimal));
			c.AllowDBNull = true;

			// Setting the primary key makes the column non-nullable, so AllowDBNull is turned back
			// on afterward.
			table.PrimaryKey = new DataColumn [] { table.Columns["FinancialCenterUid"] };
			table.Columns["FinancialCenterUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear search over the eighteen names; this matches case exactly.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A null propName returns false, since no entry is null; "financialcenteruid" also
			// returns false, because of the exact-case match.
			foreach (string name in columns)
				if (name == propName) return true;

			return false;
		}

		/// <summary>
		/// Any other name returns false, including the key FinancialCenterUid and names that are
		/// not columns at all.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "EvaluatedAsSelected":
					return true;
				case "FinancialCenterName":
					return true;
				case "AllBatchCount":
					return true;
				case "AllPaymentCount":
					return true;
				case "SuperbillCount":
					return true;
				case "PayerCreditCount":
					return true;
			}
			return false;
		}

		/// <summary>
		/// No column of this view is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// False for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// 255 for the two VARCHAR columns; -1 means no limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "FinancialCenterExternalId":
					return 255;
				case "FinancialCenterName":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, so the MONEY columns carry a precision of 19 but no recorded
		/// scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// 19 for every MONEY column; -1 for the others.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "TotalDepositReceipt":
					return 19;
				case "TotalDepositReceiptBalance":
					return 19;
				case "TotalSuperbillLiability":
					return 19;
				case "TotalSuperbillLiabilityBalance":
					return 19;
				case "TotalPayerCreditReceipt":
					return 19;
				case "TotalPayerCreditReceiptBalance":
					return 19;
				default:
					return -1;
			}
		}

		/// <summary>
		/// None for every name, including the two DATE columns ARClosedThroughDate and
		/// ARCanCloseThroughDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Maps each column to its database type name: UNIQUEIDENTIFIER, BIT, VARCHAR, DATE,
		/// INTEGER or MONEY. The cases must stay in step with GetPropertyType, GetPropertyMaxSize
		/// and GetPropertyPrecision.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "EvaluatedAsSelected":
					return "BIT";
				case "FinancialCenterExternalId":
					return "VARCHAR";
				case "FinancialCenterName":
					return "VARCHAR";
				case "ARClosedThroughDate":
					return "DATE";
				case "ARCanCloseThroughDate":
					return "DATE";
				case "AllBatchCount":
					return "INTEGER";
				case "BlockingBatchCount":
					return "INTEGER";
				case "AllPaymentCount":
					return "INTEGER";
				case "BlockingPaymentCount":
					return "INTEGER";
				case "TotalDepositReceipt":
					return "MONEY";
				case "TotalDepositReceiptBalance":
					return "MONEY";
				case "SuperbillCount":
					return "INTEGER";
				case "TotalSuperbillLiability":
					return "MONEY";
				case "TotalSuperbillLiabilityBalance":
					return "MONEY";
				case "PayerCreditCount":
					return "INTEGER";
				case "TotalPayerCreditReceipt":
					return "MONEY";
				case "TotalPayerCreditReceiptBalance":
					return "MONEY";
			}
			// Unlike GetPropertyType, an unknown name throws here instead of being sent to the
			// base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Gives the .NET type a property value takes. The 18 cases cover exactly the columns
		/// array, so only names outside it reach the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "EvaluatedAsSelected":
					return typeof(System.Boolean);
				case "FinancialCenterExternalId":
					return typeof(System.String);
				case "FinancialCenterName":
					return typeof(System.String);
				case "ARClosedThroughDate":
					// Both DATE columns are NeoDate here, while WriteBasicSchema stores them as
					// DateTime.
					return typeof(Neo.Core.NeoDate);
				case "ARCanCloseThroughDate":
					return typeof(Neo.Core.NeoDate);
				case "AllBatchCount":
					return typeof(System.Int32);
				case "BlockingBatchCount":
					return typeof(System.Int32);
				case "AllPaymentCount":
					return typeof(System.Int32);
				case "BlockingPaymentCount":
					return typeof(System.Int32);
				case "TotalDepositReceipt":
					return typeof(System.Decimal);
				case "TotalDepositReceiptBalance":
					return typeof(System.Decimal);
				case "SuperbillCount":
					return typeof(System.Int32);
				case "TotalSuperbillLiability":
					return typeof(System.Decimal);
				case "TotalSuperbillLiabilityBalance":
					return typeof(System.Decimal);
				case "PayerCreditCount":
					return typeof(System.Int32);
				case "TotalPayerCreditReceipt":
					return typeof(System.Decimal);
				case "TotalPayerCreditReceiptBalance":
					return typeof(System.Decimal);
				// A null propName also falls through to the base class.
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, since the view declares no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override String GetXmlPropertyRootName(string propName)
		{
			// The view has no XML root names, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
