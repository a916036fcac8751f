/*
 * Describes the view's shape to the framework: its table name, key, columns, nullability, SQL type
 * names, sizes, precisions and CLR types, and the DataTable schema that WriteBasicSchema builds.
 * It is flagged as a view with no custom insert, update or delete commands, and it has no
 * relations, unique indexes or large properties. The per-name switches must stay in step with the
 * static arrays at the bottom and with the names used by the entity class. Unknown names behave
 * differently across methods. HasColumn and IsRequired answer false, GetPropertyType defers to the
 * base, and GetPropertyTypeName throws.
 */
#pragma warning disable

using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCollectionsAccountResponsiblePartySearchMap : EntityMap
	{
		/// <summary>
		/// Always returns a new typed list. A null input yields an empty list rather than an
		/// exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewCollectionsAccountResponsiblePartySearch> newList = new EntityObjectList<ViewCollectionsAccountResponsiblePartySearch>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewCollectionsAccountResponsiblePartySearch);
			}
		}
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewCollectionsAccountResponsiblePartySearch>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ViewCollectionsAccountResponsiblePartySearch";
			}
		}

		/// <summary>
		/// Holds a single entry, AccountResponsiblePartyUid, which is also the DataTable primary
		/// key that WriteBasicSchema sets.
		/// </summary>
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

		/// <summary>
		/// Returns the static classMaps field, which is null. This matches ClassMapColumn also
		/// returning null.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public  override bool IsView
		{
			get
			{
				return true;
			}
		}

		public  override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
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
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// A new empty Hashtable on each call, matching the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
			return ht;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. PaymentAmount and
		/// CollectionStatus get no AllowDBNull assignment and keep DataColumn's default. Assigning
		/// PrimaryKey at the end makes the key column non-nullable, on top of the Unique flag set
		/// when it is added. PaymentDueDate is held here as DateTime, while GetPropertyType reports
		/// NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col = table.Columns.Add("AccountResponsiblePartyUid",typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID",typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ARName",typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ARFilterName",typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BalanceInCollections",typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaymentDueDate",typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaymentAmount",typeof(System.Decimal));
			col = table.Columns.Add("CollectionStatusUid",typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CollectionStatus",typeof(System.String));
			col = table.Columns.Add("CollectionStatusLevelUid",typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CollectionStatusLevel",typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DaysSinceLastPayment",typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerCreditBalance",typeof(System.Decimal));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountResponsiblePartyUid"] };
		}

		/// <summary>
		/// A linear scan of the 13 column names using string ==, so the match is ordinal and
		/// case-sensitive. For example, "arname" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The same three columns that the entity's IsComplete checks. Any other name, including
		/// unknown ones, is not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				 case "AccountResponsiblePartyUid":
					return true;
				 case "PaymentAmount":
					return true;
				 case "CollectionStatus":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the five string columns have a size; every other column answers -1. For example,
		/// ExternalID gives 25 and BalanceInCollections gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				 case "ExternalID":
					return 25;
				 case "ARName":
					return 100;
				 case "ARFilterName":
					return 100;
				 case "CollectionStatus":
					return 150;
				 case "CollectionStatusLevel":
					return 100;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Answers -1 for every name, the MONEY columns included.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gives 19 for the three MONEY columns and 10 for the INTEGER column. Everything else,
		/// including strings, Guids and the date, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				 case "BalanceInCollections":
					return 19;
				 case "PaymentAmount":
					return 19;
				 case "DaysSinceLastPayment":
					return 10;
				 case "PayerCreditBalance":
					return 19;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return default(DateTimeBehavior);
			}
		}

		/// <summary>
		/// Has no default branch, so any name outside the thirteen columns reaches the throw below.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				 case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				 case "ExternalID":
					return "VARCHAR";
				 case "ARName":
					return "VARCHAR";
				 case "ARFilterName":
					return "VARCHAR";
				 case "BalanceInCollections":
					return "MONEY";
				 case "PaymentDueDate":
					return "DATE";
				 case "PaymentAmount":
					return "MONEY";
				 case "CollectionStatusUid":
					return "UNIQUEIDENTIFIER";
				 case "CollectionStatus":
					return "VARCHAR";
				 case "CollectionStatusLevelUid":
					return "UNIQUEIDENTIFIER";
				 case "CollectionStatusLevel":
					return "VARCHAR";
				 case "DaysSinceLastPayment":
					return "INTEGER";
				 case "PayerCreditBalance":
					return "MONEY";
			}

			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// PaymentDueDate is reported as NeoDate, the type the entity's getter returns, not the
		/// DateTime used in the DataTable.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				 case "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				 case "ExternalID":
					return typeof(System.String);
				 case "ARName":
					return typeof(System.String);
				 case "ARFilterName":
					return typeof(System.String);
				 case "BalanceInCollections":
					return typeof(System.Decimal);
				 case "PaymentDueDate":
					return typeof(NeoDate);
				 case "PaymentAmount":
					return typeof(System.Decimal);
				 case "CollectionStatusUid":
					return typeof(System.Guid);
				 case "CollectionStatus":
					return typeof(System.String);
				 case "CollectionStatusLevelUid":
					return typeof(System.Guid);
				 case "CollectionStatusLevel":
					return typeof(System.String);
				 case "DaysSinceLastPayment":
					return typeof(System.Int32);
				 case "PayerCreditBalance":
					return typeof(System.Decimal);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name because the view declares no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, real columns included.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] {
			"AccountResponsiblePartyUid" };
		/// <summary>
		/// columns and attributes list the same 13 names in the same order as WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"AccountResponsiblePartyUid", "ExternalID", "ARName", "ARFilterName", "BalanceInCollections", "PaymentDueDate", "PaymentAmount", "CollectionStatusUid", "CollectionStatus", "CollectionStatusLevelUid", "CollectionStatusLevel", "DaysSinceLastPayment", "PayerCreditBalance" };
		private static readonly string[] attributes = new string[] {
			"AccountResponsiblePartyUid", "ExternalID", "ARName", "ARFilterName", "BalanceInCollections", "PaymentDueDate", "PaymentAmount", "CollectionStatusUid", "CollectionStatus", "CollectionStatusLevelUid", "CollectionStatusLevel", "DaysSinceLastPayment", "PayerCreditBalance" };
		private static readonly string[] relations = new string[] {
			};
		private static readonly string[] uniqueindexes = new string[] {
			};
		private static readonly string[] largeProperties = new string[] {
			};
		/// <summary>
		/// A single empty dictionary shared by all instances through the ExtendedProperties getter.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#pragma warning restore
}
