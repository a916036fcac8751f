/*
 * Describes, for the Neo mapping layer, how the ViewStatementResponsibleParty entity maps onto a
 * database view of the same name, which is keyed by the Guid column RPUid. Parallel metadata
 * sources are kept here: the name arrays, the DataTable schema and a set of per-property switch
 * lookups for required flag, size, precision, SQL type name and CLR type. These must agree column
 * by column, because callers can ask any of them about the same property name. The view has no
 * relations, unique indexes, large or hidden properties, or subclass mapping, so those lookups
 * return empty arrays, null, false or -1.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Stateless apart from static readonly tables, so every instance answers every query
	/// identically; all per-property lookups match names by exact, case-sensitive string
	/// comparison.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementResponsiblePartyMap : EntityMap
	{
		/// <summary>
		/// Wraps an arbitrary sequence of entity objects in a list typed for this entity, matching
		/// ObjectTypeList; a null input yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewStatementResponsibleParty> eol = new EntityObjectList<ViewStatementResponsibleParty>();
			// Skipping AddRange on null keeps callers from having to null-check the result.
			if (list != null)
				eol.AddRange(list);

			return eol;
		}

		public override Type ObjectType
		{
		get
					{
						return typeof(ViewStatementResponsibleParty);
					}
		}
		
		/// <summary>
		/// Must stay consistent with the concrete list type built in CreateEntityList.
		/// </summary>
		public override Type ObjectTypeList
		{
		get
					{
						return typeof(EntityObjectList<ViewStatementResponsibleParty>);
					}
		}

		/// <summary>
		/// Also the view name, since IsView is true and DatabaseSuffix adds nothing.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ViewStatementResponsibleParty";
			}
		}

		/// <summary>
		/// Single-column key; WriteBasicSchema sets the DataTable primary key to the same column.
		/// </summary>
		static readonly string[] pkcolumns = {"RPUid"};

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// All 44 view columns, in the same order as WriteBasicSchema adds them; adding a column
		/// means updating this array, attributes, the schema and every switch below. The array is
		/// shared, so callers must not modify what Columns returns.
		/// </summary>
		static readonly string[] columns = {"RPUid", "FinancialCenterUid", "CustomerName", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerCountry", "CustomerPhone", "RemitToName", "RemitToAddress1", "RemitToAddress2", "RemitToCity", "RemitToState", "RemitToZip", "RemitToCountry", "RPID", "RPName", "RPAddress1", "RPAddress2", "RPCity", "RPState", "RPZip", "RPCountry", "RPEmail1", "RPPhone1", "RPLanguage", "LastStatementDate", "StatementDate", "DueDate", "StatementMinimumAmount", "MinimumPaymentDue", "AmountDue", "Balance", "TotalBalance", "PatientBalance", "InsuranceBalance", "Note", "CycleTrigger", "DunningMsg", "Superbills", "StatementFooter", "PaymentTypes"};

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Identical to columns, so property names and column names coincide one to one; HasColumn
		/// and the switches rely on that.
		/// </summary>
		static readonly string[] attributes = {"RPUid", "FinancialCenterUid", "CustomerName", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerCountry", "CustomerPhone", "RemitToName", "RemitToAddress1", "RemitToAddress2", "RemitToCity", "RemitToState", "RemitToZip", "RemitToCountry", "RPID", "RPName", "RPAddress1", "RPAddress2", "RPCity", "RPState", "RPZip", "RPCountry", "RPEmail1", "RPPhone1", "RPLanguage", "LastStatementDate", "StatementDate", "DueDate", "StatementMinimumAmount", "MinimumPaymentDue", "AmountDue", "Balance", "TotalBalance", "PatientBalance", "InsuranceBalance", "Note", "CycleTrigger", "DunningMsg", "Superbills", "StatementFooter", "PaymentTypes"};

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// No relations, consistent with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		static readonly string[] relations = {};

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
            // A fresh empty Hashtable each call, so a caller adding to it does not affect later
            // calls.
            IDictionary relationInfos = new System.Collections.Hashtable(0);
         
			return relationInfos;
		}
        
		/// <summary>
		/// No unique indexes beyond the primary key, so GetUniqueIndexColumns has nothing to
		/// return.
		/// </summary>
		static readonly string[] uniqueindexes = {};
        public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// Empty switch: every index name, including null, falls through to null.
			switch (uniqueIndex)
			{ 
			}
			return null;
		}

		static readonly string[] largeProperties = {};
        
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// One StringDictionary shared by all instances of this map; entries added through
		/// ExtendedProperties are visible everywhere.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
		  get{ return extendedProperties;	}
		}
		
		/// <summary>
		/// Null here and in ClassMapColumn means rows are never split into subclasses by a
		/// discriminator column.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the mapped source as a view rather than a table.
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

		/// <summary>
		/// The three Custom*Command flags are all false, so no entity-specific insert, update or
		/// delete command is supplied by this map.
		/// </summary>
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
		
		/// <summary>
		/// Returns a new initializer on each call; the key column it serves, RPUid, is typed Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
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

		/// <summary>
		/// Builds the in-memory table shape: CLR types per column, RPUid unique and used as primary
		/// key. Date columns are stored as DateTime here, while GetPropertyType reports NeoDate for
		/// the same properties.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			
			dc = table.Columns.Add("RPUid", typeof(Guid));
			// Redundant with the primary key set at the end, which also implies uniqueness.
			dc.Unique = true;
			dc = table.Columns.Add("FinancialCenterUid", typeof(string));
			dc = table.Columns.Add("CustomerName", typeof(string));
			dc = table.Columns.Add("CustomerAddress1", typeof(string));
			dc = table.Columns.Add("CustomerAddress2", typeof(string));
			dc = table.Columns.Add("CustomerCity", typeof(string));
			dc = table.Columns.Add("CustomerState", typeof(string));
			dc = table.Columns.Add("CustomerZip", typeof(string));
			dc = table.Columns.Add("CustomerCountry", typeof(string));
			dc = table.Columns.Add("CustomerPhone", typeof(string));
			dc = table.Columns.Add("RemitToName", typeof(string));
			dc = table.Columns.Add("RemitToAddress1", typeof(string));
			// DataColumn.AllowDBNull is already true by default, so these assignments do not
			// change behaviour; null rules for properties come from IsRequired, not from this
			// table.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RemitToAddress2", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RemitToCity", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RemitToState", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RemitToZip", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RemitToCountry", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RPID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RPName", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("RPAddress1", typeof(string));
			dc = table.Columns.Add("RPAddress2", typeof(string));
			dc = table.Columns.Add("RPCity", typeof(string));
			dc = table.Columns.Add("RPState", typeof(string));
			dc = table.Columns.Add("RPZip", typeof(string));
			dc = table.Columns.Add("RPCountry", typeof(string));
			dc = table.Columns.Add("RPEmail1", typeof(string));
			dc = table.Columns.Add("RPPhone1", typeof(string));
			dc = table.Columns.Add("RPLanguage", typeof(string));
			// The three date columns are DateTime in the table, DATE in GetPropertyTypeName and
			// NeoDate in GetPropertyType.
			dc = table.Columns.Add("LastStatementDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("StatementDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DueDate", typeof(DateTime));
			dc.AllowDBNull = true;
			// No AllowDBNull line because IsRequired reports it required, unlike the other six
			// decimal columns.
			dc = table.Columns.Add("StatementMinimumAmount", typeof(decimal));
			dc = table.Columns.Add("MinimumPaymentDue", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AmountDue", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Balance", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("TotalBalance", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PatientBalance", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InsuranceBalance", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Note", typeof(string));
			dc.AllowDBNull = true;
			// Boolean column; required per IsRequired and typed BIT in SQL.
			dc = table.Columns.Add("CycleTrigger", typeof(bool));
			dc = table.Columns.Add("DunningMsg", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Superbills", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("StatementFooter", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PaymentTypes", typeof(string));
			dc.AllowDBNull = true;
			// Setting the primary key also forces RPUid to be non-null in the DataTable, whatever
			// the earlier Unique flag did.
			table.PrimaryKey = new DataColumn[] { table.Columns["RPUid"] };
		}

		/// <summary>
		/// Linear scan over the 44 names with ordinal string equality; a null or differently cased
		/// name returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string col in Columns )
				if( col == propName ) return true;
			return false;
		}

		/// <summary>
		/// Lists 22 required properties; anything else, including unknown names and null, is
		/// optional. Required covers the key, all Customer fields, RemitToName, RPAddress1 through
		/// RPLanguage, StatementMinimumAmount and CycleTrigger.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				case "RPUid":
					return true;
				case "FinancialCenterUid":
					return true;
				case "CustomerName":
					return true;
				case "CustomerAddress1":
					return true;
				case "CustomerAddress2":
					return true;
				case "CustomerCity":
					return true;
				case "CustomerState":
					return true;
				case "CustomerZip":
					return true;
				case "CustomerCountry":
					return true;
				case "CustomerPhone":
					return true;
				// Only the remit-to name is required; RemitToAddress1 through RemitToCountry fall
				// to default and return false.
				case "RemitToName":
					return true;
				case "RPAddress1":
					return true;
				case "RPAddress2":
					return true;
				case "RPCity":
					return true;
				case "RPState":
					return true;
				case "RPZip":
					return true;
				case "RPCountry":
					return true;
				case "RPEmail1":
					return true;
				case "RPPhone1":
					return true;
				case "RPLanguage":
					return true;
				case "StatementMinimumAmount":
					return true;
				case "CycleTrigger":
					return true;
				// RPID, RPName, all dates and every decimal except StatementMinimumAmount land
				// here.
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden; the switch has only a default branch.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Character limits for the sized VARCHAR columns; -1 signals no size recorded.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
				case "FinancialCenterUid":
					return 36;
				case "CustomerName":
					return 100;
				case "CustomerAddress1":
					return 100;
				case "CustomerAddress2":
					return 100;
				case "CustomerCity":
					return 100;
				case "CustomerState":
					return 100;
				case "CustomerZip":
					return 100;
				case "CustomerCountry":
					return 100;
				case "CustomerPhone":
					return 100;
				case "RemitToName":
					return 100;
				case "RemitToAddress1":
					return 100;
				case "RemitToAddress2":
					return 100;
				case "RemitToCity":
					return 100;
				case "RemitToState":
					return 100;
				case "RemitToZip":
					return 100;
				case "RemitToCountry":
					return 100;
				// Two sizes differ from the common 100: RPID is 25 characters and RPName is 230.
				case "RPID":
					return 25;
				case "RPName":
					return 230;
				case "RPAddress1":
					return 100;
				case "RPAddress2":
					return 100;
				case "RPCity":
					return 100;
				case "RPState":
					return 100;
				case "RPZip":
					return 100;
				case "RPCountry":
					return 100;
				case "RPEmail1":
					return 100;
				case "RPPhone1":
					return 100;
				case "RPLanguage":
					return 50;
				case "Note":
					return 1000;
				case "Superbills":
					return 1000;
				case "PaymentTypes":
					return 1000;
				// Example: GetPropertyMaxSize("DunningMsg") returns -1, as does any date, decimal,
				// bool or Guid column, and any unknown name.
				default:
					return -1;
			}
		}

		/// <summary>
		/// No scale is recorded for any property, including the MONEY columns that have a
		/// precision.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision 19 for each of the seven MONEY columns; all others return -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch(propName)
			{
				case "StatementMinimumAmount":
					return 19;
				case "MinimumPaymentDue":
					return 19;
				case "AmountDue":
					return 19;
				case "Balance":
					return 19;
				case "TotalBalance":
					return 19;
				case "PatientBalance":
					return 19;
				case "InsuranceBalance":
					return 19;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No special date-time handling for any property, including the three DATE columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// SQL type per property; unlike the other lookups, an unknown name throws instead of
		/// returning a sentinel.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
				case "RPUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid":
					return "VARCHAR";
				case "CustomerName":
					return "VARCHAR";
				case "CustomerAddress1":
					return "VARCHAR";
				case "CustomerAddress2":
					return "VARCHAR";
				case "CustomerCity":
					return "VARCHAR";
				case "CustomerState":
					return "VARCHAR";
				case "CustomerZip":
					return "VARCHAR";
				case "CustomerCountry":
					return "VARCHAR";
				case "CustomerPhone":
					return "VARCHAR";
				case "RemitToName":
					return "VARCHAR";
				case "RemitToAddress1":
					return "VARCHAR";
				case "RemitToAddress2":
					return "VARCHAR";
				case "RemitToCity":
					return "VARCHAR";
				case "RemitToState":
					return "VARCHAR";
				case "RemitToZip":
					return "VARCHAR";
				case "RemitToCountry":
					return "VARCHAR";
				case "RPID":
					return "VARCHAR";
				case "RPName":
					return "VARCHAR";
				case "RPAddress1":
					return "VARCHAR";
				case "RPAddress2":
					return "VARCHAR";
				case "RPCity":
					return "VARCHAR";
				case "RPState":
					return "VARCHAR";
				case "RPZip":
					return "VARCHAR";
				case "RPCountry":
					return "VARCHAR";
				case "RPEmail1":
					return "VARCHAR";
				case "RPPhone1":
					return "VARCHAR";
				case "RPLanguage":
					return "VARCHAR";
				case "LastStatementDate":
					return "DATE";
				case "StatementDate":
					return "DATE";
				case "DueDate":
					return "DATE";
				case "StatementMinimumAmount":
					return "MONEY";
				case "MinimumPaymentDue":
					return "MONEY";
				case "AmountDue":
					return "MONEY";
				case "Balance":
					return "MONEY";
				case "TotalBalance":
					return "MONEY";
				case "PatientBalance":
					return "MONEY";
				case "InsuranceBalance":
					return "MONEY";
				case "Note":
					return "VARCHAR";
				case "CycleTrigger":
					return "BIT";
				// DunningMsg and StatementFooter are the only NVARCHAR columns, and neither has a
				// max size.
				case "DunningMsg":
					return "NVARCHAR";
				case "Superbills":
					return "VARCHAR";
				case "StatementFooter":
					return "NVARCHAR";
				case "PaymentTypes":
					return "VARCHAR";
				// Message text is "Unable to find property " followed by the name; a null name
				// leaves nothing after it.
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR type per property, matching WriteBasicSchema except for the dates, which are NeoDate
		/// here.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch(propName)
			{
				case "RPUid":
					return typeof(Guid);
				case "FinancialCenterUid":
					return typeof(string);
				case "CustomerName":
					return typeof(string);
				case "CustomerAddress1":
					return typeof(string);
				case "CustomerAddress2":
					return typeof(string);
				case "CustomerCity":
					return typeof(string);
				case "CustomerState":
					return typeof(string);
				case "CustomerZip":
					return typeof(string);
				case "CustomerCountry":
					return typeof(string);
				case "CustomerPhone":
					return typeof(string);
				case "RemitToName":
					return typeof(string);
				case "RemitToAddress1":
					return typeof(string);
				case "RemitToAddress2":
					return typeof(string);
				case "RemitToCity":
					return typeof(string);
				case "RemitToState":
					return typeof(string);
				case "RemitToZip":
					return typeof(string);
				case "RemitToCountry":
					return typeof(string);
				case "RPID":
					return typeof(string);
				case "RPName":
					return typeof(string);
				case "RPAddress1":
					return typeof(string);
				case "RPAddress2":
					return typeof(string);
				case "RPCity":
					return typeof(string);
				case "RPState":
					return typeof(string);
				case "RPZip":
					return typeof(string);
				case "RPCountry":
					return typeof(string);
				case "RPEmail1":
					return typeof(string);
				case "RPPhone1":
					return typeof(string);
				case "RPLanguage":
					return typeof(string);
				case "LastStatementDate":
					return typeof(NeoDate);
				case "StatementDate":
					return typeof(NeoDate);
				case "DueDate":
					return typeof(NeoDate);
				case "StatementMinimumAmount":
					return typeof(decimal);
				case "MinimumPaymentDue":
					return typeof(decimal);
				case "AmountDue":
					return typeof(decimal);
				case "Balance":
					return typeof(decimal);
				case "TotalBalance":
					return typeof(decimal);
				case "PatientBalance":
					return typeof(decimal);
				case "InsuranceBalance":
					return typeof(decimal);
				case "Note":
					return typeof(string);
				case "CycleTrigger":
					return typeof(bool);
				case "DunningMsg":
					return typeof(string);
				case "Superbills":
					return typeof(string);
				case "StatementFooter":
					return typeof(string);
				case "PaymentTypes":
					return typeof(string);
				// Unknown names are delegated to the base map instead of throwing, unlike
				// GetPropertyTypeName.
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property carries relation info, consistent with the empty relations array.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Every name reaches the default branch, so this always throws; callers must not ask this
		/// map for XML root names.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
