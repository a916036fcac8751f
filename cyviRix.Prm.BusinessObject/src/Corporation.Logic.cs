/*
 * Wraps a person's or corporation's insurance plan row and exposes its plan, copay and eligibility
 * columns by name through GetProperty and through the IEligibility members. Change detection
 * compares the DataRow's Original and Current versions, so it only sees edits made since the row
 * was last accepted. HasChangesWithFinancialImpact writes a readable description of a new plan, a
 * plan swap or a copay change to a WorkflowLog. The static ComputeDeductibleRemaining and
 * CopyEligibilityRequest helpers work on any IEligibility, so they can fill these rows from an
 * eligibility request or from another eligibility holder.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Runtime;
	using System.Data;
	using System.Windows.Forms;
	using Neo.Framework;
	using cyviRix.Framework;
	using cyviRix.Framework.Reporting;
	using cyviRix.Prm.BusinessObject.Interfaces;

	public class PersonInsurancePlan : PersonInsurancePlanBase, IEligibility {
		/// <summary>
		/// Initializes the PersonInsurancePlan object's persistent variable (row) and the ObjectContext property, and initializes the PersonInsurancePlan object
		/// in its terminal state.
		/// </summary>
		public PersonInsurancePlan(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

		/// <summary>
		/// Eligibility names map onto the Eligibility* columns, so "ResponseXML" and the
		/// IEligibility ResponseXML property read the same value; any other name goes to the base
		/// lookup.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "Name":
					return this.Name;
				case "InsurancePlanName":
					return InsurancePlanName;
				case "ViewPersonCorporation":
					return this.ViewPersonCorporation;
				case "ResponseXML":
					return EligibilityResponseXML;
				case "ResponseHTML":
					return EligibilityResponseHTML;
				case "RequestDateTime":
					return EligibilityVerificationDateTime;
				case "TransmissionStatus":
					return EligibilityTransmissionStatus;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// RowState is tested first because only Modified rows are read through their Original
		/// version here; Added rows return false even though their plan is new.
		/// </summary>
		internal bool HasChangesInInsurancePlan() {
			// If the insurance plan has been changed, and we have completed data....
			if(this.Row.RowState != DataRowState.Modified) return false;
			// Boxed values are compared, so a change between a Guid and DBNull counts as a change
			// in either direction.
			return !this.Row["InsurancePlanUid", DataRowVersion.Original].Equals(this.Row["InsurancePlanUid", DataRowVersion.Current]);
		}

		/// <summary>
		/// True for a new row, a changed plan uid or a changed copay on an existing row, and logs
		/// what changed.
		/// </summary>
		internal bool HasChangesWithFinancialImpact(WorkflowLog workflowLog = null) {
			// Entries are logged under this step name, and the optional caller log is handed to
			// WorkflowLog.Create.
			WorkflowLog log = WorkflowLog.Create("Person Insurance Plan (Check Changes)", workflowLog);
			// Any added row counts as a financial change; the display order comes from the first
			// AccountInsurancePersonInsurancePlan link, or 0 if none, and the carrier and plan
			// names stay blank when no plan uid is set.
			if (this.Row.RowState == DataRowState.Added) {
				log.Add(string.Format("Insurance Plan {0}: {1}/{2}, Primary Copay: {3}, Specialist Copay: {4}, or Other Copay: {5} Added",
									this.AccountInsurancePersonInsurancePlan.Count > 0 ? this.AccountInsurancePersonInsurancePlan[0].DisplayOrder : 0,
									this.InsurancePlanUid == Guid.Empty ? string.Empty : InsurancePlan.InsuranceCarrier.Corporation.Name,
									this.InsurancePlanUid == Guid.Empty ? string.Empty : this.InsurancePlanName,
									this.CopayPrimaryNull.HasValue ? this.CopayPrimary.ToString("C") : "N/A",
									this.CopaySpecialistNull.HasValue ? this.CopaySpecialist.ToString("C") : "N/A",
									this.CopayOtherNull.HasValue ? this.CopayOther.ToString("C") : "N/A"), default(WorkflowLogStepTagEnum));
				return true;
			} else if (this.Row.RowState == DataRowState.Modified && !this.Row["InsurancePlanUid", DataRowVersion.Original].Equals(this.Row["InsurancePlanUid", DataRowVersion.Current])) {
				string insurancePayerName = string.Empty;
				// The old payer and plan names are loaded from the original plan uid, because the
				// navigation properties already point at the new plan.
				string insurancePlanName = GetOriginalInsurancePlanName(this.Context, out insurancePayerName);
				log.Add(string.Format("Insurance Plan: From {0}/{1} To {2}/{3}", insurancePayerName, insurancePlanName,
					this.InsurancePlanUid == Guid.Empty ? "<NA>" : this.InsurancePlan.InsuranceCarrier.Corporation.Name,
					this.InsurancePlanUid == Guid.Empty ? "<NA>" : InsurancePlanName), default(WorkflowLogStepTagEnum));
				return true;
			} else if (this.Row.RowState == DataRowState.Modified && (!this.Row["CopayPrimary", DataRowVersion.Original].Equals(this.Row["CopayPrimary", DataRowVersion.Current])
				|| !this.Row["CopaySpecialist", DataRowVersion.Original].Equals(this.Row["CopaySpecialist", DataRowVersion.Current])
				|| !this.Row["CopayOther", DataRowVersion.Original].Equals(this.Row["CopayOther", DataRowVersion.Current]))) {
				// All three copay pairs are logged even if only one changed; for example, a
				// primary copay edited from 20 to 25 appears as "Primary From $20.00 To $25.00"
				// under a US culture, and the unchanged ones repeat their value.
				log.Add(string.Format("Insurance Plan Copays: Primary From {0} To {1}, Specialist From {2} To {3}, Other From {4} To {5}",
					formatCopay(this.Row["CopayPrimary", DataRowVersion.Original]), formatCopay(this.Row["CopayPrimary", DataRowVersion.Current]),
					formatCopay(this.Row["CopaySpecialist", DataRowVersion.Original]), formatCopay(this.Row["CopaySpecialist", DataRowVersion.Current]),
					formatCopay(this.Row["CopayOther", DataRowVersion.Original]), formatCopay(this.Row["CopayOther", DataRowVersion.Current])), default(WorkflowLogStepTagEnum));
				return true;
			}
			// Unchanged, deleted and detached rows, and modified rows whose plan and copays are
			// equal, report no financial impact.
			return false;
		}

		/// <summary>
		/// A non-null value is cast straight to decimal, so the copay columns must hold decimals;
		/// null columns print as N/A.
		/// </summary>
		private string formatCopay(object dbObject) {
			if (dbObject == DBNull.Value)
				return "N/A";
			else
				return ((decimal)dbObject).ToString("C");
		}

		/// <summary>
		/// Returns "payer/plan"; when there is no original plan both parts are empty and the result
		/// is "/".
		/// </summary>
		internal string GetOriginalInsurancePayerPlanName(Neo.Core.ObjectContext objectContext) {
			string insurancePayerName = string.Empty;
			string insurancePlanName = GetOriginalInsurancePlanName(objectContext, out insurancePayerName);
			return string.Format("{0}/{1}", insurancePayerName, insurancePlanName);
		}

		///<summary>
		/// Returns original Insurance Plan Name
		///</summary>
		internal string GetOriginalInsurancePlanName(Neo.Core.ObjectContext objectContext, out string insurancePayerName) {
			// The out value is set first so that it is defined on the early return.
			insurancePayerName = string.Empty;
			// Reading the Original version requires the row to have one, which callers ensure by
			// checking the row state first.
			if(this.Row["InsurancePlanUid", DataRowVersion.Original] == null || this.Row["InsurancePlanUid", DataRowVersion.Original] == DBNull.Value) return string.Empty;
			// The old plan is fetched by its original uid through the supplied context, which is
			// parsed from the stored value's string form.
			InsurancePlan insurancePlanOld = new InsurancePlanFactory(objectContext).FindObject(new Guid(this.Row["InsurancePlanUid", DataRowVersion.Original].ToString()));
			insurancePayerName = insurancePlanOld.InsuranceCarrier.Corporation.Name;
			return insurancePlanOld.Name;
		}

		/// <summary>
		/// Picks the copay column by CopayColumnTypeID: a null care type or 0 gives primary, 1
		/// gives specialist and anything above 1 gives other. A negative id, or a null chosen
		/// column, returns null without falling back to another column.
		/// </summary>
		public decimal? GetInsuranceCopay(ListProviderCareType providerCareType) {
			if (providerCareType == null || providerCareType.CopayColumnTypeID == 0) {
				if (!IsDBNullValue("CopayPrimary")) return CopayPrimary;
			} else if (providerCareType.CopayColumnTypeID == 1) {
				if (!IsDBNullValue("CopaySpecialist")) return CopaySpecialist;
			} else if (providerCareType.CopayColumnTypeID > 1) {
				if (!IsDBNullValue("CopayOther")) return CopayOther;
			}
			return null;
		}

		/// <summary>
		/// The match is exact and case-sensitive; any other text, or a null chosen column, returns
		/// null.
		/// </summary>
		public decimal? GetInsuranceCopay(string copayType) {
			if (copayType == "Primary") {
				if (!IsDBNullValue("CopayPrimary")) return CopayPrimary;
			} else if (copayType == "Specialist") {
				if (!IsDBNullValue("CopaySpecialist")) return CopaySpecialist;
			} else if (copayType == "Other") {
				if (!IsDBNullValue("CopayOther")) return CopayOther;
			}
			return null;
		}

		/// <summary>
		/// The person's name wins when PersonUid is set, then the corporation's name, otherwise an
		/// empty string.
		/// </summary>
		public string Name => IsDBNullValue("PersonUid") ? IsDBNullValue("CorporationUid") ? "" : this.Corporation.Name : this.Person.Name;

		public string InsurancePlanName => IsDBNullValue("InsurancePlanUid") ? string.Empty : InsurancePlan.Name;

		#region IEligibility Properties
		/// <summary>
		/// The IEligibility members are thin aliases over the Eligibility* columns, which lets the
		/// static helpers below treat this row like any other eligibility holder.
		/// </summary>
		public DateTime RequestDateTime {
			get { return EligibilityVerificationDateTime; }
			set { EligibilityVerificationDateTime = value; }
		}

		public string ResponseXML {
			get { return EligibilityResponseXML; }
			set { EligibilityResponseXML = value; }
		}

		public string ResponseHTML {
			get { return EligibilityResponseHTML; }
			set { EligibilityResponseHTML = value; }
		}

		public string TransmissionStatus {
			get { return EligibilityTransmissionStatus; }
			set { EligibilityTransmissionStatus = value; }
		}
		#endregion

		/// <summary>
		/// The view is fetched again on every read.
		/// </summary>
		public ViewPersonCorporation ViewPersonCorporation => ViewPersonCorporation.Get(this);

		/// <summary>
		/// Complete requires the base check, a person or a corporation, and a linked insurance
		/// plan.
		/// </summary>
		public override bool IsComplete => base.IsComplete && (this.Corporation != null || this.Person != null) && this.InsurancePlan != null;

		#region IEligibility Methods
		/// <summary>
		/// Resets every eligibility result, including the three copays, and stamps RequestDateTime
		/// with local now. The plan and the owner links are left alone.
		/// </summary>
		public void ClearEligibility() {
			this.EligibilityStatusUid = Guid.Empty;
			this.InNetworkCoinsuranceNull = null;
			this.InNetworkDeductibleNull = null;
			this.InNetworkMetNull = null;
			this.InNetworkRemainingNull = null;
			this.OutNetworkCoinsuranceNull = null;
			this.OutNetworkDeductibleNull = null;
			this.OutNetworkMetNull = null;
			this.OutNetworkRemainingNull = null;
			this.CopayPrimaryNull = null;
			this.CopaySpecialistNull = null;
			this.CopayOtherNull = null;
			this.EligibilityEffectiveDate = Neo.Core.NeoDate.Null;
			this.EligibilityExpirationDate = Neo.Core.NeoDate.Null;
			this.EligibilityNotes = null;
			this.ElectronicRequest = false;
			this.RequestDateTime = DateTime.Now;
			this.TransmissionStatus = null;
			this.ResponseXML = null;
			this.ResponseHTML = null;
		}
		#endregion

		#region Compute Methods
		/// <summary>
		/// For each network with a deductible, the remaining amount is derived from the met amount,
		/// or the met amount from the remaining amount when met is null. For example, a deductible
		/// of 1000 with 250 met gives 750 remaining. When both are set, met wins and remaining is
		/// overwritten; when neither is set, nothing changes apart from logging.
		/// </summary>
		public static void ComputeDeductibleRemaining(IEligibility e, WorkflowLog workflowLog = null) {
			var log = WorkflowLog.Create("PersonInsurancePlan.ComputeDeductibleRemaining", workflowLog);
			if(e.InNetworkDeductibleNull.HasValue) {
				log.Add(string.Format("e.InNetworkDeductibleNull.HasValue: {0}", e.InNetworkDeductibleNull.HasValue), true);
				if(e.InNetworkMetNull.HasValue) e.InNetworkRemaining = e.InNetworkDeductible - e.InNetworkMet;
				else if(e.InNetworkRemainingNull.HasValue) e.InNetworkMet = e.InNetworkDeductible - e.InNetworkRemaining;
				log.Add(string.Format("e.InNetworkRemaining: {0}", e.InNetworkRemaining), true);
				log.Add(string.Format("e.InNetworkMet: {0}", e.InNetworkMet), true);
			}
			if(e.OutNetworkDeductibleNull.HasValue) {
				log.Add(string.Format("e.OutNetworkDeductibleNull.HasValue: {0}", e.OutNetworkDeductibleNull.HasValue), true);
				if(e.OutNetworkMetNull.HasValue) e.OutNetworkRemaining = e.OutNetworkDeductible - e.OutNetworkMet;
				else if(e.OutNetworkRemainingNull.HasValue) e.OutNetworkMet = e.OutNetworkDeductible - e.OutNetworkRemaining;
				log.Add(string.Format("e.OutNetworkRemaining: {0}", e.OutNetworkRemaining), true);
				log.Add(string.Format("e.OutNetworkMet: {0}", e.OutNetworkMet), true);
			}
		}

		/// <summary>
		/// With copyNullValues false, a null or empty source value leaves the destination's value
		/// in place, so a partial response cannot erase earlier data; with true the destination
		/// becomes an exact copy.
		/// </summary>
		public static void CopyEligibilityRequest(IEligibility dst, IEligibility src, bool copyNullValues) {
			// Immediate column copies optionally copying nulls. A false value for copyNullValues will preserve existing information if already populated.
			if(copyNullValues || src.EligibilityStatusUid != Guid.Empty) dst.EligibilityStatusUid = src.EligibilityStatusUid;
			if(copyNullValues || src.InNetworkCoinsuranceNull.HasValue) dst.InNetworkCoinsuranceNull = src.InNetworkCoinsuranceNull;
			if(copyNullValues || src.InNetworkDeductibleNull.HasValue) dst.InNetworkDeductibleNull = src.InNetworkDeductibleNull;
			if(copyNullValues || src.InNetworkMetNull.HasValue) dst.InNetworkMetNull = src.InNetworkMetNull;
			if(copyNullValues || src.InNetworkRemainingNull.HasValue) dst.InNetworkRemainingNull = src.InNetworkRemainingNull;
			if(copyNullValues || src.OutNetworkCoinsuranceNull.HasValue) dst.OutNetworkCoinsuranceNull = src.OutNetworkCoinsuranceNull;
			if(copyNullValues || src.OutNetworkDeductibleNull.HasValue) dst.OutNetworkDeductibleNull = src.OutNetworkDeductibleNull;
			if(copyNullValues || src.OutNetworkMetNull.HasValue) dst.OutNetworkMetNull = src.OutNetworkMetNull;
			if(copyNullValues || src.OutNetworkRemainingNull.HasValue) dst.OutNetworkRemainingNull = src.OutNetworkRemainingNull;
			if(copyNullValues || src.CopayPrimaryNull.HasValue) dst.CopayPrimaryNull = src.CopayPrimaryNull;
			if(copyNullValues || src.CopaySpecialistNull.HasValue) dst.CopaySpecialistNull = src.CopaySpecialistNull;
			if(copyNullValues || src.CopayOtherNull.HasValue) dst.CopayOtherNull = src.CopayOtherNull;
			if(copyNullValues || src.EligibilityEffectiveDate.HasValue) dst.EligibilityEffectiveDate = src.EligibilityEffectiveDate;
			if(copyNullValues || src.EligibilityExpirationDate.HasValue) dst.EligibilityExpirationDate = src.EligibilityExpirationDate;
			if(copyNullValues || !string.IsNullOrEmpty(src.EligibilityNotes)) dst.EligibilityNotes = src.EligibilityNotes;

			// The request metadata is always copied, whatever copyNullValues says.
			dst.ElectronicRequest = src.ElectronicRequest;
			dst.RequestDateTime = src.RequestDateTime;
			dst.TransmissionStatus = src.TransmissionStatus;

			// An EligibilityRequest that carries an error stores the escaped error text as an
			// error element instead of its response, clears the HTML and stops before the normal
			// response copy.
			EligibilityRequest eligibilityRequest = src as EligibilityRequest;
			// We should never get this case, but just in case...
			if(eligibilityRequest != null && !String.IsNullOrEmpty(eligibilityRequest.Error)) {
				dst.ResponseXML = String.Format("<error>{0}</error>", cyviRix.Framework.Xml.XmlLib.Escape(eligibilityRequest.Error));
				dst.ResponseHTML = null;
				return;
			}
			
			// Reached only without a request error; the XML and HTML responses are copied even
			// when null.
			dst.ResponseXML = src.ResponseXML;
			dst.ResponseHTML = src.ResponseHTML;
		}
		#endregion
	}
}
