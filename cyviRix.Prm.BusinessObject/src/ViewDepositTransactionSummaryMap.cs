/*
 * Describes the ViewDepositTransactionSummary database view to the Neo mapping layer: its column
 * names, primary key, SQL and CLR types, size and precision limits, and which properties are
 * required. Static arrays hold the column lists, and the property getters return them directly, so
 * every caller shares the same array instances and a caller that writes into one changes it for
 * all users of the map. WriteBasicSchema builds a DataTable shape from the same sixteen columns,
 * while the per-property switch methods answer lookups by exact, case-sensitive name. The map
 * reports itself as a view with no relations, unique indexes, large properties or custom insert,
 * update or delete commands.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewDepositTransactionSummaryMap : EntityMap
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema sets the same column as the DataTable primary key,
		/// so the two must be changed together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"TransactionUid" };
		/// <summary>
		/// Column order here matches the order in which WriteBasicSchema adds columns. HasColumn
		/// scans this array, so a name missing here is reported as absent even if the switch
		/// methods below handle it.
		/// </summary>
		private static readonly string[] columns = new string[]{"TransactionUid", "ReferenceNumber", "SuperbillUid", "CreatedDateTime", "InsurancePayerUid", "InsurancePayer", "TotalInsPayment", "TotalInsAdjustment", "InsReferenceNumber", "InsDepositUid", "AccountResponsiblePartyUid", "ResponsiblePartyName", "TotalARPPayment", "TotalARPAdjustment", "ARPReferenceNumber", "ARPDepositUid" };
		/// <summary>
		/// Holds the same sixteen names as columns, in the same order, so each column maps to a
		/// property of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[]{"TransactionUid", "ReferenceNumber", "SuperbillUid", "CreatedDateTime", "InsurancePayerUid", "InsurancePayer", "TotalInsPayment", "TotalInsAdjustment", "InsReferenceNumber", "InsDepositUid", "AccountResponsiblePartyUid", "ResponsiblePartyName", "TotalARPPayment", "TotalARPAdjustment", "ARPReferenceNumber", "ARPDepositUid" };
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();


		/// <summary>
		/// Wraps the given objects in a typed list. A null argument yields an empty list rather
		/// than null, so callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var rtn = new EntityObjectList<ViewDepositTransactionSummary>();
			if(list != null) {
				rtn.AddRange(list);
			}
			return rtn;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewDepositTransactionSummary);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewDepositTransactionSummary>);
			}
		}
		public override string TableName
		{
			get
			{
				return "ViewDepositTransactionSummary";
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

		/// <summary>
		/// Gets the maps that contain additional classes derived from this table's class
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// This is null rather than an empty dictionary, so ClassMaps hands callers null; together
		/// with the null ClassMapColumn, no derived classes are mapped for this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get {
				return false;
			}
		}

				public override string DatabaseSuffix
				{ get { return string.Empty; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a fresh empty Hashtable on each call, matching the empty relations array and the
		/// null result of GetPropertyRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var retObj = new Hashtable(0);
			
			return retObj;
		}

		/// <summary>
		/// Creates a new initializer instance on each call rather than reusing a cached one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array, with CLR types that match
		/// GetPropertyType. The columns that receive no AllowDBNull assignment here are exactly the
		/// four that IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			//Primary Key(s):
			DataColumn dataColumn = table.Columns.Add("TransactionUid", typeof(Guid));
			// Assigning table.PrimaryKey at the end also makes this column unique and
			// non-nullable, as ADO.NET does for key columns.
			dataColumn.Unique = true;
			
			//Other Columns:
			dataColumn = table.Columns.Add("ReferenceNumber", typeof(string));
			dataColumn = table.Columns.Add("SuperbillUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			dataColumn = table.Columns.Add("InsurancePayerUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsurancePayer", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TotalInsPayment", typeof(decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TotalInsAdjustment", typeof(decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsReferenceNumber", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsDepositUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			dataColumn = table.Columns.Add("ResponsiblePartyName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TotalARPPayment", typeof(decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TotalARPAdjustment", typeof(decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ARPReferenceNumber", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ARPDepositUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			
			// Create Primary Key.
			table.PrimaryKey= new DataColumn[]{table.Columns["TransactionUid"]};
		}

		/// <summary>
		/// Does a linear, case-sensitive ordinal scan of the columns array:
		/// HasColumn("ReferenceNumber") is true, but HasColumn("referencenumber") is false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string test in columns ) {
				if( test == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// The required set is the four columns the schema leaves without AllowDBNull. Any other
		/// name, including an unknown one, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "TransactionUid" : return true;
				case "ReferenceNumber" : return true;
				case "CreatedDateTime" : return true;
				case "AccountResponsiblePartyUid" : return true;
				default : return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gives character limits for the VARCHAR columns only. Every non-string or unknown name
		/// returns -1; for example, TotalInsPayment gives -1 while InsurancePayer gives 100.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				case "ReferenceNumber" : return 250;
				case "InsurancePayer" : return 100;
				case "InsReferenceNumber" : return 250;
				case "ResponsiblePartyName" : return 225;
				case "ARPReferenceNumber" : return 250;
				default : return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only the four MONEY columns report a precision, which is 19; all other names give -1.
		/// GetPropertyScale above gives -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "TotalInsPayment" : return 19;
				case "TotalInsAdjustment" : return 19;
				case "TotalARPPayment" : return 19;
				case "TotalARPAdjustment" : return 19;
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches yield DateTimeBehavior.None, so CreatedDateTime and every other
			// property get the same result.
			return propName == "CreatedDateTime" ? DateTimeBehavior.None : DateTimeBehavior.None;
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "TransactionUid" : return "UNIQUEIDENTIFIER";
				case "ReferenceNumber" : return "VARCHAR";
				case "SuperbillUid" : return "UNIQUEIDENTIFIER";
				case "CreatedDateTime" : return "DATETIME";
				case "InsurancePayerUid" : return "UNIQUEIDENTIFIER";
				case "InsurancePayer" : return "VARCHAR";
				case "TotalInsPayment" : return "MONEY";
				case "TotalInsAdjustment" : return "MONEY";
				case "InsReferenceNumber" : return "VARCHAR";
				case "InsDepositUid" : return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
				case "ResponsiblePartyName" : return "VARCHAR";
				case "TotalARPPayment" : return "MONEY";
				case "TotalARPAdjustment" : return "MONEY";
				case "ARPReferenceNumber" : return "VARCHAR";
				case "ARPDepositUid" : return "UNIQUEIDENTIFIER";
				// An unknown name throws here, whereas GetPropertyType defers to the base class
				// and IsRequired returns false, so callers probing arbitrary names should check
				// HasColumn first.
				default: throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "TransactionUid" : return typeof( System.Guid );
				case "ReferenceNumber" : return typeof( System.String );
				case "SuperbillUid" : return typeof( System.Guid );
				case "CreatedDateTime" : return typeof( System.DateTime );
				case "InsurancePayerUid" : return typeof( System.Guid );
				case "InsurancePayer" : return typeof( System.String );
				case "TotalInsPayment" : return typeof( System.Decimal );
				case "TotalInsAdjustment" : return typeof( System.Decimal );
				case "InsReferenceNumber" : return typeof( System.String );
				case "InsDepositUid" : return typeof( System.Guid );
				case "AccountResponsiblePartyUid" : return typeof( System.Guid );
				case "ResponsiblePartyName" : return typeof( System.String );
				case "TotalARPPayment" : return typeof( System.Decimal );
				case "TotalARPAdjustment" : return typeof( System.Decimal );
				case "ARPReferenceNumber" : return typeof( System.String );
				case "ARPDepositUid" : return typeof( System.Guid );
				// Names outside the sixteen columns fall through to the base class implementation.
				default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, including valid columns, so no property of this view has an XML
		/// root name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
	}
}
