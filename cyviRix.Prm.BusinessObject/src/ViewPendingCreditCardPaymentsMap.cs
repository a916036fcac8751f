/*
 * Describes the ViewPendingCreditCardPayments view to the Neo entity framework. It gives the
 * view's name, its fourteen columns keyed by Uid, their SQL and CLR types, sizes and precisions,
 * and which columns are required. It also builds the empty DataTable that holds the rows. Every
 * answer comes from a fixed switch or a static readonly array, so a column change must be made in
 * WriteBasicSchema, both name arrays and each per-property switch together. No relations, unique
 * indexes or large properties are declared.
 */
#pragma warning disable 1591
using System;
using System.Data;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPendingCreditCardPaymentsMap : Neo.Framework.EntityMap
	{
		#region Properties
		/// <summary>
		/// Returns the static classMaps field, which is null, so callers get null rather than an
		/// empty dictionary; ClassMapColumn is null as well.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override Type ObjectType
		{
			get { return typeof( ViewPendingCreditCardPayments ); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof( Neo.Framework.EntityObjectList<ViewPendingCreditCardPayments> ); }
		}
		/// <summary>
		/// Wraps the given entities in a new typed list; a null argument yields an empty list,
		/// never null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var aList = new Neo.Framework.EntityObjectList<ViewPendingCreditCardPayments>();
			
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}
		public override String TableName
		{
			get { return "ViewPendingCreditCardPayments"; }
		}
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		public override String[] Columns
		{
			get { return columns; }
		}
		
		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>
		/// Flags the source as a view; IsUDFView and the three Custom*Command flags are all false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		public override bool IsUDFView
		{
			get { return false; }
		}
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
		public override String DatabaseSuffix
		{
			get { return string.Empty; }
		}
		public override String ClassMapColumn
		{
			get { return null; }
		}
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// No relations are mapped, so the result is an empty Hashtable of capacity zero. This is
		/// consistent with the empty relations array and with GetPropertyRelationInfo returning
		/// null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable( 0 );
			
			return map;
		}
		
		/// <summary>
		/// A new NewGuidPkInitializer instance is created on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		
		/// <summary>
		/// Adds columns in the same order as the columns array, then makes Uid the key. Columns
		/// with no AllowDBNull line keep the DataColumn default; their required status is reported
		/// only by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("Uid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			
			column = table.Columns.Add("DepositUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ResponsiblePartyUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("TxID", typeof(System.Int32));
			
			column = table.Columns.Add("IsFullyAllocated", typeof(System.Boolean));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PaymentAmount", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SourceOfPayment", typeof(System.Int16));
			
			column = table.Columns.Add("IsPartialApproval", typeof(System.Boolean));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ResponseAuthorizedAmount", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FirstName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("TxDateTime", typeof(System.DateTime));
			
			table.PrimaryKey = new DataColumn[]{ table.Columns["Uid"] };
			
			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on Uid, so null is
			// allowed again here. Moving this line above the PrimaryKey assignment would lose
			// that.
			table.Columns["Uid"].AllowDBNull = true;	// allow
		}
		
		
		/// <summary>
		/// Linear, case-sensitive ordinal scan of the columns array: "Uid" returns true, "uid"
		/// returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach( string column in columns )
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
			
		}
		
		/// <summary>
		/// Only AccountResponsiblePartyUid, TxID, SourceOfPayment and TxDateTime are required; any
		/// other name, known or unknown, gives false.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch(propName)
			{
				case "AccountResponsiblePartyUid": return true;
				case "TxID": return true;
				case "SourceOfPayment": return true;
				case "TxDateTime": return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(String propName)
		{
			return false;
		}
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}
		/// <summary>
		/// Character limits for the two VARCHAR columns; -1 means no limit is recorded, and every
		/// other name, unknown ones included, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch(propName)
			{
				case "FirstName": return 50;
				case "LastName": return 100;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(String propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// Precision is the digit count of the largest value: Int32 max 2147483647 has 10 digits,
		/// Int16 max 32767 has 5, and MONEY uses 19. GetPropertyScale returns -1 for every name,
		/// including the money columns.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch(propName)
			{
				case "TxID": return 10;
				case "PaymentAmount": return 19;
				case "SourceOfPayment": return 5;
				case "ResponseAuthorizedAmount": return 19;
				default: return -1;
			}
		}

       
		
		/// <summary>
		/// Both branches return None, so TxDateTime is treated like every other name.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				case "TxDateTime": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType falls back to the
		/// base class.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "Uid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "ResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "TxID": return "INTEGER";
				case "IsFullyAllocated": return "BIT";
				case "PaymentAmount": return "MONEY";
				case "SourceOfPayment": return "SMALLINT";
				case "IsPartialApproval": return "BIT";
				case "ResponseAuthorizedAmount": return "MONEY";
				case "FirstName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "TxDateTime": return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
   		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				
				// return class types
				case "Uid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "DepositUid": return typeof(System.Guid);
				case "PersonUid": return typeof(System.Guid);
				case "ResponsiblePartyUid": return typeof(System.Guid);
				case "TxID": return typeof(System.Int32);
				case "IsFullyAllocated": return typeof(System.Boolean);
				case "PaymentAmount": return typeof(System.Decimal);
				case "SourceOfPayment": return typeof(System.Int16);
				case "IsPartialApproval": return typeof(System.Boolean);
				case "ResponseAuthorizedAmount": return typeof(System.Decimal);
				case "FirstName": return typeof(System.String);
				case "LastName": return typeof(System.String);
				case "TxDateTime": return typeof(System.DateTime);
				default: return base.GetPropertyType( propName );
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		#endregion
		#region Member variables
		
		/// <summary>
		/// Uid is the sole key column and must match the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {
				"Uid"
			};
		
		/// <summary>
		/// columns and attributes hold the same fourteen names in schema order. HasColumn searches
		/// this array, so a name missing here reads as absent.
		/// </summary>
		private static readonly String[] columns = new String[] {
				"Uid", "AccountResponsiblePartyUid", "DepositUid", "PersonUid", "ResponsiblePartyUid", "TxID", "IsFullyAllocated", "PaymentAmount", "SourceOfPayment", "IsPartialApproval", "ResponseAuthorizedAmount", "FirstName", "LastName", "TxDateTime"
			};
		
		private static readonly String[] attributes = new String[] {
				"Uid", "AccountResponsiblePartyUid", "DepositUid", "PersonUid", "ResponsiblePartyUid", "TxID", "IsFullyAllocated", "PaymentAmount", "SourceOfPayment", "IsPartialApproval", "ResponseAuthorizedAmount", "FirstName", "LastName", "TxDateTime"
			};

		private static readonly String[] relations = new String[] {
			};
		
		private static readonly String[] uniqueindexes = new String[] {
			};
		private static readonly String[] largeProperties = new string[]
			{
			};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		#endregion
	}
}
#pragma warning restore 1591
