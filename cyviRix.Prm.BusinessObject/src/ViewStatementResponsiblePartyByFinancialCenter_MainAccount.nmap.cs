/*
 * Describes a database view of statement responsible-party data to the Neo entity framework. It
 * gives the view name and its single Guid key, lists the column and attribute names, and answers
 * per-property questions about SQL type, CLR type, size, precision and whether a value is
 * required. It also builds the matching DataTable schema. Every answer is keyed on the same 44
 * property-name strings, held in static read-only arrays and repeated in each switch. Renaming or
 * adding a property means changing all of these places together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Metadata only: it holds no per-instance state, and all of its lists are static, so every
	/// instance of the map returns the same arrays and dictionary.
	/// </summary>
	[ExcludeFromCodeCoverage]
		 	public class ViewStatementResponsiblePartyByFinancialCenter_MainAccountMap : EntityMap
	{
/// <summary>
/// Wraps the given objects in a list typed for this entity. A null input yields an empty list
/// rather than null, so callers can iterate the result without checking it.
/// </summary>
override public IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> ret = new EntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>();
			// AddRange is skipped for null, so the empty list created above is returned as is.
			if (list != null)
				ret.AddRange(list);
			return ret;
		}
		/// <summary>
		/// Must name the same entity type that CreateEntityList fills, and ObjectTypeList must name
		/// that list's type, or typed lookups would disagree with the lists actually built.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(cyviRix.Prm.BusinessObject.ViewStatementResponsiblePartyByFinancialCenter_MainAccount); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>);}
		}
		
	    /// <summary>
	    /// The same string that IsView marks as a view, so it is the name used as the row source.
	    /// </summary>
	    public override string TableName
	    {
			get { return "ViewStatementResponsiblePartyByFinancialCenter_MainAccount"; }
	    }
	    
	    /// <summary>
	    /// One key column, RPUid, which matches the PrimaryKey that WriteBasicSchema sets on the
	    /// DataTable.
	    /// </summary>
	    public override string[] PrimaryKeyColumns
	    {
			get { return pkcolumns; }
	    }
	    
	    public override string[] Columns
	    {
			get { return columns; }
	    }
	    
	    public override string[] Attributes
	    {
			get { return attributes; }
	    }

	    public override string[] Relations
	    {
			get { return relations; }
	    }
	    
	    public override String[] LargeProperties
	    {
			get { return largeProperties; }
	    }
	    
 		/// <summary>
 		/// Null, together with ClassMapColumn returning null below: rows are not split into
 		/// subclasses by a discriminator column.
 		/// </summary>
 		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Marked as a view; IsUDFView below says it is not a user-defined-function view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// All three Custom*Command flags are false, so no custom insert, update or delete command
		/// is declared for this map.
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
		
		/// <summary>
		/// Empty suffix: nothing is appended for a database name.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for any index name, which agrees with uniqueindexes being an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			
			return null;
		}
		
		
		/// <summary>
		/// A single static dictionary shared by every instance, so any entry added through this
		/// getter is seen by all users of the map.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// An empty Hashtable, consistent with the empty relations array and with
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(0);
			
			return dict;
		}
		
		/// <summary>
		/// A new initializer object is built on each call; the only key column it applies to,
		/// RPUid, is a Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			

			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory schema in the same order as the columns array. Whether a property
		/// is required is answered by IsRequired, not by these columns. Where a type here differs
		/// from GetPropertyType, the DataTable type is what rows hold.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		    DataColumn dc;
			dc = table.Columns.Add("RPUid", typeof(System.Guid));
			// RPUid is also made the primary key at the end, which on its own makes the column
			// unique and disallows nulls.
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
			
			// The DataTable stores DateTime here, while GetPropertyType reports NeoDate for the
			// same property and GetPropertyTypeName reports DATE.
			dc = table.Columns.Add("LastStatementDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			
			// StatementDate and DueDate are strings, not dates, limited to 10 characters by
			// GetPropertyMaxSize.
			dc = table.Columns.Add("StatementDate", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("DueDate", typeof(string));
			dc.AllowDBNull = true;
			
			// The seven decimal columns from here to InsuranceBalance are MONEY with precision 19;
			// StatementMinimumAmount is the only one IsRequired treats as required.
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
			
			// The one integer column, reported as INTEGER with precision 10.
			dc = table.Columns.Add("CycleTrigger", typeof(int));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("DunningMsg", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("Superbills", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("StatementFooter", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("PaymentTypes", typeof(string));
			dc.AllowDBNull = true;
			// Set last because it looks the column up by name, so RPUid must already have been
			// added.
			table.PrimaryKey = new DataColumn[] {table.Columns["RPUid"]};
		}

		
		

		/// <summary>
		/// Linear scan over the 44 names using case-sensitive ordinal equality: "RPUid" returns
		/// true, "rpuid" returns false, and a null argument simply matches nothing.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName) return true;	
			}
			return false;
		}

		/// <summary>
		/// Twenty-one names are required: the key, FinancialCenterUid, the eight Customer fields,
		/// RemitToName, the nine RP contact fields from RPAddress1 to RPLanguage, and
		/// StatementMinimumAmount. The RemitTo address fields, RPID, RPName and the date and
		/// balance fields return false, as does any unknown name, which does not throw.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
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
				
				default:
					return false;
			}
		}

		/// <summary>
		/// False for every name; IsLargeProperty below is the same, which agrees with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Character limits for text columns. For example, "RPName" returns 230 and "StatementDate"
		/// returns 10. Any name without a case returns -1: the Guid key, LastStatementDate, money
		/// and integer columns, DunningMsg, StatementFooter, PaymentTypes and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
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
				
				case "StatementDate":
					return 10;
				
				case "DueDate":
					return 10;
				
				case "Note":
					return 1000;
				
				case "Superbills":
					return 1000;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, so no scale is declared even for the MONEY columns.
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
		/// The seven money columns return 19, CycleTrigger returns 10, and every other name returns
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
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
				
				case "CycleTrigger":
					return 10;
				
				default:
					return -1;
			}
		}
		
			/// <summary>
			/// DateTimeBehavior.None for every property, LastStatementDate included.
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
		/// Returns the SQL type name for each of the 44 properties. An unknown name throws
		/// ApplicationException here, whereas IsRequired returns false and GetPropertyType defers
		/// to the base class for the same input.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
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
					return "VARCHAR";
				
				case "DueDate":
					return "VARCHAR";
				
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
					return "INTEGER";
				
				// DunningMsg is TEXT, and StatementFooter and PaymentTypes are NVARCHAR, unlike
				// the other string columns, which are VARCHAR; none of these three has a size in
				// GetPropertyMaxSize.
				case "DunningMsg":
					return "TEXT";
				
				case "Superbills":
					return "VARCHAR";
				
				case "StatementFooter":
					return "NVARCHAR";
				
				case "PaymentTypes":
					return "NVARCHAR";
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR type of each property; it mirrors WriteBasicSchema except for LastStatementDate.
		/// Names not listed fall through to the base map's answer instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "RPUid":
					return typeof(System.Guid);
				
				case "FinancialCenterUid":
					return typeof(System.String);
				
				case "CustomerName":
					return typeof(System.String);
				
				case "CustomerAddress1":
					return typeof(System.String);
				
				case "CustomerAddress2":
					return typeof(System.String);
				
				case "CustomerCity":
					return typeof(System.String);
				
				case "CustomerState":
					return typeof(System.String);
				
				case "CustomerZip":
					return typeof(System.String);
				
				case "CustomerCountry":
					return typeof(System.String);
				
				case "CustomerPhone":
					return typeof(System.String);
				
				case "RemitToName":
					return typeof(System.String);
				
				case "RemitToAddress1":
					return typeof(System.String);
				
				case "RemitToAddress2":
					return typeof(System.String);
				
				case "RemitToCity":
					return typeof(System.String);
				
				case "RemitToState":
					return typeof(System.String);
				
				case "RemitToZip":
					return typeof(System.String);
				
				case "RemitToCountry":
					return typeof(System.String);
				
				case "RPID":
					return typeof(System.String);
				
				case "RPName":
					return typeof(System.String);
				
				case "RPAddress1":
					return typeof(System.String);
				
				case "RPAddress2":
					return typeof(System.String);
				
				case "RPCity":
					return typeof(System.String);
				
				case "RPState":
					return typeof(System.String);
				
				case "RPZip":
					return typeof(System.String);
				
				case "RPCountry":
					return typeof(System.String);
				
				case "RPEmail1":
					return typeof(System.String);
				
				case "RPPhone1":
					return typeof(System.String);
				
				case "RPLanguage":
					return typeof(System.String);
				
				case "LastStatementDate":
					// NeoDate rather than DateTime, while the DataTable column holds DateTime.
					return typeof(Neo.Core.NeoDate);
				
				case "StatementDate":
					return typeof(System.String);
				
				case "DueDate":
					return typeof(System.String);
				
				case "StatementMinimumAmount":
					return typeof(System.Decimal);
				
				case "MinimumPaymentDue":
					return typeof(System.Decimal);
				
				case "AmountDue":
					return typeof(System.Decimal);
				
				case "Balance":
					return typeof(System.Decimal);
				
				case "TotalBalance":
					return typeof(System.Decimal);
				
				case "PatientBalance":
					return typeof(System.Decimal);
				
				case "InsuranceBalance":
					return typeof(System.Decimal);
				
				case "Note":
					return typeof(System.String);
				
				case "CycleTrigger":
					return typeof(System.Int32);
				
				case "DunningMsg":
					return typeof(System.String);
				
				case "Superbills":
					return typeof(System.String);
				
				case "StatementFooter":
					return typeof(System.String);
				
				case "PaymentTypes":
					return typeof(System.String);
				
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property of this view is a relation, so every name, known or not, returns null.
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
		/// Has no cases, so it throws for every name, including the 44 known properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Single-element key list; it must stay in step with table.PrimaryKey in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RPUid" };
		/// <summary>
		/// columns and attributes hold the same 44 names in the same order, matching
		/// WriteBasicSchema; HasColumn searches only columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "RPUid", "FinancialCenterUid", "CustomerName", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerCountry", "CustomerPhone", "RemitToName", "RemitToAddress1", "RemitToAddress2", "RemitToCity", "RemitToState", "RemitToZip", "RemitToCountry", "RPID", "RPName", "RPAddress1", "RPAddress2", "RPCity", "RPState", "RPZip", "RPCountry", "RPEmail1", "RPPhone1", "RPLanguage", "LastStatementDate", "StatementDate", "DueDate", "StatementMinimumAmount", "MinimumPaymentDue", "AmountDue", "Balance", "TotalBalance", "PatientBalance", "InsuranceBalance", "Note", "CycleTrigger", "DunningMsg", "Superbills", "StatementFooter", "PaymentTypes" };
		private static readonly string[] attributes = new string[] { "RPUid", "FinancialCenterUid", "CustomerName", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerCountry", "CustomerPhone", "RemitToName", "RemitToAddress1", "RemitToAddress2", "RemitToCity", "RemitToState", "RemitToZip", "RemitToCountry", "RPID", "RPName", "RPAddress1", "RPAddress2", "RPCity", "RPState", "RPZip", "RPCountry", "RPEmail1", "RPPhone1", "RPLanguage", "LastStatementDate", "StatementDate", "DueDate", "StatementMinimumAmount", "MinimumPaymentDue", "AmountDue", "Balance", "TotalBalance", "PatientBalance", "InsuranceBalance", "Note", "CycleTrigger", "DunningMsg", "Superbills", "StatementFooter", "PaymentTypes" };
		/// <summary>
		/// relations, uniqueindexes and largeProperties are empty, so the Relations, UniqueIndexes
		/// and LargeProperties getters return empty arrays rather than null.
		/// </summary>
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly String[] largeProperties = new String[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, and returned as is by ClassMaps, so callers get null rather than an empty
		/// dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
