/*
 * Wraps one DataRow of superbill procedure lines in typed members and hangs the related child,
 * lookup and link relations off it. Construction comes first: for a newly created row it fills the
 * key and the default columns under the table's write lock, and then every instance registers its
 * relations with the entity map. Typed column properties delegate to GetRowValue and SetRowValue.
 * The *Null wrappers map DBNull to null, and lookup properties turn Uid columns into related
 * objects through GetRelatedObject, or through GetObjectFromTable in the Preferred form.
 * IsDBNullValue, GetProperty and SetProperty switch on property-name strings and route to the same
 * typed members; no member keeps its own copy of a column value, so every read goes back to Row.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Framework.Types;
	
	
	/// <summary>
	/// Base entity for one procedure line on a superbill. It is backed by a single DataRow, and
	/// every row access goes through the context's per-table read or write lock, which is keyed by
	/// emap.TableName.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureBase : EntityObject<SuperbillProcedure>
		{

			/// <summary>
			/// The nine child-relation fields are assigned once in the constructor. Each relation's
			/// name string is passed identically to the relation's constructor, to AddRelation and
			/// to EntityMap.GetRelationInfo, so renaming a relation means keeping all three strings
			/// in step.
			/// </summary>
			private readonly AR_LedgerDetailRelation _AR_LedgerDetailSuperbillProcedure;
			private readonly COBLineAdjustmentsRelation _COBLineAdjustmentsSuperbillProcedure;
			private readonly ERAServicePaymentInfoRelation _ERAServicePaymentInfoSuperbillProcedure;
			/// <summary>
			/// The field and relation name carry the word Source, which the relation type's name
			/// lacks; the string used in the constructor is the Source form, and that is the name
			/// other code must use.
			/// </summary>
			private readonly RelSuperbillCombinedServicesRelation _RelSuperbillCombinedServicesSourceSuperbillProcedure;
			private readonly SuperbillProcedureDiagnosisRelation _SuperbillProcedureDiagnosisSuperbillProcedure;
			private readonly SuperbillProcedureModifierRelation _SuperbillProcedureModifierSuperbillProcedure;
			/// <summary>
			/// This relation and the two payer-credit relations after it are built with Rule.None
			/// for both rule arguments, the same as the ledger-detail relation above.
			/// </summary>
			private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailSuperbillProcedure;
			private readonly AR_PayerCreditCandidate_ProcedureRelation _AR_PayerCreditCandidate_ProcedureSuperbillProcedure;
			private readonly AR_PayerCreditCandidate_DistributionLedgerRelation _AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure;

        /// <summary>
        /// Column defaults are filled in only when IsCreated is true. Rows loaded from storage are
        /// left exactly as read, so a loaded row can still hold DBNull in these columns.
        /// </summary>
        public SuperbillProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
				// IsCreated decides whether any defaults are written at all; rows that were not
				// created new skip the whole block, while the relation registration below runs for
				// every instance. After this block a new row still fails IsComplete until
				// SuperbillUid, ProcedureUid, ProcedureServiceDateStart and
				// ProcedureServiceDateEnd are set, because those four required columns get no
				// default here.
				if(IsCreated) {
				// All defaults are applied under one write lock, so no reader sees a
				// half-defaulted new row. Each default is written only if the column is still
				// DBNull, which keeps any value the caller set before this point.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(Row["SuperbillProcedureUid"] ==  DBNull.Value) {
						// A new line gets its own key here. Later code that reads
						// SuperbillProcedureUid, including the GarvivexSuperbillProcedure lookup,
						// depends on it being non-null once the object is created.
						Row["SuperbillProcedureUid"] = Guid.NewGuid();
					}

					// DisplayOrder starts at 0, so two lines created without an explicit order
					// hold the same value until one of them is set; nothing here assigns a running
					// sequence.
					if(Row["DisplayOrder"] ==  DBNull.Value) {
						Row["DisplayOrder"] = 0;
					}

					// Inactive starts false. Because the getter reads it with flag true, a new
					// line reports false right after construction instead of facing a DBNull
					// column.
					if(Row["Inactive"] ==  DBNull.Value) {
						Row["Inactive"] = false;
					}

					// ProcedureCharge starts at 0 rather than DBNull. That keeps this IsComplete
					// column filled; a new line therefore carries a zero charge until a real
					// amount is written.
					if(Row["ProcedureCharge"] ==  DBNull.Value) {
						Row["ProcedureCharge"] = 0;
					}

					if(Row["Units"] ==  DBNull.Value) {
						// Units starts at 1, not 0, so a new line counts once even before anyone
						// sets a quantity.
						Row["Units"] = 1;
					}

					// ManuallySetFeeAllowed starts false, in line with the other boolean defaults;
					// a caller that set it true on the row before construction keeps true because
					// of the DBNull test.
					if(Row["ManuallySetFeeAllowed"] ==  DBNull.Value) {
						Row["ManuallySetFeeAllowed"] = false;
					}

					if(Row["DiagnosisPointer1"] ==  DBNull.Value) {
						// All 24 diagnosis pointers start at 0. That keeps them non-null, which
						// IsComplete requires; it does not make them point at a diagnosis.
						Row["DiagnosisPointer1"] = 0;
					}

					// Pointers 2 to 8 follow pointer 1: each is written as 0 only when the column
					// is still DBNull, and each is a column that IsComplete requires.
					if(Row["DiagnosisPointer2"] ==  DBNull.Value) {
						Row["DiagnosisPointer2"] = 0;
					}

					if(Row["DiagnosisPointer3"] ==  DBNull.Value) {
						Row["DiagnosisPointer3"] = 0;
					}

					if(Row["DiagnosisPointer4"] ==  DBNull.Value) {
						Row["DiagnosisPointer4"] = 0;
					}

					if(Row["DiagnosisPointer5"] ==  DBNull.Value) {
						Row["DiagnosisPointer5"] = 0;
					}

					if(Row["DiagnosisPointer6"] ==  DBNull.Value) {
						Row["DiagnosisPointer6"] = 0;
					}

					if(Row["DiagnosisPointer7"] ==  DBNull.Value) {
						Row["DiagnosisPointer7"] = 0;
					}

					if(Row["DiagnosisPointer8"] ==  DBNull.Value) {
						Row["DiagnosisPointer8"] = 0;
					}

					// DontClaim starts false. As with every default in this block, the DBNull test
					// means a value already present on the row is never overwritten.
					if(Row["DontClaim"] ==  DBNull.Value) {
						Row["DontClaim"] = false;
					}

					if(Row["MultiplyUnits"] ==  DBNull.Value) {
						// MultiplyUnits is the only flag here that defaults to true. Every other
						// boolean column defaults to false.
						Row["MultiplyUnits"] = true;
					}

					// FamilyPlanning starts false; it is one of the five boolean columns that get
					// a default here, and MultiplyUnits is the only one of those that starts true.
					if(Row["FamilyPlanning"] ==  DBNull.Value) {
						Row["FamilyPlanning"] = false;
					}

					if(Row["LastModifiedDate"] ==  DBNull.Value) {
						// The timestamp is written as UTC straight into the row. This bypasses the
						// LastModifiedDate setter, which would otherwise apply ToUniversalTime
						// itself.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}

					// Pointers 9 to 24 are defaulted after LastModifiedDate but follow the same
					// rule as 1 to 8. The order of these writes does not matter, since each
					// touches only its own column and all run inside the same write-lock callback.
					if(Row["DiagnosisPointer9"] ==  DBNull.Value) {
						Row["DiagnosisPointer9"] = 0;
					}

					if(Row["DiagnosisPointer10"] ==  DBNull.Value) {
						Row["DiagnosisPointer10"] = 0;
					}

					if(Row["DiagnosisPointer11"] ==  DBNull.Value) {
						Row["DiagnosisPointer11"] = 0;
					}

					if(Row["DiagnosisPointer12"] ==  DBNull.Value) {
						Row["DiagnosisPointer12"] = 0;
					}

					if(Row["DiagnosisPointer13"] ==  DBNull.Value) {
						Row["DiagnosisPointer13"] = 0;
					}

					if(Row["DiagnosisPointer14"] ==  DBNull.Value) {
						Row["DiagnosisPointer14"] = 0;
					}

					if(Row["DiagnosisPointer15"] ==  DBNull.Value) {
						Row["DiagnosisPointer15"] = 0;
					}

					if(Row["DiagnosisPointer16"] ==  DBNull.Value) {
						Row["DiagnosisPointer16"] = 0;
					}

					if(Row["DiagnosisPointer17"] ==  DBNull.Value) {
						Row["DiagnosisPointer17"] = 0;
					}

					if(Row["DiagnosisPointer18"] ==  DBNull.Value) {
						Row["DiagnosisPointer18"] = 0;
					}

					if(Row["DiagnosisPointer19"] ==  DBNull.Value) {
						Row["DiagnosisPointer19"] = 0;
					}

					if(Row["DiagnosisPointer20"] ==  DBNull.Value) {
						Row["DiagnosisPointer20"] = 0;
					}

					if(Row["DiagnosisPointer21"] ==  DBNull.Value) {
						Row["DiagnosisPointer21"] = 0;
					}

					if(Row["DiagnosisPointer22"] ==  DBNull.Value) {
						Row["DiagnosisPointer22"] = 0;
					}

					if(Row["DiagnosisPointer23"] ==  DBNull.Value) {
						Row["DiagnosisPointer23"] = 0;
					}

					if(Row["DiagnosisPointer24"] ==  DBNull.Value) {
						Row["DiagnosisPointer24"] = 0;
					}
				});
			}
				// Each relation gets two Rule arguments. The second one differs by child: Cascade
				// for COB adjustments, combined services, diagnoses, modifiers and the
				// GarvivexSuperbillProcedure link; SetNull for ERA payment info; None for ledger,
				// transaction-view and payer-credit children. Changing one changes what happens to
				// those children when this line changes.
				_AR_LedgerDetailSuperbillProcedure = new AR_LedgerDetailRelation(this,"AR_LedgerDetailSuperbillProcedure",Rule.None,Rule.None);
				// The typed relation object is built first and then handed to AddRelation together
				// with the mapped relation info, so the field returned by the public accessor and
				// the registered relation are the same instance.
				this.AddRelation<AR_LedgerDetail>("AR_LedgerDetailSuperbillProcedure",EntityMap.GetRelationInfo("AR_LedgerDetailSuperbillProcedure"), this._AR_LedgerDetailSuperbillProcedure);
				// Every child relation in this block receives Rule.None as its first rule, so only
				// the second rule argument differs between them.
				_COBLineAdjustmentsSuperbillProcedure = new COBLineAdjustmentsRelation(this,"COBLineAdjustmentsSuperbillProcedure",Rule.None,Rule.Cascade);
				this.AddRelation<COBLineAdjustments>("COBLineAdjustmentsSuperbillProcedure",EntityMap.GetRelationInfo("COBLineAdjustmentsSuperbillProcedure"), this._COBLineAdjustmentsSuperbillProcedure);
				_ERAServicePaymentInfoSuperbillProcedure = new ERAServicePaymentInfoRelation(this,"ERAServicePaymentInfoSuperbillProcedure",Rule.None,Rule.SetNull);
				this.AddRelation<ERAServicePaymentInfo>("ERAServicePaymentInfoSuperbillProcedure",EntityMap.GetRelationInfo("ERAServicePaymentInfoSuperbillProcedure"), this._ERAServicePaymentInfoSuperbillProcedure);
				// The combined-services relation is registered under its Source name;
				// EntityMap.GetRelationInfo is asked for that same Source string.
				_RelSuperbillCombinedServicesSourceSuperbillProcedure = new RelSuperbillCombinedServicesRelation(this,"RelSuperbillCombinedServicesSourceSuperbillProcedure",Rule.None,Rule.Cascade);
				this.AddRelation<RelSuperbillCombinedServices>("RelSuperbillCombinedServicesSourceSuperbillProcedure",EntityMap.GetRelationInfo("RelSuperbillCombinedServicesSourceSuperbillProcedure"), this._RelSuperbillCombinedServicesSourceSuperbillProcedure);
				// Diagnosis rows and modifier rows below are both registered with Rule.Cascade as
				// the second rule, like the COB adjustment rows above.
				_SuperbillProcedureDiagnosisSuperbillProcedure = new SuperbillProcedureDiagnosisRelation(this,"SuperbillProcedureDiagnosisSuperbillProcedure",Rule.None,Rule.Cascade);
				this.AddRelation<SuperbillProcedureDiagnosis>("SuperbillProcedureDiagnosisSuperbillProcedure",EntityMap.GetRelationInfo("SuperbillProcedureDiagnosisSuperbillProcedure"), this._SuperbillProcedureDiagnosisSuperbillProcedure);
				_SuperbillProcedureModifierSuperbillProcedure = new SuperbillProcedureModifierRelation(this,"SuperbillProcedureModifierSuperbillProcedure",Rule.None,Rule.Cascade);
				this.AddRelation<SuperbillProcedureModifier>("SuperbillProcedureModifierSuperbillProcedure",EntityMap.GetRelationInfo("SuperbillProcedureModifierSuperbillProcedure"), this._SuperbillProcedureModifierSuperbillProcedure);
				_AR_ViewTransactionDetailSuperbillProcedure = new AR_ViewTransactionDetailRelation(this,"AR_ViewTransactionDetailSuperbillProcedure",Rule.None,Rule.None);
				this.AddRelation<AR_ViewTransactionDetail>("AR_ViewTransactionDetailSuperbillProcedure",EntityMap.GetRelationInfo("AR_ViewTransactionDetailSuperbillProcedure"), this._AR_ViewTransactionDetailSuperbillProcedure);
				// The two payer-credit relations are separate registrations with separate fields,
				// even though both point from their candidate tables to this procedure line.
				_AR_PayerCreditCandidate_ProcedureSuperbillProcedure = new AR_PayerCreditCandidate_ProcedureRelation(this,"AR_PayerCreditCandidate_ProcedureSuperbillProcedure",Rule.None,Rule.None);
				this.AddRelation<AR_PayerCreditCandidate_Procedure>("AR_PayerCreditCandidate_ProcedureSuperbillProcedure",EntityMap.GetRelationInfo("AR_PayerCreditCandidate_ProcedureSuperbillProcedure"), this._AR_PayerCreditCandidate_ProcedureSuperbillProcedure);
				_AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure = new AR_PayerCreditCandidate_DistributionLedgerRelation(this,"AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure",Rule.None,Rule.None);
				this.AddRelation<AR_PayerCreditCandidate_DistributionLedger>("AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure",EntityMap.GetRelationInfo("AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure"), this._AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure);
				// Lookup and parent relations are registered by name only. The typed properties
				// below resolve them from their own Uid columns.
				AddRelation("ContractTypeCode",EntityMap.GetRelationInfo("ContractTypeCode"));
				// The two override lookups are registered under their Override names, while their
				// getters resolve ListEligibilityFund and ListFundType objects from the
				// OverrideEligibilityFundUid and OverrideFundTypeUid columns.
				AddRelation("OverrideEligibilityFund",EntityMap.GetRelationInfo("OverrideEligibilityFund"));
				AddRelation("OverrideFundType",EntityMap.GetRelationInfo("OverrideFundType"));
				AddRelation("MedicationMeasurementQualifier",EntityMap.GetRelationInfo("MedicationMeasurementQualifier"));
				AddRelation("NDCUnitMeasure",EntityMap.GetRelationInfo("NDCUnitMeasure"));
				AddRelation("PaperworkTransmissionCode",EntityMap.GetRelationInfo("PaperworkTransmissionCode"));
				AddRelation("PaperworkType",EntityMap.GetRelationInfo("PaperworkType"));
				// Procedure is registered under this name, but its getter passes the type name
				// ListProcedure to GetRelatedObject, the same List-prefixed pattern as the other
				// code-list lookups.
				AddRelation("Procedure",EntityMap.GetRelationInfo("Procedure"));
				AddRelation("MedicalServicesProvider",EntityMap.GetRelationInfo("MedicalServicesProvider"));
				// Superbill is resolved from SuperbillUid, a column that IsComplete requires, so
				// on a complete row this relation always has a key to follow.
				AddRelation("Superbill",EntityMap.GetRelationInfo("Superbill"));
				// The GarvivexSuperbillProcedure relation is created inline rather than held in a
				// field, so it has no typed relation accessor. It is reached only through
				// GarvivexSuperbillProcedureSuperbillProcedure.
				this.AddRelation<GarvivexSuperbillProcedure>("GarvivexSuperbillProcedureSuperbillProcedure",EntityMap.GetRelationInfo("GarvivexSuperbillProcedureSuperbillProcedure"), new ObjectRelationBase<GarvivexSuperbillProcedure>(this, "GarvivexSuperbillProcedureSuperbillProcedure", Rule.None, Rule.Cascade));
			}
		/// <summary>
		/// This is the row key. The constructor fills it for new rows, and the
		/// GarvivexSuperbillProcedure getters and setters read or write this same column, so
		/// changing it also changes which linked object they resolve. The getter passes flag false
		/// and the setter passes true.
		/// </summary>
		public virtual Guid SuperbillProcedureUid {
			get {
				return GetRowValue<Guid>("SuperbillProcedureUid", false);
			}
			set {
				SetRowValue<Guid>("SuperbillProcedureUid", value, true);
			}
		} // end property SuperbillProcedureUid
		
		/// <summary>
		/// SuperbillUid is the column that both Superbill getters read and that both Superbill
		/// setters write back; assigning it here and assigning a Superbill object through the
		/// relation setter end in the same column.
		/// </summary>
		public virtual Guid SuperbillUid {
			get {
				return GetRowValue<Guid>("SuperbillUid", false);
			}
			set {
				SetRowValue<Guid>("SuperbillUid", value, true);
			}
		} // end property SuperbillUid
		
		/// <summary>
		/// The getter passes true as its flag. Every column the constructor defaults, apart from
		/// SuperbillProcedureUid, is read with true; other columns are read with false.
		/// </summary>
		public virtual int DisplayOrder {
			get {
				return GetRowValue<int>("DisplayOrder", true);
			}
			set {
				SetRowValue<int>("DisplayOrder", value, true);
			}
		} // end property DisplayOrder
		
		/// <summary>
		/// ProcedureUid backs the Procedure and ProcedurePreferred lookups. IsComplete requires it,
		/// but the constructor gives it no default, so a new line must receive it from the caller.
		/// </summary>
		public virtual Guid ProcedureUid {
			get {
				return GetRowValue<Guid>("ProcedureUid", false);
			}
			set {
				SetRowValue<Guid>("ProcedureUid", value, true);
			}
		} // end property ProcedureUid
		
		/// <summary>
		/// Inactive is stored per line and is not tied here to any other column; setting it does
		/// not alter Units, charges or the diagnosis pointers.
		/// </summary>
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", true);
			}
			set {
				SetRowValue<bool>("Inactive", value, true);
			}
		} // end property Inactive
		
		/// <summary>
		/// The setter passes true as its third argument. That value is used for exactly the columns
		/// IsComplete checks plus LastModifiedDate; the nullable money columns such as
		/// ProcedureAllowed pass false.
		/// </summary>
		public virtual decimal ProcedureCharge {
			get {
				return GetRowValue<decimal>("ProcedureCharge", true);
			}
			set {
				SetRowValue<decimal>("ProcedureCharge", value, true);
			}
		} // end property ProcedureCharge
		
		/// <summary>
		/// Reading this plain getter on a DBNull column gives whatever GetRowValue yields for a
		/// missing decimal. A caller that must tell an empty value from zero uses
		/// ProcedureAllowedNull, GetProperty or IsDBNullValue instead.
		/// </summary>
		public virtual decimal ProcedureAllowed {
			get {
				return GetRowValue<decimal>("ProcedureAllowed", false);
			}
			set {
				SetRowValue<decimal>("ProcedureAllowed", value, false);
			}
		} // end property ProcedureAllowed
		
		/// <summary>
		/// Nullable view of ProcedureAllowed. The getter returns null when the column is DBNull,
		/// which the plain decimal getter cannot express. The setter writes DBNull for null;
		/// otherwise it goes through the typed ProcedureAllowed setter. Every other *Null property
		/// in this class follows the same pattern.
		/// </summary>
		public virtual decimal? ProcedureAllowedNull {
			// The DBNull test and the typed read happen inside one read-lock callback, so a writer
			// that takes this table's write lock cannot clear the column between the test and the
			// read.
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["ProcedureAllowed"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return ProcedureAllowed;
					}
				});
			}
			// Example: assigning 12.5m calls the ProcedureAllowed setter, which stores 12.5
			// through SetRowValue; assigning null stores DBNull, after which the getter above
			// returns null and IsDBNullValue("ProcedureAllowed") returns true.
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					// Null is written directly as DBNull. A real value is routed through the typed
					// property so that its SetRowValue handling still applies.
					if(value.HasValue == false) {
						Row["ProcedureAllowed"] = System.DBNull.Value;
					} else {
						ProcedureAllowed = value.Value;
					}
				});
			}
		} // end property ProcedureAllowed
		
		/// <summary>
		/// Free text with no conversion. SetProperty stores the IConvertible string form of a
		/// non-null argument and stores DBNull for null.
		/// </summary>
		public virtual string ProcedureAllowedFeeRuleFeedback {
			get {
				return GetRowValue<string>("ProcedureAllowedFeeRuleFeedback", false);
			}
			set {
				SetRowValue<string>("ProcedureAllowedFeeRuleFeedback", value, false);
			}
		} // end property ProcedureAllowedFeeRuleFeedback
		
		/// <summary>
		/// Unlike the money columns, this Guid has no *Null wrapper. Neither the typed setter nor
		/// SetProperty writes DBNull to it, since SetProperty turns null into Guid.Empty.
		/// </summary>
		public virtual Guid ProcedureAllowedFeeScheduleRuleUid {
			get {
				return GetRowValue<Guid>("ProcedureAllowedFeeScheduleRuleUid", false);
			}
			set {
				SetRowValue<Guid>("ProcedureAllowedFeeScheduleRuleUid", value, false);
			}
		} // end property ProcedureAllowedFeeScheduleRuleUid
		
		/// <summary>
		/// Units is a decimal, so fractional quantities such as 0.5 can be stored. The
		/// constructor's value of 1 is applied only when the column was DBNull at creation.
		/// </summary>
		public virtual decimal Units {
			get {
				return GetRowValue<decimal>("Units", true);
			}
			set {
				SetRowValue<decimal>("Units", value, true);
			}
		} // end property Units
		
		/// <summary>
		/// Stored as a short. SetProperty converts through Convert.ChangeType, so an int argument
		/// of 80 becomes 80, while 40000 throws OverflowException rather than wrapping around.
		/// </summary>
		public virtual short InsurancePercent {
			get {
				return GetRowValue<short>("InsurancePercent", false);
			}
			set {
				SetRowValue<short>("InsurancePercent", value, false);
			}
		} // end property InsurancePercent
		
		/// <summary>
		/// This follows the ProcedureAllowedNull pattern with short?. A row holding 0 returns 0,
		/// which is distinct from the null returned for DBNull.
		/// </summary>
		public virtual short? InsurancePercentNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName,() => {
					object val = Row["InsurancePercent"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return InsurancePercent;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["InsurancePercent"] = System.DBNull.Value;
					} else {
						InsurancePercent = value.Value;
					}
				});
			}
		} // end property InsurancePercent
		
		/// <summary>
		/// The copay amount is stored as given; nothing in this class relates it to
		/// InsurancePercent or to the charge columns.
		/// </summary>
		public virtual decimal FixedCopayAmount {
			get {
				return GetRowValue<decimal>("FixedCopayAmount", false);
			}
			set {
				SetRowValue<decimal>("FixedCopayAmount", value, false);
			}
		} // end property FixedCopayAmount
		
		/// <summary>
		/// Null writes DBNull directly under the write lock, while a value such as 25m goes through
		/// the FixedCopayAmount setter and its SetRowValue call.
		/// </summary>
		public virtual decimal? FixedCopayAmountNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["FixedCopayAmount"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return FixedCopayAmount;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["FixedCopayAmount"] = System.DBNull.Value;
					} else {
						FixedCopayAmount = value.Value;
					}
				});
			}
		} // end property FixedCopayAmount
		
		/// <summary>
		/// SubtotalCharge, TotalTax, TotalCharge and TotalAllowed are independent columns. This
		/// class never computes one from the others, so each holds whatever was last written to it.
		/// </summary>
		public virtual decimal SubtotalCharge {
			get {
				return GetRowValue<decimal>("SubtotalCharge", false);
			}
			set {
				SetRowValue<decimal>("SubtotalCharge", value, false);
			}
		} // end property SubtotalCharge
		
		/// <summary>
		/// The nullable form lets a caller leave the subtotal empty (DBNull) instead of storing 0,
		/// which the plain decimal getter cannot express.
		/// </summary>
		public virtual decimal? SubtotalChargeNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["SubtotalCharge"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return SubtotalCharge;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["SubtotalCharge"] = System.DBNull.Value;
					} else {
						SubtotalCharge = value.Value;
					}
				});
			}
		} // end property SubtotalCharge
		
		/// <summary>
		/// TotalTax is not derived from SubtotalCharge here; if a total is meant to include tax,
		/// the caller must write both columns.
		/// </summary>
		public virtual decimal TotalTax {
			get {
				return GetRowValue<decimal>("TotalTax", false);
			}
			set {
				SetRowValue<decimal>("TotalTax", value, false);
			}
		} // end property TotalTax
		
		/// <summary>
		/// The read lock covers the DBNull test and the call to TotalTax together, so the value
		/// returned matches the test that was made.
		/// </summary>
		public virtual decimal? TotalTaxNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["TotalTax"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return TotalTax;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["TotalTax"] = System.DBNull.Value;
					} else {
						TotalTax = value.Value;
					}
				});
			}
		} // end property TotalTax
		
		/// <summary>
		/// TotalCharge is written with flag false, like every nullable money column, even though
		/// ProcedureCharge on the same line is written with true.
		/// </summary>
		public virtual decimal TotalCharge {
			get {
				return GetRowValue<decimal>("TotalCharge", false);
			}
			set {
				SetRowValue<decimal>("TotalCharge", value, false);
			}
		} // end property TotalCharge
		
		/// <summary>
		/// Assigning null clears the column to DBNull, and GetProperty("TotalCharge") then returns
		/// null rather than a boxed 0.
		/// </summary>
		public virtual decimal? TotalChargeNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["TotalCharge"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return TotalCharge;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["TotalCharge"] = System.DBNull.Value;
					} else {
						TotalCharge = value.Value;
					}
				});
			}
		} // end property TotalCharge
		
		/// <summary>
		/// TotalAllowed sits beside ProcedureAllowed; neither is computed from the other in this
		/// class.
		/// </summary>
		public virtual decimal TotalAllowed {
			get {
				return GetRowValue<decimal>("TotalAllowed", false);
			}
			set {
				SetRowValue<decimal>("TotalAllowed", value, false);
			}
		} // end property TotalAllowed
		
		/// <summary>
		/// Same pattern as the other nullable money wrappers: a null value writes DBNull, and any
		/// other value routes through the TotalAllowed setter.
		/// </summary>
		public virtual decimal? TotalAllowedNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["TotalAllowed"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return TotalAllowed;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["TotalAllowed"] = System.DBNull.Value;
					} else {
						TotalAllowed = value.Value;
					}
				});
			}
		} // end property TotalAllowed
		
		/// <summary>
		/// ManuallySetFeeAllowed is a plain stored flag. Nothing here reacts to it when
		/// ProcedureAllowed or TotalAllowed change.
		/// </summary>
		public virtual bool ManuallySetFeeAllowed {
			get {
				return GetRowValue<bool>("ManuallySetFeeAllowed", true);
			}
			set {
				SetRowValue<bool>("ManuallySetFeeAllowed", value, true);
			}
		} // end property ManuallySetFeeAllowed
		
		/// <summary>
		/// The getter returns NeoDate, but the setter stores only value.DateTime into the row.
		/// </summary>
		public virtual NeoDate ProcedureServiceDateStart {
			// Like the Uid key columns, this column is read with flag false and written with flag
			// true. IsComplete requires it, and the constructor gives it no default.
			get {
				return GetRowValue<NeoDate>("ProcedureServiceDateStart", false);
			}
			set {
				// Only value.DateTime reaches the row; any other state carried by the NeoDate
				// argument is not stored.
				SetRowValue<NeoDate>("ProcedureServiceDateStart", value.DateTime, true);
			}
		} // end property ProcedureServiceDateStart
		
		/// <summary>
		/// Start and End are separate columns. This class applies no ordering rule between them,
		/// and both must be non-DBNull for IsComplete.
		/// </summary>
		public virtual NeoDate ProcedureServiceDateEnd {
			get {
				return GetRowValue<NeoDate>("ProcedureServiceDateEnd", false);
			}
			set {
				SetRowValue<NeoDate>("ProcedureServiceDateEnd", value.DateTime, true);
			}
		} // end property ProcedureServiceDateEnd
		
        /// <summary>
        /// BillStartTime, BillEndTime and the two Xml text columns are all outside the IsComplete
        /// list, so a complete line can leave them DBNull.
        /// </summary>
        public virtual PrmDateTime BillStartTime {
            get {
                // The row value is read as DateTime and then wrapped. Callers always get a new
                // PrmDateTime instance, never null.
                return new PrmDateTime(GetRowValue<DateTime>("BillStartTime", false));
            }
            set 
            {
                // Both null and PrmDateTime.Min are stored as DBNull. As a result, setting the
                // minimum value clears the column instead of saving a date.
                SetRowValue<PrmDateTime>("BillStartTime", ((value == null) || (value == PrmDateTime.Min)) ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(DateTime)), false);
            }
		} // end property BillStartTime
		
        /// <summary>
        /// BillEndTime follows the BillStartTime rule: null or PrmDateTime.Min are stored as
        /// DBNull, and anything else is converted to DateTime before it is written.
        /// </summary>
        public virtual PrmDateTime BillEndTime {
            get {
                return new PrmDateTime(GetRowValue<DateTime>("BillEndTime", false));
            }
            set 
            {
                SetRowValue<PrmDateTime>("BillEndTime", ((value == null) || (value == PrmDateTime.Min)) ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(DateTime)), false);
            }
		} // end property BillEndTime
		
		/// <summary>
		/// Stored as plain text. This class neither parses nor checks the Xml content, and
		/// SetProperty writes DBNull for null.
		/// </summary>
		public virtual string BillTimeXml {
			get {
				return GetRowValue<string>("BillTimeXml", false);
			}
			set {
				SetRowValue<string>("BillTimeXml", value, false);
			}
		} // end property BillTimeXml
		
		/// <summary>
		/// Like BillTimeXml, this is opaque text to this class; nothing here links it to
		/// BillStartTime or BillEndTime.
		/// </summary>
		public virtual string BillOdometerXml {
			get {
				return GetRowValue<string>("BillOdometerXml", false);
			}
			set {
				SetRowValue<string>("BillOdometerXml", value, false);
			}
		} // end property BillOdometerXml
		
		/// <summary>
		/// Each pointer is a short, read and written with flag true. The constructor sets it to 0
		/// on new rows, and IsComplete requires all 24 pointers to be non-DBNull.
		/// </summary>
		public virtual short DiagnosisPointer1 {
			get {
				return GetRowValue<short>("DiagnosisPointer1", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer1", value, true);
			}
		} // end property DiagnosisPointer1
		
		public virtual short DiagnosisPointer2 {
			get {
				return GetRowValue<short>("DiagnosisPointer2", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer2", value, true);
			}
		} // end property DiagnosisPointer2
		
		public virtual short DiagnosisPointer3 {
			get {
				return GetRowValue<short>("DiagnosisPointer3", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer3", value, true);
			}
		} // end property DiagnosisPointer3
		
		/// <summary>
		/// Pointer 4 behaves like every other pointer; the number in the name only picks the
		/// column, and no member here reads the pointers as a set.
		/// </summary>
		public virtual short DiagnosisPointer4 {
			get {
				return GetRowValue<short>("DiagnosisPointer4", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer4", value, true);
			}
		} // end property DiagnosisPointer4
		
		public virtual short DiagnosisPointer5 {
			get {
				return GetRowValue<short>("DiagnosisPointer5", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer5", value, true);
			}
		} // end property DiagnosisPointer5
		
		public virtual short DiagnosisPointer6 {
			get {
				return GetRowValue<short>("DiagnosisPointer6", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer6", value, true);
			}
		} // end property DiagnosisPointer6
		
		public virtual short DiagnosisPointer7 {
			get {
				return GetRowValue<short>("DiagnosisPointer7", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer7", value, true);
			}
		} // end property DiagnosisPointer7
		
		/// <summary>
		/// Pointer 8 is the last of the first block. The next pointers, 9 to 24, are declared
		/// further down after the paperwork columns but behave the same way.
		/// </summary>
		public virtual short DiagnosisPointer8 {
			get {
				return GetRowValue<short>("DiagnosisPointer8", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer8", value, true);
			}
		} // end property DiagnosisPointer8
		
		/// <summary>
		/// DontClaim is a stored flag with a constructor default of false; nothing in this class
		/// reads it when deciding other values.
		/// </summary>
		public virtual bool DontClaim {
			get {
				return GetRowValue<bool>("DontClaim", true);
			}
			set {
				SetRowValue<bool>("DontClaim", value, true);
			}
		} // end property DontClaim
		
		/// <summary>
		/// GlobalPeriodDays is an int with no default, so a new line leaves it DBNull until it is
		/// set. A caller tests for that through GlobalPeriodDaysNull.
		/// </summary>
		public virtual int GlobalPeriodDays {
			get {
				return GetRowValue<int>("GlobalPeriodDays", false);
			}
			set {
				SetRowValue<int>("GlobalPeriodDays", value, false);
			}
		} // end property GlobalPeriodDays
		
		/// <summary>
		/// A stored 0 days returns 0 here, while an unset column returns null; GetProperty draws
		/// the same line between the two.
		/// </summary>
		public virtual int? GlobalPeriodDaysNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,() => {
					object val = Row["GlobalPeriodDays"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return GlobalPeriodDays;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["GlobalPeriodDays"] = System.DBNull.Value;
					} else {
						GlobalPeriodDays = value.Value;
					}
				});
			}
		} // end property GlobalPeriodDays
		
		/// <summary>
		/// WorkRVU and RVU are separate nullable decimals. Neither is computed from the other in
		/// this class.
		/// </summary>
		public virtual decimal WorkRVU {
			get {
				return GetRowValue<decimal>("WorkRVU", false);
			}
			set {
				SetRowValue<decimal>("WorkRVU", value, false);
			}
		} // end property WorkRVU
		
		/// <summary>
		/// Null clears WorkRVU to DBNull under the write lock; any other value is written through
		/// the typed WorkRVU setter.
		/// </summary>
		public virtual decimal? WorkRVUNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["WorkRVU"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return WorkRVU;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["WorkRVU"] = System.DBNull.Value;
					} else {
						WorkRVU = value.Value;
					}
				});
			}
		} // end property WorkRVU
		
		/// <summary>
		/// RVU is stored exactly as given; SetProperty converts a non-decimal argument with
		/// Convert.ChangeType using the current culture.
		/// </summary>
		public virtual decimal RVU {
			get {
				return GetRowValue<decimal>("RVU", false);
			}
			set {
				SetRowValue<decimal>("RVU", value, false);
			}
		} // end property RVU
		
		/// <summary>
		/// The same nullable-wrapper pattern as WorkRVUNull, on the RVU column.
		/// </summary>
		public virtual decimal? RVUNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["RVU"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return RVU;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["RVU"] = System.DBNull.Value;
					} else {
						RVU = value.Value;
					}
				});
			}
		} // end property RVU
		
		/// <summary>
		/// NDC is free text. SetProperty stores its IConvertible string form, so an int argument of
		/// 123 is stored as "123".
		/// </summary>
		public virtual string NDC {
			get {
				return GetRowValue<string>("NDC", false);
			}
			set {
				SetRowValue<string>("NDC", value, false);
			}
		} // end property NDC
		
		/// <summary>
		/// This column backs the NDCUnitMeasure lookup. Both NDCUnitMeasure setters write it, and a
		/// DBNull here makes both getters return null.
		/// </summary>
		public virtual Guid NDCUnitMeasureUid {
			get {
				return GetRowValue<Guid>("NDCUnitMeasureUid", false);
			}
			set {
				SetRowValue<Guid>("NDCUnitMeasureUid", value, false);
			}
		} // end property NDCUnitMeasureUid
		
		/// <summary>
		/// FDB_MEDID is an int with no default. SetProperty rounds a decimal argument to the
		/// nearest int, sending halves to the even neighbour, so 7.5m becomes 8 and 6.5m becomes 6.
		/// </summary>
		public virtual int FDB_MEDID {
			get {
				return GetRowValue<int>("FDB_MEDID", false);
			}
			set {
				SetRowValue<int>("FDB_MEDID", value, false);
			}
		} // end property FDB_MEDID
		
		/// <summary>
		/// The wrapper is the only typed way to see whether FDB_MEDID is unset, since the plain int
		/// getter cannot return null.
		/// </summary>
		public virtual int? FDB_MEDIDNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,() => {
					object val = Row["FDB_MEDID"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return FDB_MEDID;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["FDB_MEDID"] = System.DBNull.Value;
					} else {
						FDB_MEDID = value.Value;
					}
				});
			}
		} // end property FDB_MEDID
		
		/// <summary>
		/// Cost is independent of the charge columns and is not read by anything else in this
		/// class.
		/// </summary>
		public virtual decimal Cost {
			get {
				return GetRowValue<decimal>("Cost", false);
			}
			set {
				SetRowValue<decimal>("Cost", value, false);
			}
		} // end property Cost
		
		/// <summary>
		/// Null clears Cost; a value such as 3.10m is written through the typed Cost setter.
		/// </summary>
		public virtual decimal? CostNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["Cost"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return Cost;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["Cost"] = System.DBNull.Value;
					} else {
						Cost = value.Value;
					}
				});
			}
		} // end property Cost
		
		/// <summary>
		/// Held as text even though it is a quantity, so Units' decimal handling does not apply to
		/// it. SetProperty stores the string form of a number under the current culture, so 2.5m
		/// becomes "2.5" where the period is the decimal separator.
		/// </summary>
		public virtual string NDCQuantity {
			get {
				return GetRowValue<string>("NDCQuantity", false);
			}
			set {
				SetRowValue<string>("NDCQuantity", value, false);
			}
		} // end property NDCQuantity
		
		/// <summary>
		/// A nullable decimal with no default; it is used together with the reference flag and the
		/// qualifier Uid below.
		/// </summary>
		public virtual decimal MedicationMeasurementValue {
			get {
				return GetRowValue<decimal>("MedicationMeasurementValue", false);
			}
			set {
				SetRowValue<decimal>("MedicationMeasurementValue", value, false);
			}
		} // end property MedicationMeasurementValue
		
		/// <summary>
		/// Same pattern as the other nullable wrappers: the DBNull test and the typed read share
		/// one read lock.
		/// </summary>
		public virtual decimal? MedicationMeasurementValueNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["MedicationMeasurementValue"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return MedicationMeasurementValue;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["MedicationMeasurementValue"] = System.DBNull.Value;
					} else {
						MedicationMeasurementValue = value.Value;
					}
				});
			}
		} // end property MedicationMeasurementValue
		
		/// <summary>
		/// This bool has a nullable wrapper and no constructor default. That sets it apart from the
		/// five defaulted flags, which have neither a *Null form nor a DBNull state on new rows.
		/// </summary>
		public virtual bool MedicationMeasurementReference {
			get {
				return GetRowValue<bool>("MedicationMeasurementReference", false);
			}
			set {
				SetRowValue<bool>("MedicationMeasurementReference", value, false);
			}
		} // end property MedicationMeasurementReference
		
		/// <summary>
		/// Because of the wrapper, a caller can tell "not set" (null) apart from false, which the
		/// plain bool getter cannot.
		/// </summary>
		public virtual bool? MedicationMeasurementReferenceNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName,() => {
					object val = Row["MedicationMeasurementReference"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return MedicationMeasurementReference;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["MedicationMeasurementReference"] = System.DBNull.Value;
					} else {
						MedicationMeasurementReference = value.Value;
					}
				});
			}
		} // end property MedicationMeasurementReference
		
		/// <summary>
		/// This column backs the MedicationMeasurementQualifier lookup. The related object is
		/// matched on MeasurementQualifierUid, as the relation setter shows.
		/// </summary>
		public virtual Guid MedicationMeasurementQualifierUid {
			get {
				return GetRowValue<Guid>("MedicationMeasurementQualifierUid", false);
			}
			set {
				SetRowValue<Guid>("MedicationMeasurementQualifierUid", value, false);
			}
		} // end property MedicationMeasurementQualifierUid
		
		/// <summary>
		/// MultiplyUnits is a stored flag. This class never multiplies anything by Units itself;
		/// the flag only carries the setting for other code to read.
		/// </summary>
		public virtual bool MultiplyUnits {
			get {
				return GetRowValue<bool>("MultiplyUnits", true);
			}
			set {
				SetRowValue<bool>("MultiplyUnits", value, true);
			}
		} // end property MultiplyUnits
		
		/// <summary>
		/// Both OverrideFundType getters read this column and return null when it is DBNull;
		/// writing Guid.Empty through SetProperty leaves it non-DBNull.
		/// </summary>
		public virtual Guid OverrideFundTypeUid {
			get {
				return GetRowValue<Guid>("OverrideFundTypeUid", false);
			}
			set {
				SetRowValue<Guid>("OverrideFundTypeUid", value, false);
			}
		} // end property OverrideFundTypeUid
		
		/// <summary>
		/// This backs the OverrideEligibilityFund lookup. Since SetProperty turns null into
		/// Guid.Empty, the Uid cannot be cleared to DBNull by name.
		/// </summary>
		public virtual Guid OverrideEligibilityFundUid {
			get {
				return GetRowValue<Guid>("OverrideEligibilityFundUid", false);
			}
			set {
				SetRowValue<Guid>("OverrideEligibilityFundUid", value, false);
			}
		} // end property OverrideEligibilityFundUid
		
		/// <summary>
		/// This backs ContractTypeCode. The getter and setter use the same column name on both
		/// sides of the relation.
		/// </summary>
		public virtual Guid ContractTypeCodeUid {
			get {
				return GetRowValue<Guid>("ContractTypeCodeUid", false);
			}
			set {
				SetRowValue<Guid>("ContractTypeCodeUid", value, false);
			}
		} // end property ContractTypeCodeUid
		
		/// <summary>
		/// Free text; null from SetProperty becomes DBNull, and GetProperty then returns null.
		/// </summary>
		public virtual string Notes {
			get {
				return GetRowValue<string>("Notes", false);
			}
			set {
				SetRowValue<string>("Notes", value, false);
			}
		} // end property Notes
		
		/// <summary>
		/// FamilyPlanning gets a constructor default of false and is one of the IsComplete columns.
		/// </summary>
		public virtual bool FamilyPlanning {
			get {
				return GetRowValue<bool>("FamilyPlanning", true);
			}
			set {
				SetRowValue<bool>("FamilyPlanning", value, true);
			}
		} // end property FamilyPlanning
		
		/// <summary>
		/// User-defined Xml is stored as opaque text; this class does not parse it.
		/// </summary>
		public virtual string UserDefinedXml {
			get {
				return GetRowValue<string>("UserDefinedXml", false);
			}
			set {
				SetRowValue<string>("UserDefinedXml", value, false);
			}
		} // end property UserDefinedXml
		
        /// <summary>
        /// The value is stored in UTC and returned in local time. DateTime.MinValue is the
        /// exception: it passes through both ways without conversion, so it does not shift across
        /// time zones. For example, a local 10:00 at UTC+2 is stored as 08:00 and read back as
        /// 10:00.
        /// </summary>
        public virtual DateTime DFTGeneratedDateTime {
            // ToLocalTime treats a value whose Kind is Unspecified as UTC and leaves a Local value
            // unchanged, so the result depends on the DateTimeKind the row yields.
            get {
                var bind = GetRowValue<DateTime>("DFTGeneratedDateTime", false);
                if(bind == DateTime.MinValue) return bind;
                return bind.ToLocalTime();
            }
            set 
            {
                // Convert.ChangeType returns a DateTime argument unchanged. ToUniversalTime then
                // leaves a Utc-kind value alone and treats Local or Unspecified values as local
                // time.
                var time = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("DFTGeneratedDateTime", ((time == DateTime.MinValue)? time : time.ToUniversalTime()), false);
            }
		} // end property DFTGeneratedDateTime
		
		/// <summary>
		/// Null and DateTime.MinValue differ here: null writes DBNull, while MinValue is stored as
		/// MinValue and read back as MinValue, not as null.
		/// </summary>
		public virtual DateTime? DFTGeneratedDateTimeNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,() => {
					object val = Row["DFTGeneratedDateTime"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return DFTGeneratedDateTime;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["DFTGeneratedDateTime"] = System.DBNull.Value;
					} else {
						DFTGeneratedDateTime = value.Value;
					}
				});
			}
		} // end property DFTGeneratedDateTime
		
        /// <summary>
        /// LastModifiedDate uses the same UTC-stored, local-returned scheme as
        /// DFTGeneratedDateTime, with the same DateTime.MinValue passthrough.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                // The getter passes flag true, matching the constructor default, which fills this
                // column for every new row.
                var bind = GetRowValue<DateTime>("LastModifiedDate", true);
                if(bind == DateTime.MinValue) return bind;
                return bind.ToLocalTime();
            }
            set 
            {
                // A value taken from the getter and written straight back lands on the same
                // instant, because ToLocalTime marks it Local and ToUniversalTime converts it
                // back.
                var time = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", ((time == DateTime.MinValue)? time : time.ToUniversalTime()), true);
            }
		} // end property LastModifiedDate
		
		/// <summary>
		/// Nothing in this class updates LastModifiedByUid or LastModifiedDate when other columns
		/// change. The constructor only fills LastModifiedDate for new rows.
		/// </summary>
		public virtual Guid LastModifiedByUid {
			get {
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		} // end property LastModifiedByUid
		
		/// <summary>
		/// This backs the PaperworkType lookup, which uses the same column name on both sides.
		/// </summary>
		public virtual Guid PaperworkTypeUid {
			get {
				return GetRowValue<Guid>("PaperworkTypeUid", false);
			}
			set {
				SetRowValue<Guid>("PaperworkTypeUid", value, false);
			}
		} // end property PaperworkTypeUid
		
		/// <summary>
		/// This backs PaperworkTransmissionCode. Like the other Uid columns, SetProperty writes
		/// Guid.Empty for null instead of DBNull.
		/// </summary>
		public virtual Guid PaperworkTransmissionCodeUid {
			get {
				return GetRowValue<Guid>("PaperworkTransmissionCodeUid", false);
			}
			set {
				SetRowValue<Guid>("PaperworkTransmissionCodeUid", value, false);
			}
		} // end property PaperworkTransmissionCodeUid
		
		/// <summary>
		/// A free-text control number with no format check here; null by name clears it to DBNull.
		/// </summary>
		public virtual string PaperworkControlNum {
			get {
				return GetRowValue<string>("PaperworkControlNum", false);
			}
			set {
				SetRowValue<string>("PaperworkControlNum", value, false);
			}
		} // end property PaperworkControlNum
		
		/// <summary>
		/// Pointers 9 to 24 follow the same short, flag-true pattern as pointers 1 to 8. The
		/// constructor defaults them to 0, and IsComplete requires each one.
		/// </summary>
		public virtual short DiagnosisPointer9 {
			get {
				return GetRowValue<short>("DiagnosisPointer9", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer9", value, true);
			}
		} // end property DiagnosisPointer9
		
		public virtual short DiagnosisPointer10 {
			get {
				return GetRowValue<short>("DiagnosisPointer10", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer10", value, true);
			}
		} // end property DiagnosisPointer10
		
		public virtual short DiagnosisPointer11 {
			get {
				return GetRowValue<short>("DiagnosisPointer11", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer11", value, true);
			}
		} // end property DiagnosisPointer11
		
		public virtual short DiagnosisPointer12 {
			get {
				return GetRowValue<short>("DiagnosisPointer12", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer12", value, true);
			}
		} // end property DiagnosisPointer12
		
		public virtual short DiagnosisPointer13 {
			get {
				return GetRowValue<short>("DiagnosisPointer13", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer13", value, true);
			}
		} // end property DiagnosisPointer13
		
		public virtual short DiagnosisPointer14 {
			get {
				return GetRowValue<short>("DiagnosisPointer14", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer14", value, true);
			}
		} // end property DiagnosisPointer14
		
		public virtual short DiagnosisPointer15 {
			get {
				return GetRowValue<short>("DiagnosisPointer15", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer15", value, true);
			}
		} // end property DiagnosisPointer15
		
		/// <summary>
		/// Like every pointer, 16 is written by SetProperty through Convert.ChangeType to short, so
		/// a value above 32767 throws OverflowException.
		/// </summary>
		public virtual short DiagnosisPointer16 {
			get {
				return GetRowValue<short>("DiagnosisPointer16", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer16", value, true);
			}
		} // end property DiagnosisPointer16
		
		public virtual short DiagnosisPointer17 {
			get {
				return GetRowValue<short>("DiagnosisPointer17", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer17", value, true);
			}
		} // end property DiagnosisPointer17
		
		public virtual short DiagnosisPointer18 {
			get {
				return GetRowValue<short>("DiagnosisPointer18", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer18", value, true);
			}
		} // end property DiagnosisPointer18
		
		public virtual short DiagnosisPointer19 {
			get {
				return GetRowValue<short>("DiagnosisPointer19", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer19", value, true);
			}
		} // end property DiagnosisPointer19
		
		public virtual short DiagnosisPointer20 {
			get {
				return GetRowValue<short>("DiagnosisPointer20", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer20", value, true);
			}
		} // end property DiagnosisPointer20
		
		public virtual short DiagnosisPointer21 {
			get {
				return GetRowValue<short>("DiagnosisPointer21", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer21", value, true);
			}
		} // end property DiagnosisPointer21
		
		public virtual short DiagnosisPointer22 {
			get {
				return GetRowValue<short>("DiagnosisPointer22", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer22", value, true);
			}
		} // end property DiagnosisPointer22
		
		public virtual short DiagnosisPointer23 {
			get {
				return GetRowValue<short>("DiagnosisPointer23", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer23", value, true);
			}
		} // end property DiagnosisPointer23
		
		/// <summary>
		/// Pointer 24 is the last pointer and the last column that IsComplete checks.
		/// </summary>
		public virtual short DiagnosisPointer24 {
			get {
				return GetRowValue<short>("DiagnosisPointer24", true);
			}
			set {
				SetRowValue<short>("DiagnosisPointer24", value, true);
			}
		} // end property DiagnosisPointer24
		
		/// <summary>
		/// Neither source Uid has a lookup property in this class. They are plain Guid columns, and
		/// GetProperty returns them without a DBNull test.
		/// </summary>
		public virtual Guid SourceVisitProcedureUid {
			get {
				return GetRowValue<Guid>("SourceVisitProcedureUid", false);
			}
			set {
				SetRowValue<Guid>("SourceVisitProcedureUid", value, false);
			}
		} // end property SourceVisitProcedureUid
		
		/// <summary>
		/// Like SourceVisitProcedureUid, this is stored only; nothing here resolves it to an
		/// object.
		/// </summary>
		public virtual Guid SourceFinancialNoteProcedureUid {
			get {
				return GetRowValue<Guid>("SourceFinancialNoteProcedureUid", false);
			}
			set {
				SetRowValue<Guid>("SourceFinancialNoteProcedureUid", value, false);
			}
		} // end property SourceFinancialNoteProcedureUid
		
		/// <summary>
		/// PurchasedServiceCharge has no default and is not part of IsComplete, so it stays DBNull
		/// until set.
		/// </summary>
		public virtual decimal PurchasedServiceCharge {
			get {
				return GetRowValue<decimal>("PurchasedServiceCharge", false);
			}
			set {
				SetRowValue<decimal>("PurchasedServiceCharge", value, false);
			}
		} // end property PurchasedServiceCharge
		
		/// <summary>
		/// Null clears the column; a value such as 40m is written through the typed setter.
		/// </summary>
		public virtual decimal? PurchasedServiceChargeNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,() => {
					object val = Row["PurchasedServiceCharge"];
					if(val == DBNull.Value) {
						return null;
					} else {
						return PurchasedServiceCharge;
					}
				});
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if(value.HasValue == false) {
						Row["PurchasedServiceCharge"] = System.DBNull.Value;
					} else {
						PurchasedServiceCharge = value.Value;
					}
				});
			}
		} // end property PurchasedServiceCharge
		
		/// <summary>
		/// This backs the MedicalServicesProvider lookup. Writing it directly changes which
		/// provider both getters return, the same as assigning through the relation setter.
		/// </summary>
		public virtual Guid MedicalServicesProviderUid {
			get {
				return GetRowValue<Guid>("MedicalServicesProviderUid", false);
			}
			set {
				SetRowValue<Guid>("MedicalServicesProviderUid", value, false);
			}
		} // end property MedicalServicesProviderUid
		
        /// <summary>
        /// The Uid is read under the read lock, and the related object is then fetched outside the
        /// lock. A DBNull Uid returns null without any lookup.
        /// </summary>
        public virtual ListContractTypeCode ContractTypeCode 
		{
            get 
			{
				// GetRelatedObject receives the raw column object, not a Guid, and the type name
				// ListContractTypeCode rather than the relation name ContractTypeCode registered
				// in the constructor.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["ContractTypeCodeUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListContractTypeCode)(GetRelatedObject("ListContractTypeCode", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                // Assigning an object writes that object's ContractTypeCodeUid into this row's
                // ContractTypeCodeUid column.
                SetRelatedObject(value, "ContractTypeCodeUid", "ContractTypeCodeUid");
            }
        }
        /// <summary>
        /// The "Preferred" form holds the read lock for the entire lookup. It loads through
        /// GetObjectFromTable with TryCacheAndMemory and IncludeOpenRecords, so it can return
        /// objects that the plain relation getter would not. Every *Preferred property in this
        /// class follows this pattern.
        /// </summary>
        public virtual ListContractTypeCode ContractTypeCodePreferred
        {
            get
            {
				// The generic argument, not a type-name string, picks the table here. The load
				// rule passed is ObjectContext.LoadRules.Preferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["ContractTypeCodeUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListContractTypeCode>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            // Both ContractTypeCode setters make the same SetRelatedObject call, so it makes no
            // difference which property a caller assigns through.
            set
            {
                SetRelatedObject(value, "ContractTypeCodeUid", "ContractTypeCodeUid");
            }
        }

        public virtual ListEligibilityFund OverrideEligibilityFund 
		{
            get 
			{
				// Only the Uid read is under this table's read lock; the GetRelatedObject call
				// afterwards runs after that lock has been released.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["OverrideEligibilityFundUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListEligibilityFund)(GetRelatedObject("ListEligibilityFund", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                // The column names differ on the two sides. This row's OverrideEligibilityFundUid
                // pairs with EligibilityFundUid on the related object.
                SetRelatedObject(value, "OverrideEligibilityFundUid", "EligibilityFundUid");
            }
        }
        public virtual ListEligibilityFund OverrideEligibilityFundPreferred
        {
            get
            {
				// The lookup targets ListEligibilityFund by the OverrideEligibilityFundUid value,
				// inside the read-lock callback.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["OverrideEligibilityFundUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListEligibilityFund>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                // Like its plain counterpart, this setter pairs this row's
                // OverrideEligibilityFundUid with EligibilityFundUid on the assigned object.
                SetRelatedObject(value, "OverrideEligibilityFundUid", "EligibilityFundUid");
            }
        }

        public virtual ListFundType OverrideFundType 
		{
            get 
			{
				// The DBNull test decides everything here: DBNull returns null, and any other
				// value, including an empty Guid, is passed on to GetRelatedObject.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["OverrideFundTypeUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListFundType)(GetRelatedObject("ListFundType", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                // This row's OverrideFundTypeUid pairs with FundTypeUid on the related object.
                SetRelatedObject(value, "OverrideFundTypeUid", "FundTypeUid");
            }
        }
        public virtual ListFundType OverrideFundTypePreferred
        {
            get
            {
				// Like the other Preferred getters, this one loads through
				// GetObjectFromTable<ListFundType> while still inside the read-lock callback.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["OverrideFundTypeUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListFundType>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                // The same pairing as the plain setter, OverrideFundTypeUid against FundTypeUid.
                SetRelatedObject(value, "OverrideFundTypeUid", "FundTypeUid");
            }
        }

        public virtual ListMeasurementQualifier MedicationMeasurementQualifier 
		{
            get 
			{
				// The qualifier lookup uses the type name ListMeasurementQualifier, which has no
				// Medication prefix; only this row's column carries that prefix.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["MedicationMeasurementQualifierUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListMeasurementQualifier)(GetRelatedObject("ListMeasurementQualifier", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                // This row's MedicationMeasurementQualifierUid pairs with MeasurementQualifierUid
                // on the related object.
                SetRelatedObject(value, "MedicationMeasurementQualifierUid", "MeasurementQualifierUid");
            }
        }
        public virtual ListMeasurementQualifier MedicationMeasurementQualifierPreferred
        {
            get
            {
				// Returns null without a lookup when MedicationMeasurementQualifierUid is DBNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["MedicationMeasurementQualifierUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListMeasurementQualifier>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                SetRelatedObject(value, "MedicationMeasurementQualifierUid", "MeasurementQualifierUid");
            }
        }

        public virtual ListNDCUnitMeasure NDCUnitMeasure 
		{
            get 
			{
				// The key comes from NDCUnitMeasureUid, and the object is fetched under the type
				// name ListNDCUnitMeasure.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["NDCUnitMeasureUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListNDCUnitMeasure)(GetRelatedObject("ListNDCUnitMeasure", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                SetRelatedObject(value, "NDCUnitMeasureUid", "NDCUnitMeasureUid");
            }
        }
        public virtual ListNDCUnitMeasure NDCUnitMeasurePreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["NDCUnitMeasureUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListNDCUnitMeasure>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                // Assigning here writes NDCUnitMeasureUid, exactly as the plain NDCUnitMeasure
                // setter does.
                SetRelatedObject(value, "NDCUnitMeasureUid", "NDCUnitMeasureUid");
            }
        }

        public virtual ListPaperworkTransmissionCode PaperworkTransmissionCode 
		{
            get 
			{
				// The key comes from PaperworkTransmissionCodeUid, and the lookup uses the type
				// name ListPaperworkTransmissionCode.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["PaperworkTransmissionCodeUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListPaperworkTransmissionCode)(GetRelatedObject("ListPaperworkTransmissionCode", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                SetRelatedObject(value, "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid");
            }
        }
        public virtual ListPaperworkTransmissionCode PaperworkTransmissionCodePreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["PaperworkTransmissionCodeUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListPaperworkTransmissionCode>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                SetRelatedObject(value, "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid");
            }
        }

        public virtual ListPaperworkType PaperworkType 
		{
            get 
			{
				// PaperworkType follows the same read-then-fetch shape as the other lookups: the
				// Uid is read under the lock, and the object is fetched after it.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["PaperworkTypeUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListPaperworkType)(GetRelatedObject("ListPaperworkType", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                SetRelatedObject(value, "PaperworkTypeUid", "PaperworkTypeUid");
            }
        }
        public virtual ListPaperworkType PaperworkTypePreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["PaperworkTypeUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListPaperworkType>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                SetRelatedObject(value, "PaperworkTypeUid", "PaperworkTypeUid");
            }
        }

        public virtual ListProcedure Procedure 
		{
            get 
			{
				// ProcedureUid is required by IsComplete, so on a complete row this getter always
				// reaches GetRelatedObject instead of returning null.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["ProcedureUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((ListProcedure)(GetRelatedObject("ListProcedure", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
				// Like ProcedurePreferred's siblings, this returns null only when ProcedureUid is
				// DBNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["ProcedureUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<ListProcedure>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }

        public virtual MedicalServicesProvider MedicalServicesProvider 
		{
            get 
			{
				// GetRelatedObject is called with the type name MedicalServicesProvider, the same
				// string as the relation name, unlike the List-prefixed code-list lookups.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["MedicalServicesProviderUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((MedicalServicesProvider)(GetRelatedObject("MedicalServicesProvider", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                // The provider is matched on CorporationUid, not on a column named
                // MedicalServicesProviderUid.
                SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
            }
        }
        public virtual MedicalServicesProvider MedicalServicesProviderPreferred
        {
            get
            {
				// The Preferred form loads the provider by the MedicalServicesProviderUid value
				// through GetObjectFromTable<MedicalServicesProvider>.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["MedicalServicesProviderUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<MedicalServicesProvider>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
            }
        }

        public virtual Superbill Superbill 
		{
            get 
			{
				// SuperbillUid is required by IsComplete, so on a complete line this getter always
				// looks up a Superbill.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["SuperbillUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((Superbill)(GetRelatedObject("Superbill", uidField)));
				} 
				else 
				{
					return null;
				}

            }
            set 
			{
                SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
        }
        public virtual Superbill SuperbillPreferred
        {
            get
            {
				// Returns null when SuperbillUid is DBNull; otherwise it loads the Superbill with
				// the Preferred load rules while the read lock is held.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["SuperbillUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<Superbill>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
        }

        /// <summary>
        /// This is a one-to-one link that shares this line's own key. The GarvivexSuperbillProcedure is
        /// looked up through GetInverseRelatedObject by SuperbillProcedureUid, not through a
        /// foreign-key column on this row.
        /// </summary>
        public virtual GarvivexSuperbillProcedure GarvivexSuperbillProcedureSuperbillProcedure 
		{
            get 
			{
				// The key read is SuperbillProcedureUid. Since the constructor gives every new
				// line a key, on such a line this getter always calls GetInverseRelatedObject.
				var uidField = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					return Row["SuperbillProcedureUid"];
				});
				if (uidField != DBNull.Value) 
				{
            		return ((GarvivexSuperbillProcedure)(GetInverseRelatedObject("GarvivexSuperbillProcedure", uidField)));
           		}
				else 
				{
					return null;
				}
            }
            set 
			{
                // This setter writes SuperbillProcedureUid, which is this line's own key, from the
                // assigned object.
                SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
            }
        }
        public virtual GarvivexSuperbillProcedure GarvivexSuperbillProcedureSuperbillProcedurePreferred
        {
            get
            {
				// The same key goes straight to GetObjectFromTable for the
				// GarvivexSuperbillProcedure table, whereas the plain getter uses
				// GetInverseRelatedObject.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
					object uidField = Row["SuperbillProcedureUid"];
					if (uidField != DBNull.Value)
						return this.Context.GetObjectFromTable<GarvivexSuperbillProcedure>(uidField, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
            }
            set
            {
                // Like the plain setter, this writes SuperbillProcedureUid from the assigned
                // object, so either setter rewrites this line's own key.
                SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
            }
        }
        /// <summary>
        /// These relation accessors return the readonly fields assigned once in the constructor.
        /// Callers always share the same relation instance.
        /// </summary>
        public AR_LedgerDetailRelation AR_LedgerDetailSuperbillProcedure 
		{
			get 
			{
				return _AR_LedgerDetailSuperbillProcedure;
			}
		}
		/// <summary>
		/// Unlike the column and lookup properties, these accessors are not virtual and have no
		/// setter, so a subclass cannot replace the relation object they return.
		/// </summary>
		public COBLineAdjustmentsRelation COBLineAdjustmentsSuperbillProcedure 
		{
			get 
			{
				return _COBLineAdjustmentsSuperbillProcedure;
			}
		}
		public ERAServicePaymentInfoRelation ERAServicePaymentInfoSuperbillProcedure 
		{
			get 
			{
				return _ERAServicePaymentInfoSuperbillProcedure;
			}
		}
		public RelSuperbillCombinedServicesRelation RelSuperbillCombinedServicesSourceSuperbillProcedure 
		{
			get 
			{
				return _RelSuperbillCombinedServicesSourceSuperbillProcedure;
			}
		}
		public SuperbillProcedureDiagnosisRelation SuperbillProcedureDiagnosisSuperbillProcedure 
		{
			get 
			{
				return _SuperbillProcedureDiagnosisSuperbillProcedure;
			}
		}
		public SuperbillProcedureModifierRelation SuperbillProcedureModifierSuperbillProcedure 
		{
			get 
			{
				return _SuperbillProcedureModifierSuperbillProcedure;
			}
		}
		public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailSuperbillProcedure 
		{
			get 
			{
				return _AR_ViewTransactionDetailSuperbillProcedure;
			}
		}
		public AR_PayerCreditCandidate_ProcedureRelation AR_PayerCreditCandidate_ProcedureSuperbillProcedure 
		{
			get 
			{
				return _AR_PayerCreditCandidate_ProcedureSuperbillProcedure;
			}
		}
		public AR_PayerCreditCandidate_DistributionLedgerRelation AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure 
		{
			get 
			{
				return _AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure;
			}
		}
        /// <summary>
        /// Answers whether the column behind a property name is DBNull, checked under the read
        /// lock. Any name not listed returns false, including the relation property names.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
		    // Property names double as column names for every column property here, so one string
		    // serves both the test and the Row lookup. A *Null or *Preferred property name, such
		    // as ProcedureAllowedNull, is not in the chain and returns false.
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
                // The comparisons use C# string equality, which is ordinal and case-sensitive:
                // "Units" is tested, but "units" falls through to the final false.
                if (propName == "SuperbillProcedureUid")
                {
                   return (Row["SuperbillProcedureUid"] == System.DBNull.Value); 
                }
                else if (propName == "SuperbillUid")
                {
                   return (Row["SuperbillUid"] == System.DBNull.Value); 
                }
                else if (propName == "DisplayOrder")
                {
                   return (Row["DisplayOrder"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureUid")
                {
                   return (Row["ProcedureUid"] == System.DBNull.Value); 
                }
                else if (propName == "Inactive")
                {
                   return (Row["Inactive"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureCharge")
                {
                   return (Row["ProcedureCharge"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureAllowed")
                {
                   return (Row["ProcedureAllowed"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureAllowedFeeRuleFeedback")
                {
                   return (Row["ProcedureAllowedFeeRuleFeedback"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureAllowedFeeScheduleRuleUid")
                {
                   return (Row["ProcedureAllowedFeeScheduleRuleUid"] == System.DBNull.Value); 
                }
                else if (propName == "Units")
                {
                   return (Row["Units"] == System.DBNull.Value); 
                }
                else if (propName == "InsurancePercent")
                {
                   return (Row["InsurancePercent"] == System.DBNull.Value); 
                }
                else if (propName == "FixedCopayAmount")
                {
                   return (Row["FixedCopayAmount"] == System.DBNull.Value); 
                }
                else if (propName == "SubtotalCharge")
                {
                   return (Row["SubtotalCharge"] == System.DBNull.Value); 
                }
                else if (propName == "TotalTax")
                {
                   return (Row["TotalTax"] == System.DBNull.Value); 
                }
                else if (propName == "TotalCharge")
                {
                   return (Row["TotalCharge"] == System.DBNull.Value); 
                }
                else if (propName == "TotalAllowed")
                {
                   return (Row["TotalAllowed"] == System.DBNull.Value); 
                }
                else if (propName == "ManuallySetFeeAllowed")
                {
                   return (Row["ManuallySetFeeAllowed"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureServiceDateStart")
                {
                   return (Row["ProcedureServiceDateStart"] == System.DBNull.Value); 
                }
                else if (propName == "ProcedureServiceDateEnd")
                {
                   return (Row["ProcedureServiceDateEnd"] == System.DBNull.Value); 
                }
                else if (propName == "BillStartTime")
                {
                   return (Row["BillStartTime"] == System.DBNull.Value); 
                }
                else if (propName == "BillEndTime")
                {
                   return (Row["BillEndTime"] == System.DBNull.Value); 
                }
                else if (propName == "BillTimeXml")
                {
                   return (Row["BillTimeXml"] == System.DBNull.Value); 
                }
                else if (propName == "BillOdometerXml")
                {
                   return (Row["BillOdometerXml"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer1")
                {
                   return (Row["DiagnosisPointer1"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer2")
                {
                   return (Row["DiagnosisPointer2"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer3")
                {
                   return (Row["DiagnosisPointer3"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer4")
                {
                   return (Row["DiagnosisPointer4"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer5")
                {
                   return (Row["DiagnosisPointer5"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer6")
                {
                   return (Row["DiagnosisPointer6"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer7")
                {
                   return (Row["DiagnosisPointer7"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer8")
                {
                   return (Row["DiagnosisPointer8"] == System.DBNull.Value); 
                }
                else if (propName == "DontClaim")
                {
                   return (Row["DontClaim"] == System.DBNull.Value); 
                }
                else if (propName == "GlobalPeriodDays")
                {
                   return (Row["GlobalPeriodDays"] == System.DBNull.Value); 
                }
                else if (propName == "WorkRVU")
                {
                   return (Row["WorkRVU"] == System.DBNull.Value); 
                }
                else if (propName == "RVU")
                {
                   return (Row["RVU"] == System.DBNull.Value); 
                }
                else if (propName == "NDC")
                {
                   return (Row["NDC"] == System.DBNull.Value); 
                }
                else if (propName == "NDCUnitMeasureUid")
                {
                   return (Row["NDCUnitMeasureUid"] == System.DBNull.Value); 
                }
                else if (propName == "FDB_MEDID")
                {
                   return (Row["FDB_MEDID"] == System.DBNull.Value); 
                }
                else if (propName == "Cost")
                {
                   return (Row["Cost"] == System.DBNull.Value); 
                }
                else if (propName == "NDCQuantity")
                {
                   return (Row["NDCQuantity"] == System.DBNull.Value); 
                }
                else if (propName == "MedicationMeasurementValue")
                {
                   return (Row["MedicationMeasurementValue"] == System.DBNull.Value); 
                }
                else if (propName == "MedicationMeasurementReference")
                {
                   return (Row["MedicationMeasurementReference"] == System.DBNull.Value); 
                }
                else if (propName == "MedicationMeasurementQualifierUid")
                {
                   return (Row["MedicationMeasurementQualifierUid"] == System.DBNull.Value); 
                }
                else if (propName == "MultiplyUnits")
                {
                   return (Row["MultiplyUnits"] == System.DBNull.Value); 
                }
                else if (propName == "OverrideFundTypeUid")
                {
                   return (Row["OverrideFundTypeUid"] == System.DBNull.Value); 
                }
                else if (propName == "OverrideEligibilityFundUid")
                {
                   return (Row["OverrideEligibilityFundUid"] == System.DBNull.Value); 
                }
                else if (propName == "ContractTypeCodeUid")
                {
                   return (Row["ContractTypeCodeUid"] == System.DBNull.Value); 
                }
                else if (propName == "Notes")
                {
                   return (Row["Notes"] == System.DBNull.Value); 
                }
                else if (propName == "FamilyPlanning")
                {
                   return (Row["FamilyPlanning"] == System.DBNull.Value); 
                }
                else if (propName == "UserDefinedXml")
                {
                   return (Row["UserDefinedXml"] == System.DBNull.Value); 
                }
                else if (propName == "DFTGeneratedDateTime")
                {
                   return (Row["DFTGeneratedDateTime"] == System.DBNull.Value); 
                }
                else if (propName == "LastModifiedDate")
                {
                   return (Row["LastModifiedDate"] == System.DBNull.Value); 
                }
                else if (propName == "LastModifiedByUid")
                {
                   return (Row["LastModifiedByUid"] == System.DBNull.Value); 
                }
                else if (propName == "PaperworkTypeUid")
                {
                   return (Row["PaperworkTypeUid"] == System.DBNull.Value); 
                }
                else if (propName == "PaperworkTransmissionCodeUid")
                {
                   return (Row["PaperworkTransmissionCodeUid"] == System.DBNull.Value); 
                }
                else if (propName == "PaperworkControlNum")
                {
                   return (Row["PaperworkControlNum"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer9")
                {
                   return (Row["DiagnosisPointer9"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer10")
                {
                   return (Row["DiagnosisPointer10"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer11")
                {
                   return (Row["DiagnosisPointer11"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer12")
                {
                   return (Row["DiagnosisPointer12"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer13")
                {
                   return (Row["DiagnosisPointer13"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer14")
                {
                   return (Row["DiagnosisPointer14"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer15")
                {
                   return (Row["DiagnosisPointer15"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer16")
                {
                   return (Row["DiagnosisPointer16"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer17")
                {
                   return (Row["DiagnosisPointer17"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer18")
                {
                   return (Row["DiagnosisPointer18"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer19")
                {
                   return (Row["DiagnosisPointer19"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer20")
                {
                   return (Row["DiagnosisPointer20"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer21")
                {
                   return (Row["DiagnosisPointer21"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer22")
                {
                   return (Row["DiagnosisPointer22"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer23")
                {
                   return (Row["DiagnosisPointer23"] == System.DBNull.Value); 
                }
                else if (propName == "DiagnosisPointer24")
                {
                   return (Row["DiagnosisPointer24"] == System.DBNull.Value); 
                }
                else if (propName == "SourceVisitProcedureUid")
                {
                   return (Row["SourceVisitProcedureUid"] == System.DBNull.Value); 
                }
                else if (propName == "SourceFinancialNoteProcedureUid")
                {
                   return (Row["SourceFinancialNoteProcedureUid"] == System.DBNull.Value); 
                }
                else if (propName == "PurchasedServiceCharge")
                {
                   return (Row["PurchasedServiceCharge"] == System.DBNull.Value); 
                }
                else if (propName == "MedicalServicesProviderUid")
                {
                   return (Row["MedicalServicesProviderUid"] == System.DBNull.Value); 
                }
                else
                {
                    // Unknown names are treated as "not null" rather than raising an error.
                    return false;
                }
            });
		}

		/// <summary>
		/// Lists the columns that must be non-null for the row to count as complete. The nullable
		/// money, date-time, text and optional Uid columns are left out. This getter reads Row
		/// without taking the entity lock.
		/// </summary>
		public override bool IsComplete 
		{
            get 
			{
             // The && chain stops at the first DBNull column. Example: a freshly created line has
             // every defaulted column filled but returns false until SuperbillUid, ProcedureUid,
             // ProcedureServiceDateStart and ProcedureServiceDateEnd are set.
             return Row["SuperbillProcedureUid"] != System.DBNull.Value
             && Row["SuperbillUid"] != System.DBNull.Value
             && Row["DisplayOrder"] != System.DBNull.Value
             && Row["ProcedureUid"] != System.DBNull.Value
             && Row["Inactive"] != System.DBNull.Value
             && Row["ProcedureCharge"] != System.DBNull.Value
             && Row["Units"] != System.DBNull.Value
             && Row["ManuallySetFeeAllowed"] != System.DBNull.Value
             && Row["ProcedureServiceDateStart"] != System.DBNull.Value
             && Row["ProcedureServiceDateEnd"] != System.DBNull.Value
             && Row["DiagnosisPointer1"] != System.DBNull.Value
             && Row["DiagnosisPointer2"] != System.DBNull.Value
             && Row["DiagnosisPointer3"] != System.DBNull.Value
             && Row["DiagnosisPointer4"] != System.DBNull.Value
             && Row["DiagnosisPointer5"] != System.DBNull.Value
             && Row["DiagnosisPointer6"] != System.DBNull.Value
             && Row["DiagnosisPointer7"] != System.DBNull.Value
             && Row["DiagnosisPointer8"] != System.DBNull.Value
             && Row["DontClaim"] != System.DBNull.Value
             && Row["MultiplyUnits"] != System.DBNull.Value
             && Row["FamilyPlanning"] != System.DBNull.Value
             && Row["DiagnosisPointer9"] != System.DBNull.Value
             && Row["DiagnosisPointer10"] != System.DBNull.Value
             && Row["DiagnosisPointer11"] != System.DBNull.Value
             && Row["DiagnosisPointer12"] != System.DBNull.Value
             && Row["DiagnosisPointer13"] != System.DBNull.Value
             && Row["DiagnosisPointer14"] != System.DBNull.Value
             && Row["DiagnosisPointer15"] != System.DBNull.Value
             && Row["DiagnosisPointer16"] != System.DBNull.Value
             && Row["DiagnosisPointer17"] != System.DBNull.Value
             && Row["DiagnosisPointer18"] != System.DBNull.Value
             && Row["DiagnosisPointer19"] != System.DBNull.Value
             && Row["DiagnosisPointer20"] != System.DBNull.Value
             && Row["DiagnosisPointer21"] != System.DBNull.Value
             && Row["DiagnosisPointer22"] != System.DBNull.Value
             && Row["DiagnosisPointer23"] != System.DBNull.Value
             && Row["DiagnosisPointer24"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Returns property values by name. For value-type columns with a DBNull check, DBNull maps
		/// to null instead of the type's default. Guid columns have no such check and return
		/// whatever the typed getter yields. Unmatched names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
            // The switch matches names exactly and case-sensitively. A name such as "units", any
            // *Null or *Preferred name, and the child relation accessor names all go to the
            // default branch.
            switch (propName) {
				case "SuperbillProcedureUid": {
						// The key returns a boxed Guid from the typed getter. The constructor
						// fills it for new rows, while a loaded row may still hold DBNull, which
						// IsDBNullValue reports.
						return this.SuperbillProcedureUid;
					}
				case "SuperbillUid": {
						return this.SuperbillUid;
					}
				case "DisplayOrder": {
						// The DBNull check reads Row directly without taking the entity lock; the
						// value is then read a second time through the typed getter.
						if (Row["DisplayOrder"] ==  DBNull.Value) {
							return null;
						}
						return this.DisplayOrder;
					}
				case "ProcedureUid": {
						return this.ProcedureUid;
					}
				case "Inactive": {
						if (Row["Inactive"] ==  DBNull.Value) {
							return null;
						}
						return this.Inactive;
					}
				case "ProcedureCharge": {
						if (Row["ProcedureCharge"] ==  DBNull.Value) {
							return null;
						}
						return this.ProcedureCharge;
					}
				case "ProcedureAllowed": {
						if (Row["ProcedureAllowed"] ==  DBNull.Value) {
							return null;
						}
						return this.ProcedureAllowed;
					}
				case "ProcedureAllowedFeeRuleFeedback": {
						// String columns also get the DBNull test, so an unset column comes back
						// as null whatever the string getter would produce for it.
						if (Row["ProcedureAllowedFeeRuleFeedback"] ==  DBNull.Value) {
							return null;
						}
						return this.ProcedureAllowedFeeRuleFeedback;
					}
				case "ProcedureAllowedFeeScheduleRuleUid": {
						// Guid cases return a boxed Guid even when the column is DBNull.
						// IsDBNullValue("ProcedureAllowedFeeScheduleRuleUid") is the way to tell
						// an unset column apart.
						return this.ProcedureAllowedFeeScheduleRuleUid;
					}
				case "Units": {
						if (Row["Units"] ==  DBNull.Value) {
							return null;
						}
						// Units returns a boxed decimal. A line created through the constructor
						// answers 1 here until it is changed.
						return this.Units;
					}
				case "InsurancePercent": {
						if (Row["InsurancePercent"] ==  DBNull.Value) {
							return null;
						}
						// InsurancePercent comes back boxed as short, not int, so a caller that
						// unboxes it must use short.
						return this.InsurancePercent;
					}
				case "FixedCopayAmount": {
						if (Row["FixedCopayAmount"] ==  DBNull.Value) {
							return null;
						}
						return this.FixedCopayAmount;
					}
				case "SubtotalCharge": {
						if (Row["SubtotalCharge"] ==  DBNull.Value) {
							return null;
						}
						return this.SubtotalCharge;
					}
				case "TotalTax": {
						if (Row["TotalTax"] ==  DBNull.Value) {
							return null;
						}
						return this.TotalTax;
					}
				case "TotalCharge": {
						if (Row["TotalCharge"] ==  DBNull.Value) {
							return null;
						}
						return this.TotalCharge;
					}
				case "TotalAllowed": {
						if (Row["TotalAllowed"] ==  DBNull.Value) {
							return null;
						}
						return this.TotalAllowed;
					}
				case "ManuallySetFeeAllowed": {
						if (Row["ManuallySetFeeAllowed"] ==  DBNull.Value) {
							return null;
						}
						return this.ManuallySetFeeAllowed;
					}
				case "ProcedureServiceDateStart": {
						if (Row["ProcedureServiceDateStart"] ==  DBNull.Value) {
							return null;
						}
						// The returned object is the NeoDate from the typed getter, not a raw
						// DateTime.
						return this.ProcedureServiceDateStart;
					}
				case "ProcedureServiceDateEnd": {
						if (Row["ProcedureServiceDateEnd"] ==  DBNull.Value) {
							return null;
						}
						return this.ProcedureServiceDateEnd;
					}
				case "BillStartTime": {
						if (Row["BillStartTime"] ==  DBNull.Value) {
							return null;
						}
						// Because DBNull is checked first here, a null column returns null, not a
						// PrmDateTime wrapping a default DateTime.
						return this.BillStartTime;
					}
				case "BillEndTime": {
						if (Row["BillEndTime"] ==  DBNull.Value) {
							return null;
						}
						return this.BillEndTime;
					}
				case "BillTimeXml": {
						if (Row["BillTimeXml"] ==  DBNull.Value) {
							return null;
						}
						return this.BillTimeXml;
					}
				case "BillOdometerXml": {
						if (Row["BillOdometerXml"] ==  DBNull.Value) {
							return null;
						}
						return this.BillOdometerXml;
					}
				case "DiagnosisPointer1": {
						if (Row["DiagnosisPointer1"] ==  DBNull.Value) {
							return null;
						}
						// A pointer comes back boxed as short, so 0 on a new line is returned as
						// (short)0.
						return this.DiagnosisPointer1;
					}
				case "DiagnosisPointer2": {
						if (Row["DiagnosisPointer2"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer2;
					}
				case "DiagnosisPointer3": {
						if (Row["DiagnosisPointer3"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer3;
					}
				case "DiagnosisPointer4": {
						if (Row["DiagnosisPointer4"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer4;
					}
				case "DiagnosisPointer5": {
						if (Row["DiagnosisPointer5"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer5;
					}
				case "DiagnosisPointer6": {
						if (Row["DiagnosisPointer6"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer6;
					}
				case "DiagnosisPointer7": {
						if (Row["DiagnosisPointer7"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer7;
					}
				case "DiagnosisPointer8": {
						if (Row["DiagnosisPointer8"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer8;
					}
				case "DontClaim": {
						if (Row["DontClaim"] ==  DBNull.Value) {
							return null;
						}
						return this.DontClaim;
					}
				case "GlobalPeriodDays": {
						if (Row["GlobalPeriodDays"] ==  DBNull.Value) {
							return null;
						}
						// GlobalPeriodDays comes back as a boxed int, or as null when unset, which
						// matches GlobalPeriodDaysNull.
						return this.GlobalPeriodDays;
					}
				case "WorkRVU": {
						if (Row["WorkRVU"] ==  DBNull.Value) {
							return null;
						}
						return this.WorkRVU;
					}
				case "RVU": {
						if (Row["RVU"] ==  DBNull.Value) {
							return null;
						}
						return this.RVU;
					}
				case "NDC": {
						if (Row["NDC"] ==  DBNull.Value) {
							return null;
						}
						return this.NDC;
					}
				case "NDCUnitMeasureUid": {
						return this.NDCUnitMeasureUid;
					}
				case "FDB_MEDID": {
						if (Row["FDB_MEDID"] ==  DBNull.Value) {
							return null;
						}
						return this.FDB_MEDID;
					}
				case "Cost": {
						if (Row["Cost"] ==  DBNull.Value) {
							return null;
						}
						return this.Cost;
					}
				case "NDCQuantity": {
						if (Row["NDCQuantity"] ==  DBNull.Value) {
							return null;
						}
						return this.NDCQuantity;
					}
				case "MedicationMeasurementValue": {
						if (Row["MedicationMeasurementValue"] ==  DBNull.Value) {
							return null;
						}
						return this.MedicationMeasurementValue;
					}
				case "MedicationMeasurementReference": {
						if (Row["MedicationMeasurementReference"] ==  DBNull.Value) {
							return null;
						}
						// MedicationMeasurementReference returns null for DBNull here, the same
						// answer as its *Null wrapper.
						return this.MedicationMeasurementReference;
					}
				case "MedicationMeasurementQualifierUid": {
						return this.MedicationMeasurementQualifierUid;
					}
				case "MultiplyUnits": {
						if (Row["MultiplyUnits"] ==  DBNull.Value) {
							return null;
						}
						return this.MultiplyUnits;
					}
				case "OverrideFundTypeUid": {
						return this.OverrideFundTypeUid;
					}
				case "OverrideEligibilityFundUid": {
						return this.OverrideEligibilityFundUid;
					}
				case "ContractTypeCodeUid": {
						return this.ContractTypeCodeUid;
					}
				case "Notes": {
						if (Row["Notes"] ==  DBNull.Value) {
							return null;
						}
						return this.Notes;
					}
				case "FamilyPlanning": {
						if (Row["FamilyPlanning"] ==  DBNull.Value) {
							return null;
						}
						return this.FamilyPlanning;
					}
				case "UserDefinedXml": {
						if (Row["UserDefinedXml"] ==  DBNull.Value) {
							return null;
						}
						return this.UserDefinedXml;
					}
				case "DFTGeneratedDateTime": {
						if (Row["DFTGeneratedDateTime"] ==  DBNull.Value) {
							return null;
						}
						// The value has already been through the getter's ToLocalTime step, so a
						// read by name sees local time, the same as the typed property.
						return this.DFTGeneratedDateTime;
					}
				case "LastModifiedDate": {
						if (Row["LastModifiedDate"] ==  DBNull.Value) {
							return null;
						}
						// LastModifiedDate likewise returns local time, except that
						// DateTime.MinValue passes through unchanged.
						return this.LastModifiedDate;
					}
				case "LastModifiedByUid": {
						return this.LastModifiedByUid;
					}
				case "PaperworkTypeUid": {
						return this.PaperworkTypeUid;
					}
				case "PaperworkTransmissionCodeUid": {
						return this.PaperworkTransmissionCodeUid;
					}
				case "PaperworkControlNum": {
						if (Row["PaperworkControlNum"] ==  DBNull.Value) {
							return null;
						}
						return this.PaperworkControlNum;
					}
				case "DiagnosisPointer9": {
						if (Row["DiagnosisPointer9"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer9;
					}
				case "DiagnosisPointer10": {
						if (Row["DiagnosisPointer10"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer10;
					}
				case "DiagnosisPointer11": {
						if (Row["DiagnosisPointer11"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer11;
					}
				case "DiagnosisPointer12": {
						if (Row["DiagnosisPointer12"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer12;
					}
				case "DiagnosisPointer13": {
						if (Row["DiagnosisPointer13"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer13;
					}
				case "DiagnosisPointer14": {
						if (Row["DiagnosisPointer14"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer14;
					}
				case "DiagnosisPointer15": {
						if (Row["DiagnosisPointer15"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer15;
					}
				case "DiagnosisPointer16": {
						if (Row["DiagnosisPointer16"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer16;
					}
				case "DiagnosisPointer17": {
						if (Row["DiagnosisPointer17"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer17;
					}
				case "DiagnosisPointer18": {
						if (Row["DiagnosisPointer18"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer18;
					}
				case "DiagnosisPointer19": {
						if (Row["DiagnosisPointer19"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer19;
					}
				case "DiagnosisPointer20": {
						if (Row["DiagnosisPointer20"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer20;
					}
				case "DiagnosisPointer21": {
						if (Row["DiagnosisPointer21"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer21;
					}
				case "DiagnosisPointer22": {
						if (Row["DiagnosisPointer22"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer22;
					}
				case "DiagnosisPointer23": {
						if (Row["DiagnosisPointer23"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer23;
					}
				case "DiagnosisPointer24": {
						if (Row["DiagnosisPointer24"] ==  DBNull.Value) {
							return null;
						}
						return this.DiagnosisPointer24;
					}
				case "SourceVisitProcedureUid": {
						return this.SourceVisitProcedureUid;
					}
				case "SourceFinancialNoteProcedureUid": {
						return this.SourceFinancialNoteProcedureUid;
					}
				case "PurchasedServiceCharge": {
						if (Row["PurchasedServiceCharge"] ==  DBNull.Value) {
							return null;
						}
						return this.PurchasedServiceCharge;
					}
				case "MedicalServicesProviderUid": {
						// MedicalServicesProviderUid is the last column case; the relation names
						// follow.
						return this.MedicalServicesProviderUid;
					}
				// Relation names return the resolved object through the plain getter, not the
				// Preferred lookup.
				case "ContractTypeCode": {
						return this.ContractTypeCode;
					}
				case "OverrideEligibilityFund": {
						return this.OverrideEligibilityFund;
					}
				case "OverrideFundType": {
						return this.OverrideFundType;
					}
				case "MedicationMeasurementQualifier": {
						return this.MedicationMeasurementQualifier;
					}
				case "NDCUnitMeasure": {
						return this.NDCUnitMeasure;
					}
				case "PaperworkTransmissionCode": {
						return this.PaperworkTransmissionCode;
					}
				case "PaperworkType": {
						return this.PaperworkType;
					}
				case "Procedure": {
						return this.Procedure;
					}
				case "MedicalServicesProvider": {
						return this.MedicalServicesProvider;
					}
				case "Superbill": {
						return this.Superbill;
					}
				case "GarvivexSuperbillProcedureSuperbillProcedure": {
						// The Garvivex link resolves through GetInverseRelatedObject by this
						// line's key, the same way as the typed property.
						return this.GarvivexSuperbillProcedureSuperbillProcedure;
					}
				default: {
					// The child relation accessor names, such as
					// AR_LedgerDetailSuperbillProcedure, have no case above and are handed to
					// base.GetProperty with the name unchanged.
					return base.GetProperty(propName);
				}
            }
		}

        /// <summary>
        /// Sets properties by name. For nullable value and string columns, null writes DBNull under
        /// the write lock. For Guid columns, null becomes Guid.Empty, so those columns are never
        /// set to DBNull this way. Other values are converted with Convert.ChangeType, which throws
        /// if the value cannot be converted.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            // Relation names have no case in this switch. Assigning "ContractTypeCode" by name
            // therefore goes to base.SetProperty instead of SetRelatedObject.
            switch (propName) {
				case "SuperbillProcedureUid": {
						// Null is turned into Guid.Empty before conversion, so a Guid column gets
						// an empty Guid instead of DBNull.
						this.SuperbillProcedureUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "SuperbillUid": {
						// Convert.ChangeType returns a Guid argument unchanged. It has no
						// conversion from string to Guid, so a string argument throws
						// InvalidCastException.
						this.SuperbillUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "DisplayOrder": {
						if (value == null) {
						    // The callback returns the assigned value, and the result of
						    // PerformUsingWriteLock is not used; what matters is that the DBNull
						    // write happens under the write lock.
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DisplayOrder"] = System.DBNull.Value; });
							return;
						}
						// Convert.ChangeType uses the current culture and rounds when narrowing to
						// int: 2.7m becomes 3, 2.5m becomes 2 because halves go to even, and "4"
						// becomes 4.
						this.DisplayOrder = ((int) (System.Convert.ChangeType(value, typeof(int))));
						return;
					}
				case "ProcedureUid": {
						this.ProcedureUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "Inactive": {
						if (value == null) {
						    // Clearing Inactive this way empties a column that IsComplete
						    // requires, so the row stops counting as complete until a value is set
						    // again.
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Inactive"] = System.DBNull.Value; });
							return;
						}
						// Convert.ChangeType to bool accepts the strings true and false in any
						// letter case and treats any nonzero number as true; a string such as
						// "yes" throws FormatException.
						this.Inactive = ((bool) (System.Convert.ChangeType(value, typeof(bool))));
						return;
					}
				case "ProcedureCharge": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ProcedureCharge"] = System.DBNull.Value; });
							return;
						}
						// A string argument is parsed with the current culture, so "12.50" gives
						// 12.50m where the period is the decimal separator. Numeric arguments
						// convert through the matching Convert.ToDecimal overload.
						this.ProcedureCharge = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "ProcedureAllowed": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ProcedureAllowed"] = System.DBNull.Value; });
							return;
						}
						this.ProcedureAllowed = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "ProcedureAllowedFeeRuleFeedback": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ProcedureAllowedFeeRuleFeedback"] = System.DBNull.Value; });
							return;
						}
						// A non-string argument is stored in its IConvertible string form, so 15
						// becomes "15". An object that is neither a string nor IConvertible throws
						// InvalidCastException.
						this.ProcedureAllowedFeeRuleFeedback = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "ProcedureAllowedFeeScheduleRuleUid": {
						this.ProcedureAllowedFeeScheduleRuleUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "Units": {
						if (value == null) {
						    // Null here undoes the constructor's default of 1 by writing DBNull to
						    // a column that IsComplete requires.
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Units"] = System.DBNull.Value; });
							return;
						}
						this.Units = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "InsurancePercent": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["InsurancePercent"] = System.DBNull.Value; });
							return;
						}
						// Narrowing to short throws OverflowException outside -32768..32767, for
						// example for 40000.
						this.InsurancePercent = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "FixedCopayAmount": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["FixedCopayAmount"] = System.DBNull.Value; });
							return;
						}
						this.FixedCopayAmount = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "SubtotalCharge": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["SubtotalCharge"] = System.DBNull.Value; });
							return;
						}
						this.SubtotalCharge = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "TotalTax": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["TotalTax"] = System.DBNull.Value; });
							return;
						}
						this.TotalTax = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "TotalCharge": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["TotalCharge"] = System.DBNull.Value; });
							return;
						}
						this.TotalCharge = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "TotalAllowed": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["TotalAllowed"] = System.DBNull.Value; });
							return;
						}
						this.TotalAllowed = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "ManuallySetFeeAllowed": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ManuallySetFeeAllowed"] = System.DBNull.Value; });
							return;
						}
						this.ManuallySetFeeAllowed = ((bool) (System.Convert.ChangeType(value, typeof(bool))));
						return;
					}
				case "ProcedureServiceDateStart": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ProcedureServiceDateStart"] = System.DBNull.Value; });
							return;
						}
						// The raw value is wrapped in NeoDate, and the setter then stores only its
						// DateTime.
						this.ProcedureServiceDateStart = new NeoDate(value);
						return;
					}
				case "ProcedureServiceDateEnd": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ProcedureServiceDateEnd"] = System.DBNull.Value; });
							return;
						}
						// There is no Convert.ChangeType step here. The raw argument goes straight
						// to the NeoDate constructor, so that constructor decides which argument
						// types are accepted.
						this.ProcedureServiceDateEnd = new NeoDate(value);
						return;
					}
				case "BillStartTime": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["BillStartTime"] = System.DBNull.Value; });
							return;
						}
						// A value equal to PrmDateTime.Min is still cleared to DBNull by the
						// BillStartTime setter.
						this.BillStartTime = new PrmDateTime(value);
						return;
					}
				case "BillEndTime": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["BillEndTime"] = System.DBNull.Value; });
							return;
						}
						// The raw argument goes straight to the PrmDateTime constructor, without
						// Convert.ChangeType.
						this.BillEndTime = new PrmDateTime(value);
						return;
					}
				case "BillTimeXml": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["BillTimeXml"] = System.DBNull.Value; });
							return;
						}
						this.BillTimeXml = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "BillOdometerXml": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["BillOdometerXml"] = System.DBNull.Value; });
							return;
						}
						this.BillOdometerXml = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "DiagnosisPointer1": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer1"] = System.DBNull.Value; });
							return;
						}
						// Writing null to a pointer by name stores DBNull, which takes the row out
						// of IsComplete even though the constructor had set the pointer to 0.
						this.DiagnosisPointer1 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer2": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer2"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer2 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer3": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer3"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer3 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer4": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer4"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer4 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer5": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer5"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer5 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer6": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer6"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer6 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer7": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer7"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer7 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer8": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer8"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer8 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DontClaim": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DontClaim"] = System.DBNull.Value; });
							return;
						}
						this.DontClaim = ((bool) (System.Convert.ChangeType(value, typeof(bool))));
						return;
					}
				case "GlobalPeriodDays": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["GlobalPeriodDays"] = System.DBNull.Value; });
							return;
						}
						// An int column: a long argument of 5 converts to 5, and one beyond the
						// int range throws OverflowException.
						this.GlobalPeriodDays = ((int) (System.Convert.ChangeType(value, typeof(int))));
						return;
					}
				case "WorkRVU": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["WorkRVU"] = System.DBNull.Value; });
							return;
						}
						this.WorkRVU = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "RVU": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["RVU"] = System.DBNull.Value; });
							return;
						}
						this.RVU = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "NDC": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["NDC"] = System.DBNull.Value; });
							return;
						}
						// NDC stores the string form of the argument; a boxed number becomes its
						// current-culture text.
						this.NDC = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "NDCUnitMeasureUid": {
						this.NDCUnitMeasureUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "FDB_MEDID": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["FDB_MEDID"] = System.DBNull.Value; });
							return;
						}
						// FDB_MEDID uses the same rounding as DisplayOrder: decimal or double
						// arguments round to the nearest int, with halves going to even.
						this.FDB_MEDID = ((int) (System.Convert.ChangeType(value, typeof(int))));
						return;
					}
				case "Cost": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Cost"] = System.DBNull.Value; });
							return;
						}
						this.Cost = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "NDCQuantity": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["NDCQuantity"] = System.DBNull.Value; });
							return;
						}
						this.NDCQuantity = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "MedicationMeasurementValue": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["MedicationMeasurementValue"] = System.DBNull.Value; });
							return;
						}
						this.MedicationMeasurementValue = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "MedicationMeasurementReference": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["MedicationMeasurementReference"] = System.DBNull.Value; });
							return;
						}
						// A string such as "False" converts to false; null instead clears the
						// column, so the *Null wrapper then returns null.
						this.MedicationMeasurementReference = ((bool) (System.Convert.ChangeType(value, typeof(bool))));
						return;
					}
				case "MedicationMeasurementQualifierUid": {
						this.MedicationMeasurementQualifierUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "MultiplyUnits": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["MultiplyUnits"] = System.DBNull.Value; });
							return;
						}
						this.MultiplyUnits = ((bool) (System.Convert.ChangeType(value, typeof(bool))));
						return;
					}
				case "OverrideFundTypeUid": {
						this.OverrideFundTypeUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "OverrideEligibilityFundUid": {
						this.OverrideEligibilityFundUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "ContractTypeCodeUid": {
						this.ContractTypeCodeUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "Notes": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Notes"] = System.DBNull.Value; });
							return;
						}
						this.Notes = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "FamilyPlanning": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["FamilyPlanning"] = System.DBNull.Value; });
							return;
						}
						this.FamilyPlanning = ((bool) (System.Convert.ChangeType(value, typeof(bool))));
						return;
					}
				case "UserDefinedXml": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["UserDefinedXml"] = System.DBNull.Value; });
							return;
						}
						this.UserDefinedXml = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "DFTGeneratedDateTime": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DFTGeneratedDateTime"] = System.DBNull.Value; });
							return;
						}
                        // After this conversion the setter applies its MinValue check and its UTC
                        // step, so a local 18:30 at UTC-5 passed by name is stored as 23:30.
                        this.DFTGeneratedDateTime = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
						return;
					}
				case "LastModifiedDate": {
						if (value == null) {
						    // Clearing LastModifiedDate by name writes DBNull; the constructor's
						    // UtcNow default is not reapplied after construction.
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["LastModifiedDate"] = System.DBNull.Value; });
							return;
						}
                        this.LastModifiedDate = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
						return;
					}
				case "LastModifiedByUid": {
						// LastModifiedByUid gets Guid.Empty for null, so it stays non-DBNull after
						// a by-name clear.
						this.LastModifiedByUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "PaperworkTypeUid": {
						this.PaperworkTypeUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "PaperworkTransmissionCodeUid": {
						this.PaperworkTransmissionCodeUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "PaperworkControlNum": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["PaperworkControlNum"] = System.DBNull.Value; });
							return;
						}
						// A control number given as a number is stored as its string form, for
						// example 1001 becomes "1001".
						this.PaperworkControlNum = ((string) (System.Convert.ChangeType(value, typeof(string))));
						return;
					}
				case "DiagnosisPointer9": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer9"] = System.DBNull.Value; });
							return;
						}
						// Pointers 9 to 24 convert exactly like pointers 1 to 8: null becomes
						// DBNull, and any other value is narrowed to short.
						this.DiagnosisPointer9 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer10": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer10"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer10 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer11": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer11"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer11 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer12": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer12"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer12 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer13": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer13"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer13 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer14": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer14"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer14 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer15": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer15"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer15 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer16": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer16"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer16 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer17": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer17"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer17 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer18": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer18"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer18 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer19": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer19"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer19 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer20": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer20"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer20 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer21": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer21"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer21 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer22": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer22"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer22 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer23": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer23"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer23 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "DiagnosisPointer24": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DiagnosisPointer24"] = System.DBNull.Value; });
							return;
						}
						this.DiagnosisPointer24 = ((short) (System.Convert.ChangeType(value, typeof(short))));
						return;
					}
				case "SourceVisitProcedureUid": {
						// The source Uids take only a Guid or null. A null becomes Guid.Empty, and
						// a string throws InvalidCastException in Convert.ChangeType.
						this.SourceVisitProcedureUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "SourceFinancialNoteProcedureUid": {
						this.SourceFinancialNoteProcedureUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				case "PurchasedServiceCharge": {
						if (value == null) {
						    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["PurchasedServiceCharge"] = System.DBNull.Value; });
							return;
						}
						// The last nullable money case: null writes DBNull, and any other argument
						// is converted to decimal before it reaches the typed setter.
						this.PurchasedServiceCharge = ((decimal) (System.Convert.ChangeType(value, typeof(decimal))));
						return;
					}
				case "MedicalServicesProviderUid": {
						// This writes only the Uid column through the typed setter and does not
						// call SetRelatedObject, which the MedicalServicesProvider setter uses.
						this.MedicalServicesProviderUid = ((Guid) (System.Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid))));
						return;
					}
				default: {
					// Unmatched names are passed to the base class unchanged.
					base.SetProperty(propName, value);
                    return;
                }
            }
        }

	} // end class SuperbillProcedureBase
}
