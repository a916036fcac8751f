/*
 * Describes the ViewStatementBalanceByFinancialCenter view to the persistence layer: its table
 * name, thirteen columns, single Guid key, and per-column type, size, precision and required
 * flags. WriteBasicSchema builds the in-memory DataTable shape. The switch-based lookups answer
 * per-property questions by exact column name, and the static arrays at the end back the
 * list-valued properties. The map reports itself as a view with no relations, unique indexes,
 * large properties or custom insert, update or delete commands. Most lookups answer an unknown
 * name with false, -1 or null, while GetPropertyTypeName and GetXmlPropertyRootName throw
 * ApplicationException.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBalanceByFinancialCenterMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null. Otherwise every item is
		/// appended in its original order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewStatementBalanceByFinancialCenter> newList = new EntityObjectList<ViewStatementBalanceByFinancialCenter>();

			if( list != null )
				newList.AddRange( list);
			
			return newList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewStatementBalanceByFinancialCenter);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewStatementBalanceByFinancialCenter>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewStatementBalanceByFinancialCenter";
			}
		}

		/// <summary>
		/// The static array is returned by reference, not copied, so every instance and caller
		/// shares the same array.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return ViewStatementBalanceByFinancialCenterMap.pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return ViewStatementBalanceByFinancialCenterMap.columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return ViewStatementBalanceByFinancialCenterMap.attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
                return ViewStatementBalanceByFinancialCenterMap.relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return ViewStatementBalanceByFinancialCenterMap.largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return ViewStatementBalanceByFinancialCenterMap.classMaps;
			}
		}

		/// <summary>
		/// Flagged as a view. IsUDFView and all three custom-command flags below return false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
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
				return ViewStatementBalanceByFinancialCenterMap.uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return ViewStatementBalanceByFinancialCenterMap.extendedProperties;
			}
		}

		/// <summary>
		/// Builds a fresh empty Hashtable on each call, consistent with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new System.Collections.Hashtable( 0 );
			return map;
		}

		/// <summary>
		/// A new NewGuidPkInitializer instance is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer( );
		}
						
		/// <summary>
		/// Columns are added in the same order as the columns array. Whether a column is required
		/// is reported by IsRequired, not enforced by this table.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
            DataColumn column;
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column.Unique = true;
            // This setting does not last, because the later PrimaryKey assignment overrides it.
            // That is why the same setting is made again after the key is set.
            column.AllowDBNull = true;

			// Columns with no explicit AllowDBNull line keep the DataColumn default, which allows
			// nulls.
			column = table.Columns.Add("FinancialCenterName", typeof(System.String));

			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			column = table.Columns.Add("ResponsiblePartyName", typeof(System.String));
            column.AllowDBNull = true;

			column = table.Columns.Add("LastName", typeof(System.String));
            column.AllowDBNull = true;

			column = table.Columns.Add("Balance", typeof(System.Decimal));
            column.AllowDBNull = true;

			column = table.Columns.Add("TotalBalance", typeof(System.Decimal));
            column.AllowDBNull = true;

			column = table.Columns.Add("InsuranceBalance", typeof(System.Decimal));
            column.AllowDBNull = true;

			// The table stores this column as DateTime, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE.
			column = table.Columns.Add("LastStatementDate", typeof(System.DateTime));
            column.AllowDBNull = true;

			column = table.Columns.Add("CycleTrigger", typeof(System.Boolean));

			column = table.Columns.Add("SuperBills", typeof(System.String));

			column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;

            column = table.Columns.Add("PayerCreditBalance", typeof(System.Decimal));
            column.AllowDBNull = true;

			// This one-element key array must match pkcolumns.
			table.PrimaryKey = new DataColumn[1]{table.Columns["FinancialCenterUid"]};
            // In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on the key column. This
            // line must therefore come after that assignment to allow nulls in FinancialCenterUid
            // again.
            table.Columns["FinancialCenterUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear, case-sensitive scan of Columns. For example, "Balance" returns true, but
		/// "balance" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string column in Columns )
			{
				if( column == propName )
				   return true;
			}

			return false;
		}

		/// <summary>
		/// Only four columns report required. The key column FinancialCenterUid and every other
		/// name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "FinancialCenterName":
					return true;
				case "AccountResponsiblePartyUid":
					return true;
				case "CycleTrigger":
					return true;
				case "SuperBills":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the default branch exists, so every name returns false. The same holds for
		/// IsLargeProperty below.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only string columns have sizes. For example, SuperBills is limited to 1 and ExternalID
		/// to 25. Non-string columns and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				case "FinancialCenterName":
					return 255;
				case "ResponsiblePartyName":
					return 230;
				case "LastName":
					return 100;
				case "SuperBills":
					return 1;
				case "ExternalID":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Every name returns -1, including the MONEY columns.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// The four MONEY columns report precision 19, and every other name reports -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "Balance":
					return 19;
				case "TotalBalance":
					return 19;
				case "InsuranceBalance":
					return 19;
				case "PayerCreditBalance":
					return 19;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, unlike the lookups above, which fall
		/// back to a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterName":
					return "VARCHAR";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "ResponsiblePartyName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Balance":
					return "MONEY";
				case "TotalBalance":
					return "MONEY";
				case "InsuranceBalance":
					return "MONEY";
				case "LastStatementDate":
					return "DATE";
				case "CycleTrigger":
					return "BIT";
				case "SuperBills":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "PayerCreditBalance":
					return "MONEY";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// LastStatementDate maps to NeoDate here, not to the DateTime used in the schema. Unknown
        /// names are passed on to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "FinancialCenterUid":
                    return typeof(Guid);
                case "FinancialCenterName":
                    return typeof(String);
                case "AccountResponsiblePartyUid":
                    return typeof(Guid);
                case "ResponsiblePartyName":
                    return typeof(String);
                case "LastName":
                    return typeof(String);
                case "Balance":
                    return typeof(Decimal);
                case "TotalBalance":
                    return typeof(Decimal);
                case "InsuranceBalance":
                    return typeof(Decimal);
                case "LastStatementDate":
                    return typeof(NeoDate);
                case "CycleTrigger":
                    return typeof(Boolean);
                case "SuperBills":
                    return typeof(String);
                case "ExternalID":
                    return typeof(String);
                case "PayerCreditBalance":
                    return typeof(Decimal);
                default:
                    return base.GetPropertyType(propName);
            }
        }

		/// <summary>
		/// Returns null for every name, because no relations are defined.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the thirteen known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#region Member Variables

		/// <summary>
		/// Key list. The name must also appear in columns and be the column set as PrimaryKey in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FinancialCenterUid"};
		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds columns. HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[]{"FinancialCenterUid", "FinancialCenterName", "AccountResponsiblePartyUid", "ResponsiblePartyName", "LastName", "Balance", "TotalBalance", "InsuranceBalance", "LastStatementDate", "CycleTrigger", "SuperBills", "ExternalID", "PayerCreditBalance"};
		/// <summary>
		/// Holds the same thirteen names as columns, in the same order.
		/// </summary>
		private static readonly string[] attributes = new string[]{"FinancialCenterUid", "FinancialCenterName", "AccountResponsiblePartyUid", "ResponsiblePartyName", "LastName", "Balance", "TotalBalance", "InsuranceBalance", "LastStatementDate", "CycleTrigger", "SuperBills", "ExternalID", "PayerCreditBalance"};
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// A single empty dictionary shared through ExtendedProperties by every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, and ClassMaps returns it unchanged.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion
	}
}
