/*
 * Describes to the Neo mapping layer how ViewPayerCredit entities map onto the ViewPayerCredit
 * view. It supplies the column and attribute lists, per-property type, size, precision,
 * requiredness and date behaviour, and the schema of the backing DataTable. The four relations
 * (LedgerDetail, Deposit, InsurancePayer, AccountResponsibleParty) are written out in four places:
 * the relations array, GetRelationInfos, WriteRelations and GetPropertyRelationInfo. Those four
 * places must change together. A new column has to be added to columns, attributes,
 * WriteBasicSchema, GetPropertyTypeName and GetPropertyType. If GetPropertyTypeName misses it,
 * that method throws for the name.
 */
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	
	/// <summary>
	/// All metadata lives in static readonly arrays and dictionaries shared by every instance. The
	/// property getters return those arrays themselves, not copies, so a caller that writes into
	/// one changes it for every map instance.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPayerCreditMap : EntityMap
	{
		/// <summary>
		/// The single key column. WriteBasicSchema also marks it Unique and makes it the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns =
			{
				"PayerCreditUid"				};

		/// <summary>
		/// Forty physical column names, in the same order WriteBasicSchema adds them. HasColumn
		/// searches this list.
		/// </summary>
		private static readonly string[] columns = 
			{
				"PayerCreditUid", 
				"LedgerDetailUid", 
				"DepositUid", 
				"ReferenceNumber", 
				"Note", 
				"ServiceSiteUid", 
				"ServiceSiteName", 
				"FinancialCenterUid", 
				"FinancialCenterName", 
				"RenderingProviderUid", 
				"ProviderFullName", 
				"ClaimingProviderUid", 
				"ClaimProviderFullName", 
				"AccountResponsiblePartyUid", 
				"ResponsiblePartyFullName", 
				"InsurancePayerUid", 
				"InsurancePayerFullName", 
				"Receipt", 
				"ReceiptBalance", 
				"InsurancePayerLiabilityBalance", 
				"AccountResponsiblePartyLiabilityBalance", 
				"HasActiveSuperbills", 
				"IsLocked", 
				"IsClosed", 
				"BatchState", 
				"Void", 
				"IsFullyAllocated", 
				"ARBatchUid", 
				"ARBatchName", 
				"NextAppointmentStartDateTime", 
				"PayerCreditRefundStatusUid", 
				"RefundStatus", 
				"RefundNote", 
				"PaymentTypeUid", 
				"PaymentTypeName", 
				"DefaultRefundPaymentTypeUid", 
				"DefaultRefundPaymentTypeName", 
				"RefundApprovedDate", 
				"RefundApprovedByUid", 
				"RefundApprovedByPersonName"				};

		/// <summary>
		/// Property names, identical one-for-one with columns, so every property reads the column
		/// of the same name.
		/// </summary>
		private static readonly string[] attributes = 
			{
				"PayerCreditUid", 
				"LedgerDetailUid", 
				"DepositUid", 
				"ReferenceNumber", 
				"Note", 
				"ServiceSiteUid", 
				"ServiceSiteName", 
				"FinancialCenterUid", 
				"FinancialCenterName", 
				"RenderingProviderUid", 
				"ProviderFullName", 
				"ClaimingProviderUid", 
				"ClaimProviderFullName", 
				"AccountResponsiblePartyUid", 
				"ResponsiblePartyFullName", 
				"InsurancePayerUid", 
				"InsurancePayerFullName", 
				"Receipt", 
				"ReceiptBalance", 
				"InsurancePayerLiabilityBalance", 
				"AccountResponsiblePartyLiabilityBalance", 
				"HasActiveSuperbills", 
				"IsLocked", 
				"IsClosed", 
				"BatchState", 
				"Void", 
				"IsFullyAllocated", 
				"ARBatchUid", 
				"ARBatchName", 
				"NextAppointmentStartDateTime", 
				"PayerCreditRefundStatusUid", 
				"RefundStatus", 
				"RefundNote", 
				"PaymentTypeUid", 
				"PaymentTypeName", 
				"DefaultRefundPaymentTypeUid", 
				"DefaultRefundPaymentTypeName", 
				"RefundApprovedDate", 
				"RefundApprovedByUid", 
				"RefundApprovedByPersonName"				};

		/// <summary>
		/// Relation names. Each must equal a key that GetRelationInfos puts in its dictionary.
		/// </summary>
		private static readonly string[] relations =
			{
				"LedgerDetail", 
				"Deposit", 
				"InsurancePayer", 
				"AccountResponsibleParty"				};
		/// <summary>
		/// Empty, which is consistent with GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// One shared, empty dictionary returned by ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null rather than an empty dictionary, so callers of ClassMaps receive null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
				
		/// <summary>
		/// Wraps any sequence in a typed EntityObjectList&lt;ViewPayerCredit&gt;. A null argument
		/// yields an empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ViewPayerCredit> result = new EntityObjectList<ViewPayerCredit>();
			if ( list != null )
			{
				result.AddRange(list);
			}
			return result;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList must stay in agreement with the list type built by
		/// CreateEntityList.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewPayerCredit);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewPayerCredit>);
			}
		}

		/// <summary>
		/// WriteRelations looks the child table up by this same literal,
		/// DataSet.Tables["ViewPayerCredit"], so renaming one requires renaming the other.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ViewPayerCredit";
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Declares a view that is not UDF-based. The three Custom*Command flags that follow all
		/// report false.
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

		/// <summary>
		/// Returns null, consistent with the null ClassMaps dictionary.
		/// </summary>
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
		/// Returns null for any argument, including names not in UniqueIndexes, since that list is
		/// empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Builds a fresh Hashtable of four entries on every call, keyed by the names in relations.
		/// In each RelationInfo, the fourth argument is the column on the related type and the
		/// fifth is the column on ViewPayerCredit. Hashtable.Add throws on a duplicate key, so each
		/// relation name may appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(4);
			dict.Add("LedgerDetail",new RelationInfo(base.Factory, typeof(AR_LedgerDetail), typeof(ViewPayerCredit), "LedgerDetailUid", "LedgerDetailUid"));
			dict.Add("Deposit",new RelationInfo(base.Factory, typeof(Deposit), typeof(ViewPayerCredit), "DepositUid", "DepositUid"));
			// This is the only relation whose two columns differ: InsuranceCarrier.CorporationUid
			// is matched against this view's InsurancePayerUid.
			dict.Add("InsurancePayer",new RelationInfo(base.Factory, typeof(InsuranceCarrier), typeof(ViewPayerCredit), "CorporationUid", "InsurancePayerUid"));
			dict.Add("AccountResponsibleParty",new RelationInfo(base.Factory, typeof(AccountResponsibleParty), typeof(ViewPayerCredit), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			return dict;
		}


		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call. The key column PayerCreditUid is a
		/// Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the forty columns in the order of the columns array, with CLR types that follow
		/// GetPropertyType. AllowDBNull = true is written only on columns that IsRequired reports
		/// as optional. The thirteen required columns skip that line, so a change to one method's
		/// list should be mirrored in the other.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
			// The key column is made unique here. Setting PrimaryKey at the end also enforces
			// uniqueness and disallows DBNull for it.
			c.Unique = true;
			c = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
			c = table.Columns.Add("DepositUid", typeof(System.Guid));
			c = table.Columns.Add("ReferenceNumber", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Note", typeof(System.String));
			c = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ServiceSiteName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("FinancialCenterName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProviderFullName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ClaimProviderFullName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ResponsiblePartyFullName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePayerUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePayerFullName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Receipt", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("ReceiptBalance", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePayerLiabilityBalance", typeof(System.Decimal));
			c = table.Columns.Add("AccountResponsiblePartyLiabilityBalance", typeof(System.Decimal));
			c = table.Columns.Add("HasActiveSuperbills", typeof(System.Boolean));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsLocked", typeof(System.Boolean));
			c = table.Columns.Add("IsClosed", typeof(System.Boolean));
			c = table.Columns.Add("BatchState", typeof(System.String));
			c = table.Columns.Add("Void", typeof(System.Int32));
			c = table.Columns.Add("IsFullyAllocated", typeof(System.Boolean));
			c.AllowDBNull = true;
			c = table.Columns.Add("ARBatchUid", typeof(System.Guid));
			c = table.Columns.Add("ARBatchName", typeof(System.String));
			c = table.Columns.Add("NextAppointmentStartDateTime", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("PayerCreditRefundStatusUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("RefundStatus", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("RefundNote", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("PaymentTypeUid", typeof(System.Guid));
			c = table.Columns.Add("PaymentTypeName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("DefaultRefundPaymentTypeUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("DefaultRefundPaymentTypeName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("RefundApprovedDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("RefundApprovedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("RefundApprovedByPersonName", typeof(System.String));
			c.AllowDBNull = true;

			// PrimaryKey is assigned only after every column exists. From then on the DataTable
			// rejects duplicate or null PayerCreditUid values, and Rows.Find can look rows up by
			// that key.
			table.PrimaryKey = new DataColumn[]{table.Columns["PayerCreditUid"]};
		}

		/// <summary>
		/// For each of the four parents, a DataRelation is added only if no relation of that name
		/// exists yet and the parent table is in the same DataSet. A second call is therefore
		/// harmless, and absent parents are skipped. Names take the form
		/// "ParentTable*ViewPayerCredit.ChildColumn". The method needs table.DataSet set and a
		/// table named ViewPayerCredit in it.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			if (table.DataSet.Relations["AR_LedgerDetail*ViewPayerCredit.LedgerDetailUid"] == null &&
				table.DataSet.Tables.Contains("AR_LedgerDetail"))
			{
				r = table.DataSet.Relations.Add("AR_LedgerDetail*ViewPayerCredit.LedgerDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["LedgerDetailUid"]);
				// Replaces the ForeignKeyConstraint default of Cascade with None. A change to a
				// parent key, or deletion of a parent row, then takes no action on these view
				// rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Deposit*ViewPayerCredit.DepositUid"] == null &&
				table.DataSet.Tables.Contains("Deposit"))
			{
				r = table.DataSet.Relations.Add("Deposit*ViewPayerCredit.DepositUid",
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["DepositUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent column is CorporationUid, not InsurancePayerUid. The relation name still
			// uses the child column.
			if (table.DataSet.Relations["InsuranceCarrier*ViewPayerCredit.InsurancePayerUid"] == null &&
				table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				r = table.DataSet.Relations.Add("InsuranceCarrier*ViewPayerCredit.InsurancePayerUid",
					table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["InsurancePayerUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["AccountResponsibleParty*ViewPayerCredit.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				r = table.DataSet.Relations.Add("AccountResponsibleParty*ViewPayerCredit.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["AccountResponsiblePartyUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Does a linear, case-sensitive comparison over the forty column names. For example,
		/// "payercredituid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
				if (name == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Thirteen properties are required. Any other name, including an unknown one, returns
		/// false instead of throwing, unlike GetPropertyTypeName.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
				{
					return true;
				}
				case "LedgerDetailUid":
				{
					return true;
				}
				case "DepositUid":
				{
					return true;
				}
				case "Note":
				{
					return true;
				}
				case "InsurancePayerLiabilityBalance":
				{
					return true;
				}
				case "AccountResponsiblePartyLiabilityBalance":
				{
					return true;
				}
				case "IsLocked":
				{
					return true;
				}
				case "IsClosed":
				{
					return true;
				}
				case "BatchState":
				{
					return true;
				}
				case "Void":
				{
					return true;
				}
				case "ARBatchUid":
				{
					return true;
				}
				case "ARBatchName":
				{
					return true;
				}
				case "PaymentTypeUid":
				{
					return true;
				}
				default:
				{
					return false;
				}
			}
		}


		/// <summary>
		/// Only a default branch exists, so every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Returns false for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Limits exist only for VARCHAR properties. For example, BatchState returns 6 and
		/// ReferenceNumber returns 250. The TEXT properties Note and RefundNote, all non-string
		/// properties and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ReferenceNumber":
				{
					return 250;
				}
				case "ServiceSiteName":
				{
					return 50;
				}
				case "FinancialCenterName":
				{
					return 255;
				}
				case "ProviderFullName":
				{
					return 225;
				}
				case "ClaimProviderFullName":
				{
					return 225;
				}
				case "ResponsiblePartyFullName":
				{
					return 225;
				}
				case "InsurancePayerFullName":
				{
					return 100;
				}
				case "BatchState":
				{
					return 6;
				}
				case "ARBatchName":
				{
					return 255;
				}
				case "RefundStatus":
				{
					return 50;
				}
				case "PaymentTypeName":
				{
					return 50;
				}
				case "DefaultRefundPaymentTypeName":
				{
					return 50;
				}
				case "RefundApprovedByPersonName":
				{
					return 225;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Returns -1 for every name, including the four MONEY properties.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// The four MONEY properties return 19 and the INTEGER property Void returns 10. Everything
		/// else returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Receipt":
				{
					return 19;
				}
				case "ReceiptBalance":
				{
					return 19;
				}
				case "InsurancePayerLiabilityBalance":
				{
					return 19;
				}
				case "AccountResponsiblePartyLiabilityBalance":
				{
					return 19;
				}
				case "Void":
				{
					return 10;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Only NextAppointmentStartDateTime is Local. RefundApprovedDate, the other date-valued
		/// property, falls to None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "NextAppointmentStartDateTime":
				{
					return Neo.Core.DateTimeBehavior.Local;
				}
				default:
				{
					return Neo.Core.DateTimeBehavior.None;
				}
			}
		}
		
		/// <summary>
		/// Returns the SQL type name per property. Guid maps to UNIQUEIDENTIFIER, decimal to MONEY,
		/// bool to BIT, int to INTEGER, and strings to VARCHAR or TEXT. An unknown name throws
		/// here, whereas GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "LedgerDetailUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "DepositUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ReferenceNumber":
				{
					return "VARCHAR";
				}
				case "Note":
				{
					return "TEXT";
				}
				case "ServiceSiteUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ServiceSiteName":
				{
					return "VARCHAR";
				}
				case "FinancialCenterUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "FinancialCenterName":
				{
					return "VARCHAR";
				}
				case "RenderingProviderUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ProviderFullName":
				{
					return "VARCHAR";
				}
				case "ClaimingProviderUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ClaimProviderFullName":
				{
					return "VARCHAR";
				}
				case "AccountResponsiblePartyUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ResponsiblePartyFullName":
				{
					return "VARCHAR";
				}
				case "InsurancePayerUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "InsurancePayerFullName":
				{
					return "VARCHAR";
				}
				case "Receipt":
				{
					return "MONEY";
				}
				case "ReceiptBalance":
				{
					return "MONEY";
				}
				case "InsurancePayerLiabilityBalance":
				{
					return "MONEY";
				}
				case "AccountResponsiblePartyLiabilityBalance":
				{
					return "MONEY";
				}
				case "HasActiveSuperbills":
				{
					return "BIT";
				}
				case "IsLocked":
				{
					return "BIT";
				}
				case "IsClosed":
				{
					return "BIT";
				}
				case "BatchState":
				{
					return "VARCHAR";
				}
				case "Void":
				{
					return "INTEGER";
				}
				case "IsFullyAllocated":
				{
					return "BIT";
				}
				case "ARBatchUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ARBatchName":
				{
					return "VARCHAR";
				}
				case "NextAppointmentStartDateTime":
				{
					return "DATETIME";
				}
				case "PayerCreditRefundStatusUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "RefundStatus":
				{
					return "VARCHAR";
				}
				case "RefundNote":
				{
					return "TEXT";
				}
				case "PaymentTypeUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PaymentTypeName":
				{
					return "VARCHAR";
				}
				case "DefaultRefundPaymentTypeUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "DefaultRefundPaymentTypeName":
				{
					return "VARCHAR";
				}
				case "RefundApprovedDate":
				{
					return "DATE";
				}
				case "RefundApprovedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "RefundApprovedByPersonName":
				{
					return "VARCHAR";
				}
				default:
				{
					// For an input of "Foo", the message reads "Unable to find property Foo".
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

		/// <summary>
		/// Returns the CLR type per property and defers unknown names to EntityMap's own
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
				{
					return typeof(System.Guid);
				}
				case "LedgerDetailUid":
				{
					return typeof(System.Guid);
				}
				case "DepositUid":
				{
					return typeof(System.Guid);
				}
				case "ReferenceNumber":
				{
					return typeof(System.String);
				}
				case "Note":
				{
					return typeof(System.String);
				}
				case "ServiceSiteUid":
				{
					return typeof(System.Guid);
				}
				case "ServiceSiteName":
				{
					return typeof(System.String);
				}
				case "FinancialCenterUid":
				{
					return typeof(System.Guid);
				}
				case "FinancialCenterName":
				{
					return typeof(System.String);
				}
				case "RenderingProviderUid":
				{
					return typeof(System.Guid);
				}
				case "ProviderFullName":
				{
					return typeof(System.String);
				}
				case "ClaimingProviderUid":
				{
					return typeof(System.Guid);
				}
				case "ClaimProviderFullName":
				{
					return typeof(System.String);
				}
				case "AccountResponsiblePartyUid":
				{
					return typeof(System.Guid);
				}
				case "ResponsiblePartyFullName":
				{
					return typeof(System.String);
				}
				case "InsurancePayerUid":
				{
					return typeof(System.Guid);
				}
				case "InsurancePayerFullName":
				{
					return typeof(System.String);
				}
				case "Receipt":
				{
					return typeof(System.Decimal);
				}
				case "ReceiptBalance":
				{
					return typeof(System.Decimal);
				}
				case "InsurancePayerLiabilityBalance":
				{
					return typeof(System.Decimal);
				}
				case "AccountResponsiblePartyLiabilityBalance":
				{
					return typeof(System.Decimal);
				}
				case "HasActiveSuperbills":
				{
					return typeof(System.Boolean);
				}
				case "IsLocked":
				{
					return typeof(System.Boolean);
				}
				case "IsClosed":
				{
					return typeof(System.Boolean);
				}
				case "BatchState":
				{
					return typeof(System.String);
				}
				case "Void":
				{
					return typeof(System.Int32);
				}
				case "IsFullyAllocated":
				{
					return typeof(System.Boolean);
				}
				case "ARBatchUid":
				{
					return typeof(System.Guid);
				}
				case "ARBatchName":
				{
					return typeof(System.String);
				}
				case "NextAppointmentStartDateTime":
				{
					return typeof(System.DateTime);
				}
				case "PayerCreditRefundStatusUid":
				{
					return typeof(System.Guid);
				}
				case "RefundStatus":
				{
					return typeof(System.String);
				}
				case "RefundNote":
				{
					return typeof(System.String);
				}
				case "PaymentTypeUid":
				{
					return typeof(System.Guid);
				}
				case "PaymentTypeName":
				{
					return typeof(System.String);
				}
				case "DefaultRefundPaymentTypeUid":
				{
					return typeof(System.Guid);
				}
				case "DefaultRefundPaymentTypeName":
				{
					return typeof(System.String);
				}
				case "RefundApprovedDate":
				{
					// Only this property maps to Neo.Core.NeoDate. WriteBasicSchema stores it in a
					// DateTime column, and GetPropertyTypeName calls it DATE.
					return typeof(Neo.Core.NeoDate);
				}
				case "RefundApprovedByUid":
				{
					return typeof(System.Guid);
				}
				case "RefundApprovedByPersonName":
				{
					return typeof(System.String);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}


		/// <summary>
		/// Lookup here is by foreign-key property name, not by relation name. A new RelationInfo,
		/// with the same arguments as in GetRelationInfos, is created on each call. Any other
		/// property returns null, including Uid columns with no relation such as ServiceSiteUid.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "LedgerDetailUid")
			{
				return new RelationInfo(base.Factory, typeof(AR_LedgerDetail), typeof(ViewPayerCredit), "LedgerDetailUid", "LedgerDetailUid");
			}
			if (propName == "DepositUid")
			{
				return new RelationInfo(base.Factory, typeof(Deposit), typeof(ViewPayerCredit), "DepositUid", "DepositUid");
			}
			if (propName == "InsurancePayerUid")
			{
				return new RelationInfo(base.Factory, typeof(InsuranceCarrier), typeof(ViewPayerCredit), "CorporationUid", "InsurancePayerUid");
			}
			if (propName == "AccountResponsiblePartyUid")
			{
				return new RelationInfo(base.Factory, typeof(AccountResponsibleParty), typeof(ViewPayerCredit), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every argument, whatever the name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}
}
