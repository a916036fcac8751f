/*
 * Exposes one row of a superbill-procedure view as a read-only entity, reading each property from
 * the wrapped DataRow through the base class's GetRowValue; nothing in this class writes back to
 * the row. Eleven numeric and boolean columns also get a ...Null companion, which checks the raw
 * cell for DBNull under the context's read lock before calling the plain getter. IsDBNullValue and
 * GetProperty give access to the same columns by name, and GetProperty turns DBNull into null for
 * most of them. IsComplete reports whether a fixed set of 33 columns all hold values. Every member
 * only reads the row, so after construction they can be called in any order.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Framework;
#pragma warning disable 1591


namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// The class derives from EntityObject, with ViewSuperbillProcedure as its type parameter.
/// ExcludeFromCodeCoverage keeps the class out of code-coverage figures.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewSuperbillProcedureBase : Neo.Framework.EntityObject<ViewSuperbillProcedure>
{

	/// <summary>
	/// Passes the row and context straight to the base constructor. The getters read this row, and
	/// the Null variants and IsDBNullValue lock on this context's EntityObjectLock. A row whose
	/// table lacks a column named below makes the direct Row[...] reads of that name throw, as the
	/// DataRow indexer does for unknown columns.
	/// </summary>
	public ViewSuperbillProcedureBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {var iscreated = this.IsCreated;}


	#region ["Properties"]
	// Record "Properties"
	public virtual System.Guid SuperbillProcedureUid {
		// GetProperty returns Guid properties like this one with no DBNull check of its own. For a
		// null Guid cell, callers therefore see whatever GetRowValue returns; use IsDBNullValue to
		// tell a null cell from a stored value.
		get {return this.GetRowValue<System.Guid>("SuperbillProcedureUid", false);}
	}

	public virtual string Code {
		// Every column read here with true as the second argument is also in IsComplete's required
		// list. Several required Guid and date columns, however, are read with false.
		get {return this.GetRowValue<string>("Code", true);}
	}

	public virtual System.Guid SuperbillUid {
		get {return this.GetRowValue<System.Guid>("SuperbillUid", false);}
	}

	public virtual string SuperbillExternalId {
		// SuperbillExternalId is not required by IsComplete, so a complete row may hold DBNull
		// here, which GetProperty reports as null.
		get {return this.GetRowValue<string>("SuperbillExternalId", false);}
	}

	public virtual System.Guid SuperbillStatusUid {
		get {return this.GetRowValue<System.Guid>("SuperbillStatusUid", false);}
	}

	/// <summary>
	/// NeoDate columns have no ...Null companion. GetProperty instead reports a DBNull cell as a
	/// plain object null, and ServiceDateStart and ServiceDateEnd are both required by IsComplete.
	/// </summary>
	public virtual Neo.Core.NeoDate ServiceDateStart {
		get {return this.GetRowValue<Neo.Core.NeoDate>("ServiceDateStart", false);}
	}

	public virtual Neo.Core.NeoDate ServiceDateEnd {
		get {return this.GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", false);}
	}

	public virtual System.Guid VisitUid {
		get {return this.GetRowValue<System.Guid>("VisitUid", false);}
	}

	/// <summary>
	/// ClaimPaper, ABN, Inactive and DontClaim are required flags. GetProperty still guards them
	/// and returns a bool? null for a DBNull cell rather than calling the getter.
	/// </summary>
	public virtual bool ClaimPaper {
		get {return this.GetRowValue<bool>("ClaimPaper", true);}
	}

	public virtual bool ABN {
		get {return this.GetRowValue<bool>("ABN", true);}
	}

	/// <summary>
	/// DisplayOrder is returned as stored; nothing here sorts by it or checks it for gaps or
	/// duplicates.
	/// </summary>
	public virtual int DisplayOrder {
		get {return this.GetRowValue<int>("DisplayOrder", true);}
	}

	public virtual System.Guid ProcedureUid {
		get {return this.GetRowValue<System.Guid>("ProcedureUid", false);}
	}

	public virtual bool Inactive {
		get {return this.GetRowValue<bool>("Inactive", true);}
	}

	/// <summary>
	/// ProcedureCharge and Units are both required by IsComplete, so a complete row holds a
	/// non-null value in each. Unlike ProcedureAllowed below, neither has a nullable companion.
	/// </summary>
	public virtual decimal ProcedureCharge {
		get {return this.GetRowValue<decimal>("ProcedureCharge", true);}
	}

	public virtual decimal Units {
		get {return this.GetRowValue<decimal>("Units", true);}
	}

	/// <summary>
	/// IsComplete does not check ProcedureAllowed, so it may be DBNull even in a complete row. Use
	/// ProcedureAllowedNull when a missing value must be told apart from a stored amount.
	/// </summary>
	public virtual decimal ProcedureAllowed {
		get {return this.GetRowValue<decimal>("ProcedureAllowed", false);}
	}

	/// <summary>
	/// Returns null when the cell holds DBNull and the ProcedureAllowed value otherwise, so a
	/// stored 0.00 comes back as 0.00, not null. The cell read and the call to the plain getter
	/// both happen inside one PerformUsingReadLock call, keyed by the context's EntityObjectLock
	/// and emap.TableName.
	/// </summary>
	public virtual decimal? ProcedureAllowedNull {
		get {
			object objValue = null;
			// objValue is declared outside the lambda and assigned inside it. Only the lambda's
			// return value becomes the property's result.
			return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () => {
				// DBNull.Value is the single DBNull instance, so this reference comparison catches
				// every database null stored in the cell.
				objValue = this.Row["ProcedureAllowed"];
				// The plain getter is called only when the cell holds a value, and its own
				// GetRowValue read then runs while this read lock is still taken.
				return (objValue == DBNull.Value) ? (decimal?)null : this.ProcedureAllowed;
			});
		}
	}

	public virtual short InsurancePercent {
		get {return this.GetRowValue<short>("InsurancePercent", false);}
	}

	/// <summary>
	/// Works like ProcedureAllowedNull but is typed short?: a cell holding 80 returns 80, and a
	/// DBNull cell returns null instead of whatever InsurancePercent would produce.
	/// </summary>
	public virtual short? InsurancePercentNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<short?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["InsurancePercent"];
				return (objValue == DBNull.Value) ? (short?)null : this.InsurancePercent;
			});
		}
	}

	public virtual decimal FixedCopayAmount {
		get {return this.GetRowValue<decimal>("FixedCopayAmount", false);}
	}

	/// <summary>
	/// Lets callers tell a missing copay from a zero copay: DBNull maps to null, and a stored 0
	/// maps to 0m.
	/// </summary>
	public virtual decimal? FixedCopayAmountNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["FixedCopayAmount"];
				return (objValue == DBNull.Value) ? (decimal?)null : this.FixedCopayAmount;
			});
		}
	}

	public virtual decimal TotalTax {
		get {return this.GetRowValue<decimal>("TotalTax", false);}
	}

	/// <summary>
	/// Same DBNull-to-null mapping for TotalTax; TotalTax is not among IsComplete's required
	/// columns.
	/// </summary>
	public virtual decimal? TotalTaxNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["TotalTax"];
				return (objValue == DBNull.Value) ? (decimal?)null : this.TotalTax;
			});
		}
	}

	public virtual decimal TotalAllowed {
		get {return this.GetRowValue<decimal>("TotalAllowed", false);}
	}

	/// <summary>
	/// Same DBNull-to-null mapping for TotalAllowed; this class derives neither TotalAllowed nor
	/// ProcedureAllowed from the other.
	/// </summary>
	public virtual decimal? TotalAllowedNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["TotalAllowed"];
				return (objValue == DBNull.Value) ? (decimal?)null : this.TotalAllowed;
			});
		}
	}

	/// <summary>
	/// ProcedureServiceDateStart and End are required by IsComplete separately from the
	/// superbill-level ServiceDateStart and End. Nothing here compares the two ranges or checks
	/// their order.
	/// </summary>
	public virtual Neo.Core.NeoDate ProcedureServiceDateStart {
		get {return this.GetRowValue<Neo.Core.NeoDate>("ProcedureServiceDateStart", false);}
	}

	public virtual Neo.Core.NeoDate ProcedureServiceDateEnd {
		get {return this.GetRowValue<Neo.Core.NeoDate>("ProcedureServiceDateEnd", false);}
	}

	/// <summary>
	/// IsComplete requires all eight DiagnosisPointer columns, so a complete row holds a short in
	/// each. This class gives the numbers no meaning beyond the stored value and never checks them
	/// against Diagnoses.
	/// </summary>
	public virtual short DiagnosisPointer1 {
		get {return this.GetRowValue<short>("DiagnosisPointer1", true);}
	}

	public virtual short DiagnosisPointer2 {
		get {return this.GetRowValue<short>("DiagnosisPointer2", true);}
	}

	public virtual short DiagnosisPointer3 {
		get {return this.GetRowValue<short>("DiagnosisPointer3", true);}
	}

	public virtual short DiagnosisPointer4 {
		get {return this.GetRowValue<short>("DiagnosisPointer4", true);}
	}

	public virtual short DiagnosisPointer5 {
		get {return this.GetRowValue<short>("DiagnosisPointer5", true);}
	}

	public virtual short DiagnosisPointer6 {
		get {return this.GetRowValue<short>("DiagnosisPointer6", true);}
	}

	public virtual short DiagnosisPointer7 {
		get {return this.GetRowValue<short>("DiagnosisPointer7", true);}
	}

	public virtual short DiagnosisPointer8 {
		get {return this.GetRowValue<short>("DiagnosisPointer8", true);}
	}

	public virtual bool DontClaim {
		get {return this.GetRowValue<bool>("DontClaim", true);}
	}

	public virtual System.DateTime LastModifiedDate {
		// DateTime.MinValue is passed through unchanged, so an unset value stays exactly MinValue
		// instead of being moved by the local offset. Any other value goes through ToLocalTime,
		// which treats Utc and Unspecified kinds as UTC: 14:00 read in a zone at UTC−5 comes back
		// as 09:00, while a value already of kind Local is returned as is.
		get {var date = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return date == DateTime.MinValue ? date : date.ToLocalTime();}
	}

	public virtual System.Guid LastModifiedByUid {
		get {return this.GetRowValue<System.Guid>("LastModifiedByUid", false);}
	}

	public virtual System.Guid AccountUid {
		get {return this.GetRowValue<System.Guid>("AccountUid", false);}
	}

	public virtual System.Guid AccountResponsiblePartyUid {
		get {return this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);}
	}

	public virtual System.Guid PersonUid {
		get {return this.GetRowValue<System.Guid>("PersonUid", false);}
	}

	/// <summary>
	/// IsModified is read with false and is not required by IsComplete; its nullable companion
	/// follows.
	/// </summary>
	public virtual bool IsModified {
		get {return this.GetRowValue<bool>("IsModified", false);}
	}

	/// <summary>
	/// bool? lets callers tell an unset flag (null) from a stored false, which the plain IsModified
	/// getter does not report.
	/// </summary>
	public virtual bool? IsModifiedNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["IsModified"];
				return (objValue == DBNull.Value) ? (bool?)null : this.IsModified;
			});
		}
	}

	public virtual Neo.Core.NeoDate FirstFiledDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("FirstFiledDate", false);}
	}

	public virtual Neo.Core.NeoDate LastFiledDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("LastFiledDate", false);}
	}

	/// <summary>
	/// IsPosted and CodeValidationErrors are required flags, so a complete row always holds true or
	/// false in both.
	/// </summary>
	public virtual bool IsPosted {
		get {return this.GetRowValue<bool>("IsPosted", true);}
	}

	public virtual bool CodeValidationErrors {
		get {return this.GetRowValue<bool>("CodeValidationErrors", true);}
	}

	/// <summary>
	/// SuperbillStatusName is required by IsComplete, while SuperbillStatusUid above is required as
	/// well; nothing here checks that the two agree.
	/// </summary>
	public virtual string SuperbillStatusName {
		get {return this.GetRowValue<string>("SuperbillStatusName", true);}
	}

	/// <summary>
	/// Of the patient name parts, only PatientLastName is required by IsComplete. Prefix, first,
	/// middle and suffix may be DBNull, which GetProperty reports as null.
	/// </summary>
	public virtual string PatientPrefix {
		get {return this.GetRowValue<string>("PatientPrefix", false);}
	}

	public virtual string PatientFirstName {
		get {return this.GetRowValue<string>("PatientFirstName", false);}
	}

	public virtual string PatientMiddleName {
		get {return this.GetRowValue<string>("PatientMiddleName", false);}
	}

	public virtual string PatientLastName {
		get {return this.GetRowValue<string>("PatientLastName", true);}
	}

	public virtual string PatientSuffix {
		get {return this.GetRowValue<string>("PatientSuffix", false);}
	}

	public virtual System.Guid PrimaryInsurancePlanUid {
		get {return this.GetRowValue<System.Guid>("PrimaryInsurancePlanUid", false);}
	}

	public virtual Neo.Core.NeoDate LastPatientPaymentDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("LastPatientPaymentDate", false);}
	}

	public virtual decimal LastPatientPaymentAmount {
		get {return this.GetRowValue<decimal>("LastPatientPaymentAmount", false);}
	}

	/// <summary>
	/// Maps a DBNull payment amount to null, so "no payment recorded" stays distinct from a stored
	/// payment of 0.
	/// </summary>
	public virtual decimal? LastPatientPaymentAmountNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["LastPatientPaymentAmount"];
				return (objValue == DBNull.Value) ? (decimal?)null : this.LastPatientPaymentAmount;
			});
		}
	}

	public virtual System.Guid LastInsurancePaymentCarrierUid {
		get {return this.GetRowValue<System.Guid>("LastInsurancePaymentCarrierUid", false);}
	}

	public virtual decimal LastInsurancePaymentAmount {
		get {return this.GetRowValue<decimal>("LastInsurancePaymentAmount", false);}
	}

	/// <summary>
	/// Same mapping for the insurance payment amount. LastInsurancePaymentCarrierUid and
	/// LastInsurancePaymentDate are read independently, so nothing here ties the three together.
	/// </summary>
	public virtual decimal? LastInsurancePaymentAmountNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["LastInsurancePaymentAmount"];
				return (objValue == DBNull.Value) ? (decimal?)null : this.LastInsurancePaymentAmount;
			});
		}
	}

	public virtual Neo.Core.NeoDate LastInsurancePaymentDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("LastInsurancePaymentDate", false);}
	}

	public virtual System.Guid ReferringProviderUid {
		get {return this.GetRowValue<System.Guid>("ReferringProviderUid", false);}
	}

	public virtual Neo.Core.NeoDate VisitDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false);}
	}

	/// <summary>
	/// VisitIsCompleted is read with false; the nullable companion below distinguishes a DBNull
	/// cell from false.
	/// </summary>
	public virtual bool VisitIsCompleted {
		get {return this.GetRowValue<bool>("VisitIsCompleted", false);}
	}

	/// <summary>
	/// A DBNull cell returns null, a stored true returns true, and only then does the plain
	/// VisitIsCompleted getter run under the read lock.
	/// </summary>
	public virtual bool? VisitIsCompletedNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["VisitIsCompleted"];
				return (objValue == DBNull.Value) ? (bool?)null : this.VisitIsCompleted;
			});
		}
	}

	public virtual System.Guid RenderingProviderUid {
		get {return this.GetRowValue<System.Guid>("RenderingProviderUid", false);}
	}

	public virtual System.Guid ClaimingProviderUid {
		get {return this.GetRowValue<System.Guid>("ClaimingProviderUid", false);}
	}

	public virtual System.Guid ServiceSiteUid {
		get {return this.GetRowValue<System.Guid>("ServiceSiteUid", false);}
	}

	public virtual System.Guid FinancialCenterUid {
		get {return this.GetRowValue<System.Guid>("FinancialCenterUid", false);}
	}

	/// <summary>
	/// PatientFormattedName is returned as stored; this class builds no name from the separate
	/// patient name parts.
	/// </summary>
	public virtual string PatientFormattedName {
		get {return this.GetRowValue<string>("PatientFormattedName", false);}
	}

	/// <summary>
	/// None of the claimer or renderer name columns is required by IsComplete. Each may be DBNull,
	/// which GetProperty reports as null.
	/// </summary>
	public virtual string ClaimerFirstName {
		get {return this.GetRowValue<string>("ClaimerFirstName", false);}
	}

	public virtual string ClaimerMiddleName {
		get {return this.GetRowValue<string>("ClaimerMiddleName", false);}
	}

	public virtual string ClaimerLastName {
		get {return this.GetRowValue<string>("ClaimerLastName", false);}
	}

	public virtual string ClaimerAkaFirstName {
		get {return this.GetRowValue<string>("ClaimerAkaFirstName", false);}
	}

	public virtual string ClaimerAkaLastName {
		get {return this.GetRowValue<string>("ClaimerAkaLastName", false);}
	}

	public virtual string RendererFirstName {
		get {return this.GetRowValue<string>("RendererFirstName", false);}
	}

	public virtual string RendererMiddleName {
		get {return this.GetRowValue<string>("RendererMiddleName", false);}
	}

	public virtual string RendererLastName {
		get {return this.GetRowValue<string>("RendererLastName", false);}
	}

	public virtual string RendererAkaFirstName {
		get {return this.GetRowValue<string>("RendererAkaFirstName", false);}
	}

	public virtual string RendererAkaLastName {
		get {return this.GetRowValue<string>("RendererAkaLastName", false);}
	}

	/// <summary>
	/// The three formatted internal names are read as stored, separately from the matching provider
	/// Uid columns; nothing here checks them against each other.
	/// </summary>
	public virtual string RenderingProviderFormattedInternalName {
		get {return this.GetRowValue<string>("RenderingProviderFormattedInternalName", false);}
	}

	public virtual string ClaimingProviderFormattedInternalName {
		get {return this.GetRowValue<string>("ClaimingProviderFormattedInternalName", false);}
	}

	public virtual string ReferringProviderFormattedInternalName {
		get {return this.GetRowValue<string>("ReferringProviderFormattedInternalName", false);}
	}

	public virtual string FinancialCenterName {
		get {return this.GetRowValue<string>("FinancialCenterName", false);}
	}

	public virtual string ServiceSiteName {
		get {return this.GetRowValue<string>("ServiceSiteName", false);}
	}

	/// <summary>
	/// MaxPostingDate and MinPostingDate are independent columns; nothing here checks that Min is
	/// not later than Max.
	/// </summary>
	public virtual Neo.Core.NeoDate MaxPostingDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("MaxPostingDate", false);}
	}

	public virtual Neo.Core.NeoDate MinPostingDate {
		get {return this.GetRowValue<Neo.Core.NeoDate>("MinPostingDate", false);}
	}

	public virtual int InsuranceOrder {
		get {return this.GetRowValue<int>("InsuranceOrder", false);}
	}

	/// <summary>
	/// Returns int?: a stored 1 comes back as 1, and a DBNull cell as null rather than the plain
	/// getter's result.
	/// </summary>
	public virtual int? InsuranceOrderNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<int?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["InsuranceOrder"];
				return (objValue == DBNull.Value) ? (int?)null : this.InsuranceOrder;
			});
		}
	}

	/// <summary>
	/// InsuranceLevelName is required by IsComplete, while InsuranceOrder is not, so a complete row
	/// can carry a level name with a null order.
	/// </summary>
	public virtual string InsuranceLevelName {
		get {return this.GetRowValue<string>("InsuranceLevelName", true);}
	}

	/// <summary>
	/// Modifiers and Diagnoses come back as single strings exactly as stored; this class does no
	/// splitting or parsing of them.
	/// </summary>
	public virtual string Modifiers {
		get {return this.GetRowValue<string>("Modifiers", false);}
	}

	public virtual System.Guid ArBatchUid {
		get {return this.GetRowValue<System.Guid>("ArBatchUid", false);}
	}

	public virtual string ArBatchName {
		get {return this.GetRowValue<string>("ArBatchName", false);}
	}

	public virtual string Diagnoses {
		get {return this.GetRowValue<string>("Diagnoses", false);}
	}

	/// <summary>
	/// SuperbillProcedureCount is a per-row column, not a count computed here over loaded objects.
	/// </summary>
	public virtual int SuperbillProcedureCount {
		get {return this.GetRowValue<int>("SuperbillProcedureCount", false);}
	}

	/// <summary>
	/// Maps a DBNull count to null, so a missing count is not confused with a stored 0.
	/// </summary>
	public virtual int? SuperbillProcedureCountNull {
		get {
			object objValue = null;
			return EntityObjectLockExtension.PerformUsingReadLock<int?>(this.Context.EntityObjectLock, emap.TableName, () => {
				objValue = this.Row["SuperbillProcedureCount"];
				return (objValue == DBNull.Value) ? (int?)null : this.SuperbillProcedureCount;
			});
		}
	}
	/// <summary>
	/// Reports whether the named column's cell holds DBNull, checking the raw row inside one read
	/// lock without calling any typed getter. Use it for the Guid and NeoDate columns, which have
	/// no nullable companion.
	/// </summary>
	public override bool IsDBNullValue(string propName) {
		return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () => {
			// Names are compared with ordinal, case-sensitive ==, and the first match returns. For
			// example, "code" matches nothing and falls through to false, even when the Code cell
			// is null.
			if (propName == "SuperbillProcedureUid") { return this.Row["SuperbillProcedureUid"] == System.DBNull.Value; }
			if (propName == "Code") { return this.Row["Code"] == System.DBNull.Value; }
			if (propName == "SuperbillUid") { return this.Row["SuperbillUid"] == System.DBNull.Value; }
			if (propName == "SuperbillExternalId") { return this.Row["SuperbillExternalId"] == System.DBNull.Value; }
			if (propName == "SuperbillStatusUid") { return this.Row["SuperbillStatusUid"] == System.DBNull.Value; }
			if (propName == "ServiceDateStart") { return this.Row["ServiceDateStart"] == System.DBNull.Value; }
			if (propName == "ServiceDateEnd") { return this.Row["ServiceDateEnd"] == System.DBNull.Value; }
			if (propName == "VisitUid") { return this.Row["VisitUid"] == System.DBNull.Value; }
			if (propName == "ClaimPaper") { return this.Row["ClaimPaper"] == System.DBNull.Value; }
			if (propName == "ABN") { return this.Row["ABN"] == System.DBNull.Value; }
			if (propName == "DisplayOrder") { return this.Row["DisplayOrder"] == System.DBNull.Value; }
			if (propName == "ProcedureUid") { return this.Row["ProcedureUid"] == System.DBNull.Value; }
			if (propName == "Inactive") { return this.Row["Inactive"] == System.DBNull.Value; }
			if (propName == "ProcedureCharge") { return this.Row["ProcedureCharge"] == System.DBNull.Value; }
			if (propName == "Units") { return this.Row["Units"] == System.DBNull.Value; }
			if (propName == "ProcedureAllowed") { return this.Row["ProcedureAllowed"] == System.DBNull.Value; }
			if (propName == "InsurancePercent") { return this.Row["InsurancePercent"] == System.DBNull.Value; }
			if (propName == "FixedCopayAmount") { return this.Row["FixedCopayAmount"] == System.DBNull.Value; }
			if (propName == "TotalTax") { return this.Row["TotalTax"] == System.DBNull.Value; }
			if (propName == "TotalAllowed") { return this.Row["TotalAllowed"] == System.DBNull.Value; }
			if (propName == "ProcedureServiceDateStart") { return this.Row["ProcedureServiceDateStart"] == System.DBNull.Value; }
			if (propName == "ProcedureServiceDateEnd") { return this.Row["ProcedureServiceDateEnd"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer1") { return this.Row["DiagnosisPointer1"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer2") { return this.Row["DiagnosisPointer2"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer3") { return this.Row["DiagnosisPointer3"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer4") { return this.Row["DiagnosisPointer4"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer5") { return this.Row["DiagnosisPointer5"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer6") { return this.Row["DiagnosisPointer6"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer7") { return this.Row["DiagnosisPointer7"] == System.DBNull.Value; }
			if (propName == "DiagnosisPointer8") { return this.Row["DiagnosisPointer8"] == System.DBNull.Value; }
			if (propName == "DontClaim") { return this.Row["DontClaim"] == System.DBNull.Value; }
			if (propName == "LastModifiedDate") { return this.Row["LastModifiedDate"] == System.DBNull.Value; }
			if (propName == "LastModifiedByUid") { return this.Row["LastModifiedByUid"] == System.DBNull.Value; }
			if (propName == "AccountUid") { return this.Row["AccountUid"] == System.DBNull.Value; }
			if (propName == "AccountResponsiblePartyUid") { return this.Row["AccountResponsiblePartyUid"] == System.DBNull.Value; }
			if (propName == "PersonUid") { return this.Row["PersonUid"] == System.DBNull.Value; }
			if (propName == "IsModified") { return this.Row["IsModified"] == System.DBNull.Value; }
			if (propName == "FirstFiledDate") { return this.Row["FirstFiledDate"] == System.DBNull.Value; }
			if (propName == "LastFiledDate") { return this.Row["LastFiledDate"] == System.DBNull.Value; }
			if (propName == "IsPosted") { return this.Row["IsPosted"] == System.DBNull.Value; }
			if (propName == "CodeValidationErrors") { return this.Row["CodeValidationErrors"] == System.DBNull.Value; }
			if (propName == "SuperbillStatusName") { return this.Row["SuperbillStatusName"] == System.DBNull.Value; }
			if (propName == "PatientPrefix") { return this.Row["PatientPrefix"] == System.DBNull.Value; }
			if (propName == "PatientFirstName") { return this.Row["PatientFirstName"] == System.DBNull.Value; }
			if (propName == "PatientMiddleName") { return this.Row["PatientMiddleName"] == System.DBNull.Value; }
			if (propName == "PatientLastName") { return this.Row["PatientLastName"] == System.DBNull.Value; }
			if (propName == "PatientSuffix") { return this.Row["PatientSuffix"] == System.DBNull.Value; }
			if (propName == "PrimaryInsurancePlanUid") { return this.Row["PrimaryInsurancePlanUid"] == System.DBNull.Value; }
			if (propName == "LastPatientPaymentDate") { return this.Row["LastPatientPaymentDate"] == System.DBNull.Value; }
			if (propName == "LastPatientPaymentAmount") { return this.Row["LastPatientPaymentAmount"] == System.DBNull.Value; }
			if (propName == "LastInsurancePaymentCarrierUid") { return this.Row["LastInsurancePaymentCarrierUid"] == System.DBNull.Value; }
			if (propName == "LastInsurancePaymentAmount") { return this.Row["LastInsurancePaymentAmount"] == System.DBNull.Value; }
			if (propName == "LastInsurancePaymentDate") { return this.Row["LastInsurancePaymentDate"] == System.DBNull.Value; }
			if (propName == "ReferringProviderUid") { return this.Row["ReferringProviderUid"] == System.DBNull.Value; }
			if (propName == "VisitDate") { return this.Row["VisitDate"] == System.DBNull.Value; }
			if (propName == "VisitIsCompleted") { return this.Row["VisitIsCompleted"] == System.DBNull.Value; }
			if (propName == "RenderingProviderUid") { return this.Row["RenderingProviderUid"] == System.DBNull.Value; }
			if (propName == "ClaimingProviderUid") { return this.Row["ClaimingProviderUid"] == System.DBNull.Value; }
			if (propName == "ServiceSiteUid") { return this.Row["ServiceSiteUid"] == System.DBNull.Value; }
			if (propName == "FinancialCenterUid") { return this.Row["FinancialCenterUid"] == System.DBNull.Value; }
			if (propName == "PatientFormattedName") { return this.Row["PatientFormattedName"] == System.DBNull.Value; }
			if (propName == "ClaimerFirstName") { return this.Row["ClaimerFirstName"] == System.DBNull.Value; }
			if (propName == "ClaimerMiddleName") { return this.Row["ClaimerMiddleName"] == System.DBNull.Value; }
			if (propName == "ClaimerLastName") { return this.Row["ClaimerLastName"] == System.DBNull.Value; }
			if (propName == "ClaimerAkaFirstName") { return this.Row["ClaimerAkaFirstName"] == System.DBNull.Value; }
			if (propName == "ClaimerAkaLastName") { return this.Row["ClaimerAkaLastName"] == System.DBNull.Value; }
			if (propName == "RendererFirstName") { return this.Row["RendererFirstName"] == System.DBNull.Value; }
			if (propName == "RendererMiddleName") { return this.Row["RendererMiddleName"] == System.DBNull.Value; }
			if (propName == "RendererLastName") { return this.Row["RendererLastName"] == System.DBNull.Value; }
			if (propName == "RendererAkaFirstName") { return this.Row["RendererAkaFirstName"] == System.DBNull.Value; }
			if (propName == "RendererAkaLastName") { return this.Row["RendererAkaLastName"] == System.DBNull.Value; }
			if (propName == "RenderingProviderFormattedInternalName") { return this.Row["RenderingProviderFormattedInternalName"] == System.DBNull.Value; }
			if (propName == "ClaimingProviderFormattedInternalName") { return this.Row["ClaimingProviderFormattedInternalName"] == System.DBNull.Value; }
			if (propName == "ReferringProviderFormattedInternalName") { return this.Row["ReferringProviderFormattedInternalName"] == System.DBNull.Value; }
			if (propName == "FinancialCenterName") { return this.Row["FinancialCenterName"] == System.DBNull.Value; }
			if (propName == "ServiceSiteName") { return this.Row["ServiceSiteName"] == System.DBNull.Value; }
			if (propName == "MaxPostingDate") { return this.Row["MaxPostingDate"] == System.DBNull.Value; }
			if (propName == "MinPostingDate") { return this.Row["MinPostingDate"] == System.DBNull.Value; }
			if (propName == "InsuranceOrder") { return this.Row["InsuranceOrder"] == System.DBNull.Value; }
			if (propName == "InsuranceLevelName") { return this.Row["InsuranceLevelName"] == System.DBNull.Value; }
			if (propName == "Modifiers") { return this.Row["Modifiers"] == System.DBNull.Value; }
			if (propName == "ArBatchUid") { return this.Row["ArBatchUid"] == System.DBNull.Value; }
			if (propName == "ArBatchName") { return this.Row["ArBatchName"] == System.DBNull.Value; }
			if (propName == "Diagnoses") { return this.Row["Diagnoses"] == System.DBNull.Value; }
			if (propName == "SuperbillProcedureCount") { return this.Row["SuperbillProcedureCount"] == System.DBNull.Value; }
			// Unknown names yield false, with no exception and no call to the base class, so a
			// misspelled name looks like a non-null column.
			return false;
		});
	}
	#endregion ["Properties"]

	#region ["Functions"]
	/// <summary>
	/// True only when none of the 33 listed columns holds DBNull. Columns left out, such as
	/// VisitUid, ProcedureAllowed or the name parts, may be null in a complete row.
	/// </summary>
	public override bool IsComplete {
		// The || chain short-circuits and stops at the first DBNull it finds. The trailing false
		// does not change the result, and the outer ! turns "some required cell is null" into
		// false.
		get { return !(
			   this.Row["SuperbillProcedureUid"] == System.DBNull.Value 
			|| this.Row["Code"] == System.DBNull.Value 
			|| this.Row["SuperbillUid"] == System.DBNull.Value 
			|| this.Row["SuperbillStatusUid"] == System.DBNull.Value 
			|| this.Row["ServiceDateStart"] == System.DBNull.Value 
			|| this.Row["ServiceDateEnd"] == System.DBNull.Value 
			|| this.Row["ClaimPaper"] == System.DBNull.Value 
			|| this.Row["ABN"] == System.DBNull.Value 
			|| this.Row["DisplayOrder"] == System.DBNull.Value 
			|| this.Row["ProcedureUid"] == System.DBNull.Value 
			|| this.Row["Inactive"] == System.DBNull.Value 
			|| this.Row["ProcedureCharge"] == System.DBNull.Value 
			|| this.Row["Units"] == System.DBNull.Value 
			|| this.Row["ProcedureServiceDateStart"] == System.DBNull.Value 
			|| this.Row["ProcedureServiceDateEnd"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer1"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer2"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer3"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer4"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer5"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer6"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer7"] == System.DBNull.Value 
			|| this.Row["DiagnosisPointer8"] == System.DBNull.Value 
			|| this.Row["DontClaim"] == System.DBNull.Value 
			|| this.Row["LastModifiedDate"] == System.DBNull.Value 
			|| this.Row["AccountUid"] == System.DBNull.Value 
			|| this.Row["AccountResponsiblePartyUid"] == System.DBNull.Value 
			|| this.Row["PersonUid"] == System.DBNull.Value 
			|| this.Row["IsPosted"] == System.DBNull.Value 
			|| this.Row["CodeValidationErrors"] == System.DBNull.Value 
			|| this.Row["SuperbillStatusName"] == System.DBNull.Value 
			|| this.Row["PatientLastName"] == System.DBNull.Value 
			|| this.Row["InsuranceLevelName"] == System.DBNull.Value
			|| false );}
	}

	/// <summary>
	/// Returns a column's value boxed as object and falls back to the base class for names not
	/// listed. Most cases check the raw cell first, so a DBNull cell yields null without calling
	/// the typed getter.
	/// </summary>
	public override object GetProperty(string propName) {
		switch (propName){
			// Guid cases return the getter's value directly with no DBNull guard, so the result
			// for a null Guid cell comes from GetRowValue.
			case "SuperbillProcedureUid" : return this.SuperbillProcedureUid;
			// String cases return a null reference for DBNull and otherwise the getter's string,
			// so callers never receive DBNull.Value itself.
			case "Code" : return this.Row["Code"] == DBNull.Value ? (string)null :this.Code;
			case "SuperbillUid" : return this.SuperbillUid;
			case "SuperbillExternalId" : return this.Row["SuperbillExternalId"] == DBNull.Value ? (string)null :this.SuperbillExternalId;
			case "SuperbillStatusUid" : return this.SuperbillStatusUid;
			// NeoDate cases cast the null to object so that both branches of the conditional share
			// a type, and the date is boxed only when the cell holds one.
			case "ServiceDateStart" : return this.Row["ServiceDateStart"] == DBNull.Value ? (object)null :this.ServiceDateStart;
			case "ServiceDateEnd" : return this.Row["ServiceDateEnd"] == DBNull.Value ? (object)null :this.ServiceDateEnd;
			case "VisitUid" : return this.VisitUid;
			// A bool? holding a value boxes to a plain bool, and a null bool? boxes to a null
			// reference. A stored true therefore reaches the caller as a boxed bool, not as a
			// boxed nullable.
			case "ClaimPaper" : return this.Row["ClaimPaper"] == DBNull.Value ? (bool?)null :this.ClaimPaper;
			case "ABN" : return this.Row["ABN"] == DBNull.Value ? (bool?)null :this.ABN;
			case "DisplayOrder" : return this.Row["DisplayOrder"] == DBNull.Value ? (int?)null :this.DisplayOrder;
			case "ProcedureUid" : return this.ProcedureUid;
			case "Inactive" : return this.Row["Inactive"] == DBNull.Value ? (bool?)null :this.Inactive;
			// Units holding 2.5 returns a boxed decimal 2.5, and a DBNull cell returns null.
			case "ProcedureCharge" : return this.Row["ProcedureCharge"] == DBNull.Value ? (decimal?)null :this.ProcedureCharge;
			case "Units" : return this.Row["Units"] == DBNull.Value ? (decimal?)null :this.Units;
			case "ProcedureAllowed" : return this.Row["ProcedureAllowed"] == DBNull.Value ? (decimal?)null :this.ProcedureAllowed;
			case "InsurancePercent" : return this.Row["InsurancePercent"] == DBNull.Value ? (short?)null :this.InsurancePercent;
			case "FixedCopayAmount" : return this.Row["FixedCopayAmount"] == DBNull.Value ? (decimal?)null :this.FixedCopayAmount;
			case "TotalTax" : return this.Row["TotalTax"] == DBNull.Value ? (decimal?)null :this.TotalTax;
			case "TotalAllowed" : return this.Row["TotalAllowed"] == DBNull.Value ? (decimal?)null :this.TotalAllowed;
			case "ProcedureServiceDateStart" : return this.Row["ProcedureServiceDateStart"] == DBNull.Value ? (object)null :this.ProcedureServiceDateStart;
			case "ProcedureServiceDateEnd" : return this.Row["ProcedureServiceDateEnd"] == DBNull.Value ? (object)null :this.ProcedureServiceDateEnd;
			case "DiagnosisPointer1" : return this.Row["DiagnosisPointer1"] == DBNull.Value ? (short?)null :this.DiagnosisPointer1;
			case "DiagnosisPointer2" : return this.Row["DiagnosisPointer2"] == DBNull.Value ? (short?)null :this.DiagnosisPointer2;
			case "DiagnosisPointer3" : return this.Row["DiagnosisPointer3"] == DBNull.Value ? (short?)null :this.DiagnosisPointer3;
			case "DiagnosisPointer4" : return this.Row["DiagnosisPointer4"] == DBNull.Value ? (short?)null :this.DiagnosisPointer4;
			case "DiagnosisPointer5" : return this.Row["DiagnosisPointer5"] == DBNull.Value ? (short?)null :this.DiagnosisPointer5;
			case "DiagnosisPointer6" : return this.Row["DiagnosisPointer6"] == DBNull.Value ? (short?)null :this.DiagnosisPointer6;
			case "DiagnosisPointer7" : return this.Row["DiagnosisPointer7"] == DBNull.Value ? (short?)null :this.DiagnosisPointer7;
			case "DiagnosisPointer8" : return this.Row["DiagnosisPointer8"] == DBNull.Value ? (short?)null :this.DiagnosisPointer8;
			case "DontClaim" : return this.Row["DontClaim"] == DBNull.Value ? (bool?)null :this.DontClaim;
			// This goes through the LastModifiedDate property, so the result is already converted
			// to local time, with MinValue left as is.
			case "LastModifiedDate" : return this.Row["LastModifiedDate"] == DBNull.Value ? (object)null :this.LastModifiedDate;
			case "LastModifiedByUid" : return this.LastModifiedByUid;
			case "AccountUid" : return this.AccountUid;
			case "AccountResponsiblePartyUid" : return this.AccountResponsiblePartyUid;
			case "PersonUid" : return this.PersonUid;
			case "IsModified" : return this.Row["IsModified"] == DBNull.Value ? (bool?)null :this.IsModified;
			case "FirstFiledDate" : return this.Row["FirstFiledDate"] == DBNull.Value ? (object)null :this.FirstFiledDate;
			case "LastFiledDate" : return this.Row["LastFiledDate"] == DBNull.Value ? (object)null :this.LastFiledDate;
			case "IsPosted" : return this.Row["IsPosted"] == DBNull.Value ? (bool?)null :this.IsPosted;
			case "CodeValidationErrors" : return this.Row["CodeValidationErrors"] == DBNull.Value ? (bool?)null :this.CodeValidationErrors;
			case "SuperbillStatusName" : return this.Row["SuperbillStatusName"] == DBNull.Value ? (string)null :this.SuperbillStatusName;
			case "PatientPrefix" : return this.Row["PatientPrefix"] == DBNull.Value ? (string)null :this.PatientPrefix;
			case "PatientFirstName" : return this.Row["PatientFirstName"] == DBNull.Value ? (string)null :this.PatientFirstName;
			case "PatientMiddleName" : return this.Row["PatientMiddleName"] == DBNull.Value ? (string)null :this.PatientMiddleName;
			case "PatientLastName" : return this.Row["PatientLastName"] == DBNull.Value ? (string)null :this.PatientLastName;
			case "PatientSuffix" : return this.Row["PatientSuffix"] == DBNull.Value ? (string)null :this.PatientSuffix;
			case "PrimaryInsurancePlanUid" : return this.PrimaryInsurancePlanUid;
			case "LastPatientPaymentDate" : return this.Row["LastPatientPaymentDate"] == DBNull.Value ? (object)null :this.LastPatientPaymentDate;
			case "LastPatientPaymentAmount" : return this.Row["LastPatientPaymentAmount"] == DBNull.Value ? (decimal?)null :this.LastPatientPaymentAmount;
			case "LastInsurancePaymentCarrierUid" : return this.LastInsurancePaymentCarrierUid;
			case "LastInsurancePaymentAmount" : return this.Row["LastInsurancePaymentAmount"] == DBNull.Value ? (decimal?)null :this.LastInsurancePaymentAmount;
			case "LastInsurancePaymentDate" : return this.Row["LastInsurancePaymentDate"] == DBNull.Value ? (object)null :this.LastInsurancePaymentDate;
			case "ReferringProviderUid" : return this.ReferringProviderUid;
			case "VisitDate" : return this.Row["VisitDate"] == DBNull.Value ? (object)null :this.VisitDate;
			case "VisitIsCompleted" : return this.Row["VisitIsCompleted"] == DBNull.Value ? (bool?)null :this.VisitIsCompleted;
			case "RenderingProviderUid" : return this.RenderingProviderUid;
			case "ClaimingProviderUid" : return this.ClaimingProviderUid;
			case "ServiceSiteUid" : return this.ServiceSiteUid;
			case "FinancialCenterUid" : return this.FinancialCenterUid;
			case "PatientFormattedName" : return this.Row["PatientFormattedName"] == DBNull.Value ? (string)null :this.PatientFormattedName;
			case "ClaimerFirstName" : return this.Row["ClaimerFirstName"] == DBNull.Value ? (string)null :this.ClaimerFirstName;
			case "ClaimerMiddleName" : return this.Row["ClaimerMiddleName"] == DBNull.Value ? (string)null :this.ClaimerMiddleName;
			case "ClaimerLastName" : return this.Row["ClaimerLastName"] == DBNull.Value ? (string)null :this.ClaimerLastName;
			case "ClaimerAkaFirstName" : return this.Row["ClaimerAkaFirstName"] == DBNull.Value ? (string)null :this.ClaimerAkaFirstName;
			case "ClaimerAkaLastName" : return this.Row["ClaimerAkaLastName"] == DBNull.Value ? (string)null :this.ClaimerAkaLastName;
			case "RendererFirstName" : return this.Row["RendererFirstName"] == DBNull.Value ? (string)null :this.RendererFirstName;
			case "RendererMiddleName" : return this.Row["RendererMiddleName"] == DBNull.Value ? (string)null :this.RendererMiddleName;
			case "RendererLastName" : return this.Row["RendererLastName"] == DBNull.Value ? (string)null :this.RendererLastName;
			case "RendererAkaFirstName" : return this.Row["RendererAkaFirstName"] == DBNull.Value ? (string)null :this.RendererAkaFirstName;
			case "RendererAkaLastName" : return this.Row["RendererAkaLastName"] == DBNull.Value ? (string)null :this.RendererAkaLastName;
			case "RenderingProviderFormattedInternalName" : return this.Row["RenderingProviderFormattedInternalName"] == DBNull.Value ? (string)null :this.RenderingProviderFormattedInternalName;
			case "ClaimingProviderFormattedInternalName" : return this.Row["ClaimingProviderFormattedInternalName"] == DBNull.Value ? (string)null :this.ClaimingProviderFormattedInternalName;
			case "ReferringProviderFormattedInternalName" : return this.Row["ReferringProviderFormattedInternalName"] == DBNull.Value ? (string)null :this.ReferringProviderFormattedInternalName;
			case "FinancialCenterName" : return this.Row["FinancialCenterName"] == DBNull.Value ? (string)null :this.FinancialCenterName;
			case "ServiceSiteName" : return this.Row["ServiceSiteName"] == DBNull.Value ? (string)null :this.ServiceSiteName;
			case "MaxPostingDate" : return this.Row["MaxPostingDate"] == DBNull.Value ? (object)null :this.MaxPostingDate;
			case "MinPostingDate" : return this.Row["MinPostingDate"] == DBNull.Value ? (object)null :this.MinPostingDate;
			case "InsuranceOrder" : return this.Row["InsuranceOrder"] == DBNull.Value ? (int?)null :this.InsuranceOrder;
			case "InsuranceLevelName" : return this.Row["InsuranceLevelName"] == DBNull.Value ? (string)null :this.InsuranceLevelName;
			case "Modifiers" : return this.Row["Modifiers"] == DBNull.Value ? (string)null :this.Modifiers;
			case "ArBatchUid" : return this.ArBatchUid;
			case "ArBatchName" : return this.Row["ArBatchName"] == DBNull.Value ? (string)null :this.ArBatchName;
			case "Diagnoses" : return this.Row["Diagnoses"] == DBNull.Value ? (string)null :this.Diagnoses;
			case "SuperbillProcedureCount" : return this.Row["SuperbillProcedureCount"] == DBNull.Value ? (int?)null :this.SuperbillProcedureCount;
			// Names not matched here, including wrong-case spellings of the columns above, are
			// passed to EntityObject's own GetProperty.
			default : return base.GetProperty(propName);
		}
	}
	#endregion
}
}
#pragma warning restore 1591
