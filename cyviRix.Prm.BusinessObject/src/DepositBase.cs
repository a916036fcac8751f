/*
 * Wraps a single DataRow of a deposit table as a typed entity object. The constructor fills
 * defaults into a newly created row and registers the relations to the deposit's child and parent
 * tables. Typed properties read and write columns through the base GetRowValue and SetRowValue
 * helpers, and navigation properties turn a foreign-key column into the related entity, or null
 * when the column holds DBNull. GetProperty, SetProperty and IsDBNullValue give the same columns
 * string-keyed access. Where code here touches Row directly, it does so inside
 * Context.EntityObjectLock keyed by emap.TableName: reads under the read lock, writes under the
 * write lock.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Excluded from coverage measurement. Its members read the row only by column name, so every
	/// name used here must exist in the underlying DataTable or the indexer fails at run time.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DepositBase : EntityObject<Deposit>
	{
		/// <summary>
		/// Takes an existing row plus the context that owns it. Default-filling runs first and only
		/// for a just-created row; relation registration runs for every instance, whether the row
		/// was created or loaded.
		/// </summary>
		public DepositBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Check to see if the row was just created.
			if (IsCreated)
			{
				// Check to see if the Created Date field is being inserted into datatable with no value.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					// Each default is written only when the column is still DBNull, so values
					// placed in a new row before construction are kept. After this block three of
					// the four columns that IsComplete requires are filled (DepositUid, Amount,
					// Void), which leaves PaymentTypeUid as the only one a caller must still set.
					if (Row["DepositUid"] == System.DBNull.Value)
					{
						Row["DepositUid"] = Guid.NewGuid();
					}
					if (Row["Amount"] == DBNull.Value)
					{
						Row["Amount"] = 0;
					}
					if (Row["Void"] == DBNull.Value)
					{
						Row["Void"] = false;
					}
					if (Row["CreateDateTime"] == DBNull.Value)
					{
						// DateTime.UtcNow goes into the row as is, matching the UTC form that the
						// CreateDateTime and LastModifiedDate setters store and that their getters
						// convert back to local time.
						Row["CreateDateTime"] = DateTime.UtcNow;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// Register Relations
			_AR_LedgerDetailDeposit = new AR_LedgerDetailRelation(this,"AR_LedgerDetailDeposit", Rule.None, Rule.Cascade);
			// The relation name is used twice: it looks up the relation info in emap and is the
			// key under which the relation is registered. A name emap does not know would make
			// this lookup the point of failure.
			AddRelation<AR_LedgerDetail>(
				"AR_LedgerDetailDeposit",
				emap.GetRelationInfo("AR_LedgerDetailDeposit"),
				_AR_LedgerDetailDeposit);

			// Each child relation gets a typed relation object, kept in a readonly field, and two
			// Rule values. The second Rule is Cascade for ledger detail and both COB adjustment
			// relations, SetNull for the ERA transaction set and attachment group relations, and
			// None for the rest.
			_AR_PayerCreditDeposit = new AR_PayerCreditRelation(this,"AR_PayerCreditDeposit", Rule.None, Rule.None);
			AddRelation<AR_PayerCredit>(
				"AR_PayerCreditDeposit",
				emap.GetRelationInfo("AR_PayerCreditDeposit"),
				_AR_PayerCreditDeposit);

			_AR_TransactionDeposit = new AR_TransactionRelation(this,"AR_TransactionDeposit", Rule.None, Rule.None);
			AddRelation<AR_Transaction>(
				"AR_TransactionDeposit",
				emap.GetRelationInfo("AR_TransactionDeposit"),
				_AR_TransactionDeposit);

			_COBClaimAdjustmentsDeposit = new COBClaimAdjustmentsRelation(this,"COBClaimAdjustmentsDeposit", Rule.None, Rule.Cascade);
			AddRelation<COBClaimAdjustments>(
				"COBClaimAdjustmentsDeposit",
				emap.GetRelationInfo("COBClaimAdjustmentsDeposit"),
				_COBClaimAdjustmentsDeposit);

			_COBLineAdjustmentsDeposit = new COBLineAdjustmentsRelation(this,"COBLineAdjustmentsDeposit", Rule.None, Rule.Cascade);
			AddRelation<COBLineAdjustments>(
				"COBLineAdjustmentsDeposit",
				emap.GetRelationInfo("COBLineAdjustmentsDeposit"),
				_COBLineAdjustmentsDeposit);

			_DepositParentDeposit = new DepositRelation(this,"DepositParentDeposit", Rule.None, Rule.None);
			AddRelation<Deposit>(
				"DepositParentDeposit",
				emap.GetRelationInfo("DepositParentDeposit"),
				_DepositParentDeposit);

			// One of the two relations constructed with Rule.SetNull as its second Rule;
			// RelAttachmentGroupDeposit below is the other.
			_ERATransactionSetDepositDeposit = new ERATransactionSetDepositRelation(this,"ERATransactionSetDepositDeposit", Rule.None, Rule.SetNull);
			AddRelation<ERATransactionSetDeposit>(
				"ERATransactionSetDepositDeposit",
				emap.GetRelationInfo("ERATransactionSetDepositDeposit"),
				_ERATransactionSetDepositDeposit);

			_MessageClaimErrorDeposit = new MessageClaimErrorRelation(this,"MessageClaimErrorDeposit", Rule.None, Rule.None);
			AddRelation<MessageClaimError>(
				"MessageClaimErrorDeposit",
				emap.GetRelationInfo("MessageClaimErrorDeposit"),
				_MessageClaimErrorDeposit);

			_MessageInstantMessageDeposit = new MessageInstantMessageRelation(this,"MessageInstantMessageDeposit", Rule.None, Rule.None);
			AddRelation<MessageInstantMessage>(
				"MessageInstantMessageDeposit",
				emap.GetRelationInfo("MessageInstantMessageDeposit"),
				_MessageInstantMessageDeposit);

			_RelAttachmentGroupDeposit = new RelAttachmentGroupRelation(this,"RelAttachmentGroupDeposit", Rule.None, Rule.SetNull);
			AddRelation<RelAttachmentGroup>(
				"RelAttachmentGroupDeposit",
				emap.GetRelationInfo("RelAttachmentGroupDeposit"),
				_RelAttachmentGroupDeposit);

			_AR_ViewTransactionDetailDeposit = new AR_ViewTransactionDetailRelation(this,"AR_ViewTransactionDetailDeposit", Rule.None, Rule.None);
			AddRelation<AR_ViewTransactionDetail>(
				"AR_ViewTransactionDetailDeposit",
				emap.GetRelationInfo("AR_ViewTransactionDetailDeposit"),
				_AR_ViewTransactionDetailDeposit);

			_ViewPayerCreditDeposit = new ViewPayerCreditRelation(this,"ViewPayerCreditDeposit", Rule.None, Rule.None);
			AddRelation<ViewPayerCredit>(
				"ViewPayerCreditDeposit",
				emap.GetRelationInfo("ViewPayerCreditDeposit"),
				_ViewPayerCreditDeposit);

            _AR_PayerCreditCandidate_DepositDeposit = new AR_PayerCreditCandidate_DepositRelation(this, "AR_PayerCreditCandidate_DepositDeposit", Rule.None, Rule.None);
            AddRelation<AR_PayerCreditCandidate_Deposit>(
                "AR_PayerCreditCandidate_DepositDeposit",
                emap.GetRelationInfo("AR_PayerCreditCandidate_DepositDeposit"),
                _AR_PayerCreditCandidate_DepositDeposit);

            _AR_PayerCreditCandidate_DistributionLedgerDeposit = new AR_PayerCreditCandidate_DistributionLedgerRelation(this, "AR_PayerCreditCandidate_DistributionLedgerDeposit", Rule.None, Rule.None);
            AddRelation<AR_PayerCreditCandidate_DistributionLedger>(
                "AR_PayerCreditCandidate_DistributionLedgerDeposit",
                emap.GetRelationInfo("AR_PayerCreditCandidate_DistributionLedgerDeposit"),
                _AR_PayerCreditCandidate_DistributionLedgerDeposit);

            // These nine relations are registered by name only, with no relation object. They back
            // the navigation properties in the Related Objects region, each of which resolves a
            // foreign-key column of this row.
            AddRelation("Appointment", emap.GetRelationInfo("Appointment"));
			AddRelation("ARBatch", emap.GetRelationInfo("ARBatch"));
			AddRelation("WhoPaidCorporation", emap.GetRelationInfo("WhoPaidCorporation"));
			AddRelation("TargetFinancialCenter", emap.GetRelationInfo("TargetFinancialCenter"));
			AddRelation("WhoPaidInsuranceCarrier", emap.GetRelationInfo("WhoPaidInsuranceCarrier"));
			AddRelation("DepositMacro", emap.GetRelationInfo("DepositMacro"));
			AddRelation("ParentDeposit", emap.GetRelationInfo("ParentDeposit"));
			AddRelation("PaymentType", emap.GetRelationInfo("PaymentType"));
			AddRelation("WhoPaidPerson", emap.GetRelationInfo("WhoPaidPerson"));
		}

		#region Property

		/// <summary>
		/// Guid columns are read as Guid. What a DBNull column yields depends on GetRowValue, which
		/// is why GetProperty and IsDBNullValue check the raw row value for the nullable columns
		/// instead of relying on these getters.
		/// </summary>
		public virtual Guid DepositUid
		{
			get { return GetRowValue<Guid>("DepositUid", false); }
			set { SetRowValue("DepositUid", value, true); }
		}
		public virtual Decimal Amount
		{
			get { return GetRowValue<Decimal>("Amount", true); }
			set { SetRowValue("Amount", value, true); }
		}

		public virtual Guid WhoPaidPersonUid
		{
			get { return GetRowValue<Guid>("WhoPaidPersonUid", false); }
			set { SetRowValue("WhoPaidPersonUid", value, false); }
		}
		public virtual Guid WhoPaidInsuranceCarrierUid
		{
			get { return GetRowValue<Guid>("WhoPaidInsuranceCarrierUid", false); }
			set { SetRowValue("WhoPaidInsuranceCarrierUid", value, false); }
		}
		public virtual string PayerAlias
		{
			get { return GetRowValue<String>("PayerAlias", false); }
			set { SetRowValue("PayerAlias", value, false); }
		}
		/// <summary>
		/// The setter stores only the DateTime inside the NeoDate, with no UTC conversion. This
		/// differs from CreateDateTime and LastModifiedDate.
		/// </summary>
		public virtual NeoDate DepositDate
		{
			get { return GetRowValue<NeoDate>("DepositDate", false); }
			set { SetRowValue("DepositDate", value.DateTime, false); }
		}
		public virtual Guid AppointmentUid
		{
			get { return GetRowValue<Guid>("AppointmentUid", false); }
			set { SetRowValue("AppointmentUid", value, false); }
		}
		public virtual Guid PaymentTypeUid
		{
			get { return GetRowValue<Guid>("PaymentTypeUid", false); }
			set { SetRowValue("PaymentTypeUid", value, true); }
		}
		public virtual Guid DepositMacroUid
		{
			get { return GetRowValue<Guid>("DepositMacroUid", false); }
			set { SetRowValue("DepositMacroUid", value, false); }
		}
		public virtual string ReferenceNumber
		{
			get { return GetRowValue<String>("ReferenceNumber", false); }
			set { SetRowValue("ReferenceNumber", value, false); }
		}
		public virtual bool Void
		{
			get { return GetRowValue<Boolean>("Void", true); }
			set { SetRowValue("Void", value, true); }
		}
		public virtual string Comment
		{
			get { return GetRowValue<String>("Comment", false); }
			set { SetRowValue("Comment", value, false); }
		}
		/// <summary>
		/// Stored in UTC and shown in local time. For example, setting 10:00 local time on a
		/// machine at UTC+2 stores 08:00, and reading it back gives 10:00. DateTime.MinValue passes
		/// through unchanged both ways and serves as the "no value" sentinel.
		/// </summary>
		public virtual DateTime CreateDateTime
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("CreateDateTime", false);
				// The MinValue check keeps ToLocalTime from shifting the sentinel. Without it, a
				// timezone ahead of UTC would turn MinValue into a different value, and the
				// MinValue test in the setter would no longer recognise it.
				if (val != DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime reads the value's Kind: a Local or Unspecified value is
				// converted as local time, and a Utc value is stored unchanged.
				SetRowValue("CreateDateTime", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// Nullable view of CreateDateTime. Null stands for a DBNull column, while the non-null
		/// path goes through CreateDateTime, so the same UTC and local conversion applies.
		/// </summary>
		public virtual DateTime? CreateDateTimeNull
		{
			get
			{
				// The DBNull test and the value read happen inside one read lock, so the value
				// returned matches the null test just made.
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var val = Row["CreateDateTime"];
					return (val == DBNull.Value) ? null : (DateTime?)(CreateDateTime);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					// Null clears the column to DBNull. Any other value goes through the
					// CreateDateTime setter, which converts to UTC before storing.
					if (value == null)
						Row["CreateDateTime"] = DBNull.Value;
					else
						CreateDateTime = (DateTime)value;
				});
			}
		}
		public virtual Guid ARBatchUid
		{
			get { return GetRowValue<Guid>("ARBatchUid", false); }
			set { SetRowValue("ARBatchUid", value, false); }
		}
		public virtual Guid WhoPaidCorporationUid
		{
			get { return GetRowValue<Guid>("WhoPaidCorporationUid", false); }
			set { SetRowValue("WhoPaidCorporationUid", value, false); }
		}
		public virtual Guid ParentDepositUid
		{
			get { return GetRowValue<Guid>("ParentDepositUid", false); }
			set { SetRowValue("ParentDepositUid", value, false); }
		}
		public virtual Guid ReplicationAppointmentUid
		{
			get { return GetRowValue<Guid>("ReplicationAppointmentUid", false); }
			set { SetRowValue("ReplicationAppointmentUid", value, false); }
		}
		/// <summary>
		/// Same UTC storage and local display as CreateDateTime; only the column differs.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				if (val != DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		public virtual Guid TargetFinancialCenterUid
		{
			get { return GetRowValue<Guid>("TargetFinancialCenterUid", false); }
			set { SetRowValue("TargetFinancialCenterUid", value, false); }
		}

		#endregion

		#region Related Objects

		/// <summary>
		/// Every navigation property below follows one pattern. The plain getter reads the
		/// foreign-key column under the read lock, then resolves it through GetRelatedObject
		/// outside the lock, passing a type name. A DBNull key returns null without a lookup.
		/// </summary>
		public virtual Appointment Appointment
		{
			get
			{
				// Only the raw column value is taken inside the lock. This keeps the lock scope to
				// the single row read.
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["AppointmentUid"]);
				if (foreignKey != DBNull.Value)
					return (Appointment)GetRelatedObject("Appointment", foreignKey);
				return null;
			}
			set
			{
				// Both setters of each pair make the same SetRelatedObject call. The first column
				// name is the foreign-key column the getters read; the second names the key column
				// on the related side.
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}
		/// <summary>
		/// The Preferred variant resolves the key through Context.GetObjectFromTable and does the
		/// lookup inside the read lock, unlike the plain getter. Like the plain getter, a DBNull
		/// key yields null.
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
			get
			{
				// The lock's lambda result is returned directly, so the lookup's result, or null,
				// becomes the property value.
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["AppointmentUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<Appointment>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}
		public virtual ARBatch ARBatch
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["ARBatchUid"]);
				if (foreignKey != DBNull.Value)
					return (ARBatch)GetRelatedObject("ARBatch", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ARBatchUid", "ARBatchUid");
			}
		}
		public virtual ARBatch ARBatchPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["ARBatchUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<ARBatch>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ARBatchUid", "ARBatchUid");
			}
		}
		public virtual Corporation WhoPaidCorporation
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["WhoPaidCorporationUid"]);
				if (foreignKey != DBNull.Value)
					return (Corporation)GetRelatedObject("Corporation", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "WhoPaidCorporationUid", "CorporationUid");
			}
		}
		public virtual Corporation WhoPaidCorporationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["WhoPaidCorporationUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<Corporation>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "WhoPaidCorporationUid", "CorporationUid");
			}
		}
		public virtual FinancialCenter TargetFinancialCenter
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["TargetFinancialCenterUid"]);
				if (foreignKey != DBNull.Value)
					return (FinancialCenter)GetRelatedObject("FinancialCenter", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "TargetFinancialCenterUid", "FinancialCenterUid");
			}
		}
		public virtual FinancialCenter TargetFinancialCenterPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["TargetFinancialCenterUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<FinancialCenter>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "TargetFinancialCenterUid", "FinancialCenterUid");
			}
		}
		public virtual InsuranceCarrier WhoPaidInsuranceCarrier
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["WhoPaidInsuranceCarrierUid"]);
				if (foreignKey != DBNull.Value)
					return (InsuranceCarrier)GetRelatedObject("InsuranceCarrier", foreignKey);
				return null;
			}
			set
			{
				// The key column passed for the carrier side is "CorporationUid", the same name
				// the WhoPaidCorporation setter uses.
				SetRelatedObject(value, "WhoPaidInsuranceCarrierUid", "CorporationUid");
			}
		}
		public virtual InsuranceCarrier WhoPaidInsuranceCarrierPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["WhoPaidInsuranceCarrierUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<InsuranceCarrier>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "WhoPaidInsuranceCarrierUid", "CorporationUid");
			}
		}
		public virtual ListDepositMacro DepositMacro
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["DepositMacroUid"]);
				if (foreignKey != DBNull.Value)
					return (ListDepositMacro)GetRelatedObject("ListDepositMacro", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "DepositMacroUid", "DepositMacroUid");
			}
		}
		public virtual ListDepositMacro DepositMacroPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["DepositMacroUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<ListDepositMacro>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "DepositMacroUid", "DepositMacroUid");
			}
		}
		/// <summary>
		/// Self-reference: ParentDepositUid points at another row of the same entity type, matched
		/// on its DepositUid.
		/// </summary>
		public virtual Deposit ParentDeposit
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["ParentDepositUid"]);
				if (foreignKey != DBNull.Value)
					return (Deposit)GetRelatedObject("Deposit", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ParentDepositUid", "DepositUid");
			}
		}
		public virtual Deposit ParentDepositPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["ParentDepositUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<Deposit>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ParentDepositUid", "DepositUid");
			}
		}
		public virtual ListPaymentType PaymentType
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["PaymentTypeUid"]);
				if (foreignKey != DBNull.Value)
					return (ListPaymentType)GetRelatedObject("ListPaymentType", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "PaymentTypeUid", "PaymentTypeUid");
			}
		}
		public virtual ListPaymentType PaymentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["PaymentTypeUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<ListPaymentType>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PaymentTypeUid", "PaymentTypeUid");
			}
		}
		public virtual Person WhoPaidPerson
		{
			get
			{
				object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["WhoPaidPersonUid"]);
				if (foreignKey != DBNull.Value)
					return (Person)GetRelatedObject("Person", foreignKey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "WhoPaidPersonUid", "PersonUid");
			}
		}
		public virtual Person WhoPaidPersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object foreignKey = Row["WhoPaidPersonUid"];
					if (foreignKey != DBNull.Value)
						return Context.GetObjectFromTable<Person>(foreignKey);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "WhoPaidPersonUid", "PersonUid");
			}
		}

		#endregion

		#region Relations

		/// <summary>
		/// Each relation object is assigned once, in the constructor, and the matching read-only
		/// property hands out that same instance on every call.
		/// </summary>
		private readonly AR_LedgerDetailRelation _AR_LedgerDetailDeposit;
		public AR_LedgerDetailRelation AR_LedgerDetailDeposit
		{
			get { return _AR_LedgerDetailDeposit; }
		}
		private readonly AR_PayerCreditRelation _AR_PayerCreditDeposit;
		public AR_PayerCreditRelation AR_PayerCreditDeposit
		{
			get { return _AR_PayerCreditDeposit; }
		}
		private readonly AR_TransactionRelation _AR_TransactionDeposit;
		public AR_TransactionRelation AR_TransactionDeposit
		{
			get { return _AR_TransactionDeposit; }
		}
		private readonly COBClaimAdjustmentsRelation _COBClaimAdjustmentsDeposit;
		public COBClaimAdjustmentsRelation COBClaimAdjustmentsDeposit
		{
			get { return _COBClaimAdjustmentsDeposit; }
		}
		private readonly COBLineAdjustmentsRelation _COBLineAdjustmentsDeposit;
		public COBLineAdjustmentsRelation COBLineAdjustmentsDeposit
		{
			get { return _COBLineAdjustmentsDeposit; }
		}
		private readonly DepositRelation _DepositParentDeposit;
		public DepositRelation DepositParentDeposit
		{
			get { return _DepositParentDeposit; }
		}
		private readonly ERATransactionSetDepositRelation _ERATransactionSetDepositDeposit;
		public ERATransactionSetDepositRelation ERATransactionSetDepositDeposit
		{
			get { return _ERATransactionSetDepositDeposit; }
		}
		private readonly MessageClaimErrorRelation _MessageClaimErrorDeposit;
		public MessageClaimErrorRelation MessageClaimErrorDeposit
		{
			get { return _MessageClaimErrorDeposit; }
		}
		private readonly MessageInstantMessageRelation _MessageInstantMessageDeposit;
		public MessageInstantMessageRelation MessageInstantMessageDeposit
		{
			get { return _MessageInstantMessageDeposit; }
		}
		private readonly RelAttachmentGroupRelation _RelAttachmentGroupDeposit;
		public RelAttachmentGroupRelation RelAttachmentGroupDeposit
		{
			get { return _RelAttachmentGroupDeposit; }
		}
		private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailDeposit;
		public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailDeposit
		{
			get { return _AR_ViewTransactionDetailDeposit; }
		}
		private readonly ViewPayerCreditRelation _ViewPayerCreditDeposit;
		public ViewPayerCreditRelation ViewPayerCreditDeposit
		{
			get { return _ViewPayerCreditDeposit; }
		}
		private readonly AR_PayerCreditCandidate_DepositRelation _AR_PayerCreditCandidate_DepositDeposit;
		public AR_PayerCreditCandidate_DepositRelation AR_PayerCreditCandidate_DepositDeposit
		{
			get { return _AR_PayerCreditCandidate_DepositDeposit; }
		}
		private readonly AR_PayerCreditCandidate_DistributionLedgerRelation _AR_PayerCreditCandidate_DistributionLedgerDeposit;
		public AR_PayerCreditCandidate_DistributionLedgerRelation AR_PayerCreditCandidate_DistributionLedgerDeposit
		{
			get { return _AR_PayerCreditCandidate_DistributionLedgerDeposit; }
		}

		#endregion

		/// <summary>
		/// String-keyed null test on the raw row, done under the read lock. Only the twenty column
		/// names listed are recognised; the navigation names such as "Appointment" are not
		/// included.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "DepositUid": return (Row["DepositUid"] == DBNull.Value);
					case "Amount": return (Row["Amount"] == DBNull.Value);
					case "WhoPaidPersonUid": return (Row["WhoPaidPersonUid"] == DBNull.Value);
					case "WhoPaidInsuranceCarrierUid": return (Row["WhoPaidInsuranceCarrierUid"] == DBNull.Value);
					case "PayerAlias": return (Row["PayerAlias"] == DBNull.Value);
					case "DepositDate": return (Row["DepositDate"] == DBNull.Value);
					case "AppointmentUid": return (Row["AppointmentUid"] == DBNull.Value);
					case "PaymentTypeUid": return (Row["PaymentTypeUid"] == DBNull.Value);
					case "DepositMacroUid": return (Row["DepositMacroUid"] == DBNull.Value);
					case "ReferenceNumber": return (Row["ReferenceNumber"] == DBNull.Value);
					case "Void": return (Row["Void"] == DBNull.Value);
					case "Comment": return (Row["Comment"] == DBNull.Value);
					case "CreateDateTime": return (Row["CreateDateTime"] == DBNull.Value);
					case "ARBatchUid": return (Row["ARBatchUid"] == DBNull.Value);
					case "WhoPaidCorporationUid": return (Row["WhoPaidCorporationUid"] == DBNull.Value);
					case "ParentDepositUid": return (Row["ParentDepositUid"] == DBNull.Value);
					case "ReplicationAppointmentUid": return (Row["ReplicationAppointmentUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "TargetFinancialCenterUid": return (Row["TargetFinancialCenterUid"] == DBNull.Value);
					// An unknown property name is reported as not null rather than raising an
					// error or deferring to the base.
					default: return false;
				}
			});
		}

		/// <summary>
		/// A row counts as complete when DepositUid, Amount, PaymentTypeUid and Void are all
		/// non-null. For a freshly created row the constructor has already filled three of these,
		/// so completeness hinges on PaymentTypeUid.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ((Row["DepositUid"] != DBNull.Value) &&
					(Row["Amount"] != DBNull.Value) &&
					(Row["PaymentTypeUid"] != DBNull.Value) &&
					(Row["Void"] != DBNull.Value));
			}
		}

		/// <summary>
		/// String-keyed read. The Guid columns are returned through their typed getters without a
		/// DBNull check, while the other columns return null when the raw value is DBNull. The nine
		/// navigation names resolve through the plain getters, and any other name falls to the
		/// base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "DepositUid": return DepositUid;
				// Amount, Void and the date columns are value types, so the explicit DBNull test
				// is the only way a caller of GetProperty can see a missing value instead of a
				// default.
				case "Amount": return (Row["Amount"] == DBNull.Value) ? null : (object)Amount;
				case "WhoPaidPersonUid": return WhoPaidPersonUid;
				case "WhoPaidInsuranceCarrierUid": return WhoPaidInsuranceCarrierUid;
				case "PayerAlias": return (Row["PayerAlias"] == DBNull.Value) ? null : (object)PayerAlias;
				case "DepositDate": return (Row["DepositDate"] == DBNull.Value) ? null : (object)DepositDate;
				case "AppointmentUid": return AppointmentUid;
				case "PaymentTypeUid": return PaymentTypeUid;
				case "DepositMacroUid": return DepositMacroUid;
				case "ReferenceNumber": return (Row["ReferenceNumber"] == DBNull.Value) ? null : (object)ReferenceNumber;
				case "Void": return (Row["Void"] == DBNull.Value) ? null : (object)Void;
				case "Comment": return (Row["Comment"] == DBNull.Value) ? null : (object)Comment;
				// A non-null CreateDateTime comes back in local time through the property getter,
				// not as the raw UTC value held in the row.
				case "CreateDateTime": return (Row["CreateDateTime"] == DBNull.Value) ? null : (object)CreateDateTime;
				case "ARBatchUid": return ARBatchUid;
				case "WhoPaidCorporationUid": return WhoPaidCorporationUid;
				case "ParentDepositUid": return ParentDepositUid;
				case "ReplicationAppointmentUid": return ReplicationAppointmentUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "TargetFinancialCenterUid": return TargetFinancialCenterUid;
				// The navigation names use the plain getters, not the Preferred ones, so a missing
				// foreign key yields null.
				case "Appointment": return Appointment;
				case "ARBatch": return ARBatch;
				case "WhoPaidCorporation": return WhoPaidCorporation;
				case "TargetFinancialCenter": return TargetFinancialCenter;
				case "WhoPaidInsuranceCarrier": return WhoPaidInsuranceCarrier;
				case "DepositMacro": return DepositMacro;
				case "ParentDeposit": return ParentDeposit;
				case "PaymentType": return PaymentType;
				case "WhoPaidPerson": return WhoPaidPerson;
				// Names not handled here, including the Preferred and relation-object properties,
				// go to EntityObject's own handling.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// String-keyed write that mirrors GetProperty. Each value is converted with
		/// Convert.ChangeType before going through the typed setter, so an input that cannot be
		/// converted throws here rather than reaching the row.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For Guid columns, null becomes Guid.Empty and is passed to the typed setter, so
				// null never writes DBNull to these columns here. The same mapping appears on
				// every Guid line below.
				case "DepositUid": DepositUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				// For non-Guid columns, null writes DBNull directly under the write lock. Other
				// values are converted: for example, the string "12.50" becomes 12.50m, parsed
				// with the current culture's number format.
				case "Amount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Amount"] = DBNull.Value); else Amount = (Decimal)Convert.ChangeType(value, typeof(Decimal)); break;
				case "WhoPaidPersonUid": WhoPaidPersonUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "WhoPaidInsuranceCarrierUid": WhoPaidInsuranceCarrierUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "PayerAlias": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["PayerAlias"] = DBNull.Value); else PayerAlias = (String)Convert.ChangeType(value, typeof(String)); break;
				// DepositDate is built with new NeoDate(value) instead of Convert.ChangeType, so
				// accepting the value depends on the NeoDate constructor.
				case "DepositDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["DepositDate"] = DBNull.Value); else DepositDate = new NeoDate(value); break;
				case "AppointmentUid": AppointmentUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "PaymentTypeUid": PaymentTypeUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "DepositMacroUid": DepositMacroUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "ReferenceNumber": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ReferenceNumber"] = DBNull.Value); else ReferenceNumber = (String)Convert.ChangeType(value, typeof(String)); break;
				// Convert.ChangeType accepts numeric input here: 1 becomes true and 0 becomes
				// false.
				case "Void": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Void"] = DBNull.Value); else Void = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
				case "Comment": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Comment"] = DBNull.Value); else Comment = (String)Convert.ChangeType(value, typeof(String)); break;
				// A non-null value goes through the CreateDateTime setter and is stored in UTC. A
				// DateTime with Utc kind is stored unchanged, while one with Local or Unspecified
				// kind is shifted from local time.
				case "CreateDateTime": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CreateDateTime"] = DBNull.Value); else CreateDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "ARBatchUid": ARBatchUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "WhoPaidCorporationUid": WhoPaidCorporationUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "ParentDepositUid": ParentDepositUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "ReplicationAppointmentUid": ReplicationAppointmentUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				case "TargetFinancialCenterUid": TargetFinancialCenterUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid)); break;
				// Names this class does not recognise, including the navigation names, are passed
				// to the base's SetProperty.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
