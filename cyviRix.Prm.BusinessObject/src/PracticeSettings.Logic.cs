/*
 * Holds practice-wide settings: accounting period and fiscal year end dates, statement and tax
 * options, error routing groups and the patient portal message routing XML. New rows get defaults
 * in the constructor, and GetPracticeSettings returns the first record in the context.
 * CloseFiscalMonth advances the period end a month at a time and keeps it within the fiscal year.
 * The close-thru date can only move forward, up to a bound taken from FinancialCenter. The routing
 * XML is checked by its RouteBy attribute and parsed into sorted
 * PatientPortalMessageConfigurationDto items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime;
using System.Xml.Linq;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using Neo.Core;
using System.Windows.Forms;
using System.Linq;

namespace cyviRix.Prm.BusinessObject {
	public class PracticeSettings : PracticeSettingsBase {
		#region Constructor and static methods
		
		/// <summary>
		/// Initializes the PracticeSettings object's persistent
		/// variable (row) and the ObjectContext property, and initializes the PracticeSettings object
		/// in its initial/Created state.
		/// </summary>
		public PracticeSettings(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Only newly created rows are seeded; each self-assignment writes what the getter
			// currently returns into the row, so those columns are stored explicitly.
			if(this.IsCreated) {
				this.Name = "";
				this.InTimeZoneAdj = this.InTimeZoneAdj;
				this.ObserveDaylightSavings = this.ObserveDaylightSavings;
				this.StatementOnNewActivity = this.StatementOnNewActivity;
				this.StatementCycle = this.StatementCycle;
				this.StatementDunningOn = this.StatementDunningOn;
				this.NewPatientReleaseDefault = this.NewPatientReleaseDefault;
				this.PatientReleaseOnEveryVisit = this.PatientReleaseOnEveryVisit;
				this.FullPaymentRequired = this.FullPaymentRequired;
				// Seeds the period end as the last day of the current month and the fiscal year
				// end as December 31 of the current year.
				this.CurrentPeriodEnd = GetLastDayOMonth(DateTime.Today);
				this.FiscalYearEnd = GetLastDayOMonth(new DateTime(DateTime.Today.Year, 12, 1));
				// These setters run after the dates above; when either flag reads true, its setter
				// recomputes the same month-end or year-end date.
				this.CurrentPeriodEndOfMonth = this.CurrentPeriodEndOfMonth;
				this.FiscalYearEndOfYear = this.FiscalYearEndOfYear;
				this.StatementMinimumAmount = this.StatementMinimumAmount;
				// Both error routes default to the Everyone group; the getters below also fall
				// back to it for null columns.
				this.RouteClaimErorrMessageToUserGroupUid = SystemGuid.Everyone;
				this.RouteRxMessageSendErrorToUserGroupUid = SystemGuid.Everyone;
			}
		}

		/// <summary>
		/// Tries the context's loaded objects first and then fetches through "GetPracticeSettings";
		/// only the first record is used, and none at all either throws or returns null, depending
		/// on throwException.
		/// </summary>
		public static PracticeSettings GetPracticeSettings(ObjectContext aContext, bool throwException = true) {
			var practiceSettings = new PracticeSettingsFactory(aContext).FindAllObjects();
			if(practiceSettings.Count == 0) {
				// not sure why we have a problem with initial cache load, but on-demand load resolves the issue.
				practiceSettings = new PracticeSettingsFactory(aContext).FetchEntityList("GetPracticeSettings");
			}
			if(practiceSettings.Count == 0) {
				if(throwException) throw new ApplicationException("No PracticeSettings found.");
				else return null;
			}
			return practiceSettings[0];
		}
		#endregion

		#region Business methods

		// Navigate the XML patient portal message routing configuration persisted by the super admin UI.
		//     <PatientPortalMessageRouting RouteBy="ServiceSite">
		//      <MessageRoute MessageRoutingUid="25fe65f7-3732-4b89-9a8c-285c7b5a37e1" MessageRoutingName="Home Care Support" MessageSubTypeUid="561004ad-f0ab-407e-905b-ce1006e8cba8" MessageSubTypeName="Unknown (System)" ProviderUid="f082b03a-fc3e-4d0d-9e92-5bcf5eb096fc" ProviderName="Sample Provider" ServiceSiteUid="6be94f50-7a9b-4c05-a935-44a22c0ea6fb" ServiceSiteName="Service Site A" SystemMessage="true" Enabled="true" />
		//    </PatientPortalMessageRouting>
		public string GetPatientPortalMessageRoutingXml() {
			// Returns the stored XML only when it is non-empty and its RouteBy value is
			// recognized, otherwise an empty string; malformed XML makes XDocument.Parse throw.
			if(string.IsNullOrEmpty(this.PatientPortalMessageRouting)) {
				return string.Empty;
			} else {
				if(!this.IsValidPatientPortalMessageRoutingXml()) {
					return string.Empty;
				} else {
					return this.PatientPortalMessageRouting;
				}
			}
		}

		/// <summary>
		/// RouteBy on the PatientPortalMessageRouting element must equal ServiceSite or Provider,
		/// ignoring case; a missing, empty or other value is invalid.
		/// </summary>
		private bool IsValidPatientPortalMessageRoutingXml() {
			var xDocument = XDocument.Parse(this.PatientPortalMessageRouting);
			string routeBy = XUtil.GetElementAttributeValue(xDocument, "PatientPortalMessageRouting", "RouteBy");

			if(string.IsNullOrEmpty(routeBy)) {
				return false;
			} else if(string.Equals(routeBy, "ServiceSite", StringComparison.OrdinalIgnoreCase)){
				return true;
			} else if(string.Equals(routeBy, "Provider", StringComparison.OrdinalIgnoreCase)) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Unlike the XML getter, this does not check RouteBy. Every MessageRoute needs all ten
		/// attributes, with Guid-formatted uids and boolean flags, or the parse throws. The result
		/// is a list sorted by subtype name, then service site name, then provider name.
		/// </summary>
		public IEnumerable<PatientPortalMessageConfigurationDto> GetPatientPortalMessageRouting() {
			if(string.IsNullOrEmpty(this.PatientPortalMessageRouting)) {
				return Enumerable.Empty<PatientPortalMessageConfigurationDto>();
			} else {
				var xDocument = XDocument.Parse(this.PatientPortalMessageRouting);

				return xDocument.Descendants("MessageRoute").Select(e => new PatientPortalMessageConfigurationDto() {
					MessageSubTypeId = new Guid(e.Attribute("MessageSubTypeUid").Value),
					MessageSubTypeName = e.Attribute("MessageSubTypeName").Value,
					ServiceSiteId = new Guid(e.Attribute("ServiceSiteUid").Value),
					ServiceSiteName = e.Attribute("ServiceSiteName").Value,
					ProviderId = new Guid(e.Attribute("ProviderUid").Value),
					ProviderName = e.Attribute("ProviderName").Value,
					MessageRoutingId = new Guid(e.Attribute("MessageRoutingUid").Value),
					MessageRoutingName = e.Attribute("MessageRoutingName").Value,
					SystemMessage = Convert.ToBoolean(e.Attribute("SystemMessage").Value),
					Enabled = Convert.ToBoolean(e.Attribute("Enabled").Value)
				}).OrderBy(e => e.MessageSubTypeName).ThenBy(e => e.ServiceSiteName).ThenBy(e => e.ProviderName).ToList();
			}
		}

		#endregion

        // Gets current period end, or today if the period end is unset or later than today.
        public NeoDate GLDate {
            // A period end later than today, or an unset one, gives today, so the GL date is never
            // in the future.
            get {
                if(this.CurrentPeriodEnd.HasValue && this.CurrentPeriodEnd <= NeoDate.Today)
                    return this.CurrentPeriodEnd;
                else
                    return NeoDate.Today;
            }
        }
		
		public override NeoDate SystemFinancialsCloseThruDate {
			get {
				return base.SystemFinancialsCloseThruDate;
			}
			set {
				// The posting bound is computed before the comparison, and setting the current
				// value is a no-op. A new value must not be earlier than the current date and must
				// not be later than the earliest valid posting date; any other value throws and
				// leaves the date unchanged.
				FinancialCenter.EarliestValidPostingDate(Context, out NeoDate earliestValidPostingDate, out NeoDate latestClosedWeek);
				if(value == this.SystemFinancialsCloseThruDate) return;
				if(value.CompareTo(this.SystemFinancialsCloseThruDate) >= 0 && value.CompareTo(earliestValidPostingDate) <= 0) 
					base.SystemFinancialsCloseThruDate = value;
				else
					throw new System.ApplicationException("SystemFinancialsCloseThruDate must be bounded by current setting and oldest Financial Center close date.");
			}
		}

        /// <summary>
        /// GLDate has no column behind it, so it is answered here before falling back to the base
        /// lookup.
        /// </summary>
        public override object GetProperty(string propName) {
            if(propName == "GLDate")
                return this.GLDate;
            else
                return base.GetProperty(propName);
        }
        public override void SetProperty(string propName, object propValue) {
            base.SetProperty(propName, propValue);
        }

		/// <summary>
		/// The fiscal year end is first moved forward by whole years until it is later than the
		/// current period end.
		/// </summary>
		public void CloseFiscalMonth() {
			while(DateTime.Compare((DateTime)this.CurrentPeriodEnd, (DateTime)this.FiscalYearEnd) >= 0)
				this.FiscalYearEnd = this.FiscalYearEnd.AddYears(1);
			// In month-end mode, adding a day, then a month, then subtracting a day keeps the date
			// at month end. For example, a period ending on the 28th of a 28-day February moves to
			// March 31, where plain AddMonths(1) would stop at March 28.
			if(this.CurrentPeriodEndOfMonth) {
                this.CurrentPeriodEnd = this.CurrentPeriodEnd.AddDays(1).AddMonths(1).AddDays(-1);
		    } else
				this.CurrentPeriodEnd = this.CurrentPeriodEnd.AddMonths(1);
			// A period end that passes the fiscal year end is clamped to it, so the last period of
			// a year ends exactly on that date.
			if(DateTime.Compare((DateTime)this.CurrentPeriodEnd, (DateTime)this.FiscalYearEnd) > 0)
				this.CurrentPeriodEnd = this.FiscalYearEnd;
		}
        public Taxability Taxability {
            get {
                // With CalculateTax off, no tax is calculated whatever the option says; options 0,
                // 1 and 2 map to their kinds, and any other value falls back to NotTaxable.
                if(!this.CalculateTax) return Taxability.DoNotCalculateTax;
                else if(this.TaxableOption == 0) return Taxability.NotTaxable;
                else if(this.TaxableOption == 1) return Taxability.SalesTaxable;
                else if(this.TaxableOption == 2) return Taxability.HealthcareTaxable;
                return Taxability.NotTaxable;
            }
        }

		/// <summary>
		/// Steps forward a day at a time until the month changes, then steps back one day, and
		/// drops the time of day.
		/// </summary>
		DateTime GetLastDayOMonth(DateTime date) {
			DateTime tmpDT = date;
			while(date.Month == tmpDT.Month)
				tmpDT = tmpDT.AddDays(1);
			return tmpDT.AddDays(-1).Date;		// add one, subtract one to get to last day of month
		}

		/// <summary>
		/// Only the name is checked, so a new row, whose name is seeded as "", stays incomplete
		/// until it is named.
		/// </summary>
		public override bool IsComplete {
			get {
                return this.Name != "" && this.Name != null;
			}
		}
		public override bool CurrentPeriodEndOfMonth {
			get {
				return base.CurrentPeriodEndOfMonth;
			}
			// Turning the flag on resets the period end to the end of the current month before the
			// flag is stored; turning it off leaves the date as it is.
			set {
				if(value)
					this.CurrentPeriodEnd = GetLastDayOMonth(DateTime.Today);
				base.CurrentPeriodEndOfMonth = value;
			}
		}
		public override bool FiscalYearEndOfYear {
			get {
				return base.FiscalYearEndOfYear;
			}
			// Turning the flag on resets the fiscal year end to December 31 of the current year;
			// turning it off keeps the stored date.
			set {
				if(value)
					this.FiscalYearEnd = GetLastDayOMonth(new DateTime(DateTime.Today.Year, 12, 1));
				base.FiscalYearEndOfYear = value;
			}
		}

		public override Guid RouteClaimErorrMessageToUserGroupUid {
			get {
				// A null column reads as the Everyone group, which matches the constructor's
				// default.
				return IsDBNullValue("RouteClaimErorrMessageToUserGroupUid") ? SystemGuid.Everyone : base.RouteClaimErorrMessageToUserGroupUid;
			}
			set {
				base.RouteClaimErorrMessageToUserGroupUid = value;
			}
		}
		public override Guid RouteRxMessageSendErrorToUserGroupUid { 
			get {
				return IsDBNullValue("RouteRxMessageSendErrorToUserGroupUid") ? SystemGuid.Everyone : base.RouteRxMessageSendErrorToUserGroupUid;
			}
			set {
				base.RouteRxMessageSendErrorToUserGroupUid = value;
			}
		}
		public override bool StatementsByFinancialCenter {
			get {
				// A null column reads as false, so existing rows without a value keep statements
				// off the per-financial-center path.
				return !IsDBNullValue("StatementsByFinancialCenter") && base.StatementsByFinancialCenter;
			}
			set {
				base.StatementsByFinancialCenter = value;
			}
		}
    }
}
