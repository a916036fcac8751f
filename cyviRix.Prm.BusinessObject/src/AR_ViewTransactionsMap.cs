/*
 * Describes to the Neo EntityMap framework how AR_ViewTransactions entities map onto the
 * "AR_ViewTransactions" view: one Guid key, 26 columns, and per-column metadata such as SQL type,
 * CLR type, size, precision and required flags. The column arrays, WriteBasicSchema and the
 * per-property switch statements repeat the same names and must stay in step. A name listed in
 * columns but missing from GetPropertyTypeName makes that lookup throw. The map declares no
 * relations, unique indexes, large or hidden properties, or class-map subtypes, reports itself as
 * a view, and turns off custom insert, update and delete commands.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Xml.XPath;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a list typed for AR_ViewTransactions; a null argument yields
		/// an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_ViewTransactions> entitylist = new EntityObjectList<AR_ViewTransactions>();
			if ( list != null )
				entitylist.AddRange( list );
			return entitylist;
		}

		public override Type ObjectType
		{
			get { return typeof(AR_ViewTransactions); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AR_ViewTransactions>); }
		}

		public override string TableName
		{
			get { return "AR_ViewTransactions"; }
		}

		/// <summary>
		/// Single-column key; the same name is marked unique and set as the DataTable primary key
		/// in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "TransactionUid" };

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Order matches the column order WriteBasicSchema adds, and HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "TransactionUid", "Name", "SuperbillUid", "Superbill", "SuperbillStatus", "PatientUid", "Patient", "Receipt", "ReceiptBalance", "CreatedDateTime", "InsDistribution", "InsPayerCreditDistributions", "PatientDistribution", "PtPayerCreditDistributions", "InsAdjustment", "PatientAdjustment", "PatientTransfer", "InsTransfer", "BatchUids", "BatchNames", "BatchState", "DepositUids", "ReferenceNumbers", "SuperbillLiability", "SuperbillLiabilityBalance", "SuperbillAssignedLiabilityBalance" };

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Identical to columns, so each property name equals its column name; editing one array
		/// without the other would make them diverge.
		/// </summary>
		private static readonly string[] attributes = new string[] { "TransactionUid", "Name", "SuperbillUid", "Superbill", "SuperbillStatus", "PatientUid", "Patient", "Receipt", "ReceiptBalance", "CreatedDateTime", "InsDistribution", "InsPayerCreditDistributions", "PatientDistribution", "PtPayerCreditDistributions", "InsAdjustment", "PatientAdjustment", "PatientTransfer", "InsTransfer", "BatchUids", "BatchNames", "BatchState", "DepositUids", "ReferenceNumbers", "SuperbillLiability", "SuperbillLiabilityBalance", "SuperbillAssignedLiabilityBalance" };

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty arrays rather than null, so callers can enumerate relations, unique indexes and
		/// large properties without a null check.
		/// </summary>
		private static readonly string[] relations = new string[] {  };

		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] {  };

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
				return null;
		}

		private static readonly string[] largeProperties = new string[] {  };

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Static, so every instance of this map shares the same empty dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#region AR_ViewTransactionsClassMaps Implementation

		/// <summary>
		/// Builds a new, empty Hashtable on each call because this view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);

			return relationInfos;
		}

		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty dictionary; ClassMapColumn is
		/// likewise null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion 

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		#region CustomEntityCommands Implementation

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
		#endregion

		/// <summary>
		/// Empty suffix, so nothing is appended for this map.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns a new initializer instance on every call rather than a shared one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 26 columns in the same order as the columns array. The six columns that
		/// IsRequired reports as required are the ones not explicitly marked AllowDBNull here.
		/// Assigning PrimaryKey at the end makes ADO.NET treat TransactionUid as unique and
		/// non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable aTable)
		{
			DataColumn col;

			col = aTable.Columns.Add("TransactionUid", typeof(System.Guid));
			col.Unique = true;

			col = aTable.Columns.Add("Name", typeof(string));

			col = aTable.Columns.Add("SuperbillUid", typeof(System.Guid));

			col = aTable.Columns.Add("Superbill", typeof(string));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("SuperbillStatus", typeof(string));

			col = aTable.Columns.Add("PatientUid", typeof(System.Guid));

			col = aTable.Columns.Add("Patient", typeof(string));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("Receipt", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("ReceiptBalance", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("CreatedDateTime", typeof(System.DateTime));

			col = aTable.Columns.Add("InsDistribution", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("InsPayerCreditDistributions", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("PatientDistribution", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("PtPayerCreditDistributions", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("InsAdjustment", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("PatientAdjustment", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("PatientTransfer", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("InsTransfer", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("BatchUids", typeof(string));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("BatchNames", typeof(string));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("BatchState", typeof(string));
			col.AllowDBNull = true;

			// Typed as a single nullable Guid, while BatchUids next to it is a string column.
			col = aTable.Columns.Add("DepositUids", typeof(System.Guid));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("ReferenceNumbers", typeof(string));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("SuperbillLiability", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("SuperbillLiabilityBalance", typeof(decimal));
			col.AllowDBNull = true;

			col = aTable.Columns.Add("SuperbillAssignedLiabilityBalance", typeof(decimal));
			col.AllowDBNull = true;

			aTable.PrimaryKey = new DataColumn[] { aTable.Columns["TransactionUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns: "TransactionUid" returns true, but
		/// "transactionuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if ( column == propName )
					return true;
			return false;
		}

		/// <summary>
		/// Exactly six names return true. Any other column, and any unknown name, falls through to
		/// false instead of raising an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch ( propName )
			{
				case "TransactionUid":
					return true;
				case "Name":
					return true;
				case "SuperbillUid":
					return true;
				case "SuperbillStatus":
					return true;
				case "PatientUid":
					return true;
				case "CreatedDateTime":
					return true;
			}

			return false;
		}

		/// <summary>
		/// The switch has no cases, so every name, known or not, returns false; IsLargeProperty
		/// below works the same way.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch ( propName )
			{
			}

			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch ( propName )
			{
			}

			return false;
		}

		/// <summary>
		/// Only the eight VARCHAR columns have a size. For example, "Superbill" gives 25 and
		/// "BatchState" gives 255. Guid, money, date and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch ( propName )
			{
				case "Name":
					return 250;
				case "Superbill":
					return 25;
				case "SuperbillStatus":
					return 50;
				case "Patient":
					return 225;
				case "BatchUids":
					return 255;
				case "BatchNames":
					return 255;
				case "BatchState":
					return 255;
				case "ReferenceNumbers":
					return 255;
			}

			return -1;
		}

		/// <summary>
		/// No property defines a scale, so every call returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch ( propName )
			{
			}

			return -1;
		}

		/// <summary>
		/// All 13 MONEY columns report precision 19; strings, Guids, the date column and unknown
		/// names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch ( propName )
			{
				case "Receipt":
					return 19;
				case "ReceiptBalance":
					return 19;
				case "InsDistribution":
					return 19;
				case "InsPayerCreditDistributions":
					return 19;
				case "PatientDistribution":
					return 19;
				case "PtPayerCreditDistributions":
					return 19;
				case "InsAdjustment":
					return 19;
				case "PatientAdjustment":
					return 19;
				case "PatientTransfer":
					return 19;
				case "InsTransfer":
					return 19;
				case "SuperbillLiability":
					return 19;
				case "SuperbillLiabilityBalance":
					return 19;
				case "SuperbillAssignedLiabilityBalance":
					return 19;
			}

			return -1;
		}

		/// <summary>
		/// Only CreatedDateTime gets None. Every other name, including non-date columns and unknown
		/// names, falls through to Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch ( propName )
			{
				case "CreatedDateTime":
					return DateTimeBehavior.None;
			}

			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Maps each of the 26 properties to its SQL type name. Unlike GetPropertyType, an unknown
		/// name is not passed to the base class: it throws an ApplicationException that includes
		/// the name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
				case "TransactionUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "Superbill":
					return "VARCHAR";
				case "SuperbillStatus":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "Patient":
					return "VARCHAR";
				case "Receipt":
					return "MONEY";
				case "ReceiptBalance":
					return "MONEY";
				case "CreatedDateTime":
					return "DATETIME";
				case "InsDistribution":
					return "MONEY";
				case "InsPayerCreditDistributions":
					return "MONEY";
				case "PatientDistribution":
					return "MONEY";
				case "PtPayerCreditDistributions":
					return "MONEY";
				case "InsAdjustment":
					return "MONEY";
				case "PatientAdjustment":
					return "MONEY";
				case "PatientTransfer":
					return "MONEY";
				case "InsTransfer":
					return "MONEY";
				case "BatchUids":
					return "VARCHAR";
				case "BatchNames":
					return "VARCHAR";
				case "BatchState":
					return "VARCHAR";
				case "DepositUids":
					return "UNIQUEIDENTIFIER";
				case "ReferenceNumbers":
					return "VARCHAR";
				case "SuperbillLiability":
					return "MONEY";
				case "SuperbillLiabilityBalance":
					return "MONEY";
				case "SuperbillAssignedLiabilityBalance":
					return "MONEY";
			}

			// Reached only for names outside the 26 listed cases; the check is case-sensitive, so
			// "name" also ends up here.
			throw new ApplicationException( "Unable to find property " + propName );
		}

		/// <summary>
		/// Gives the CLR type matching WriteBasicSchema: MONEY maps to decimal, UNIQUEIDENTIFIER to
		/// Guid and VARCHAR to string. Names outside the list are passed to the base
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
				case "TransactionUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(string);
				case "SuperbillUid":
					return typeof(System.Guid);
				case "Superbill":
					return typeof(string);
				case "SuperbillStatus":
					return typeof(string);
				case "PatientUid":
					return typeof(System.Guid);
				case "Patient":
					return typeof(string);
				case "Receipt":
					return typeof(decimal);
				case "ReceiptBalance":
					return typeof(decimal);
				case "CreatedDateTime":
					return typeof(System.DateTime);
				case "InsDistribution":
					return typeof(decimal);
				case "InsPayerCreditDistributions":
					return typeof(decimal);
				case "PatientDistribution":
					return typeof(decimal);
				case "PtPayerCreditDistributions":
					return typeof(decimal);
				case "InsAdjustment":
					return typeof(decimal);
				case "PatientAdjustment":
					return typeof(decimal);
				case "PatientTransfer":
					return typeof(decimal);
				case "InsTransfer":
					return typeof(decimal);
				case "BatchUids":
					return typeof(string);
				case "BatchNames":
					return typeof(string);
				case "BatchState":
					return typeof(string);
				case "DepositUids":
					return typeof(System.Guid);
				case "ReferenceNumbers":
					return typeof(string);
				case "SuperbillLiability":
					return typeof(decimal);
				case "SuperbillLiabilityBalance":
					return typeof(decimal);
				case "SuperbillAssignedLiabilityBalance":
					return typeof(decimal);
			}

			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// The switch is empty, so the result is null for every name, in line with the map having
		/// no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch ( propName )
			{
			}

			return null;
		}

		/// <summary>
		/// Throws for every name, including valid columns, so callers must not ask this map for XML
		/// root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
