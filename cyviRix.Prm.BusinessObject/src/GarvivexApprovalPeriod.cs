/*
 * Adds date and billing type display strings to an approval period, reachable both as properties
 * and by name through GetProperty. ModifiedByUI raises the user-modified flag only while the
 * approval setting recalculates its periods, so that pass can keep an expiration date the user
 * entered on this period.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class GarvivexApprovalPeriod : GarvivexApprovalPeriodBase {
        /// <summary>
        /// True only during ModifiedByUI; read through IsUserModified.
        /// </summary>
        private bool _userModified = false;

        protected internal GarvivexApprovalPeriod(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        }

        public override object GetProperty(string propName) {
            #region get additional properties
            // Names are matched exactly; any other name goes to the base lookup.
            if (propName == "EffectiveDateDisplay")
                return EffectiveDateDisplay;
            if (propName == "ExpirationDateDisplay")
                return ExpirationDateDisplay;
            if (propName == "BillingTypeDisplay")
                return BillingTypeDisplay;
            #endregion

            return base.GetProperty(propName);
        }

        public bool IsUserModified {
            get { return _userModified; }
        }

        public string EffectiveDateDisplay {
            get {
                NeoDate dt = this.EffectiveDate;
                // A missing effective date shows as "Past", otherwise the short date form.
                if (dt == (NeoDate)(DateTime?)null)
                    return "Past";
                else
                    return dt.ToShortDateString();
            }
        }

        public string ExpirationDateDisplay {
            get {
                NeoDate dt = this.ExpirationDate;
                // A missing expiration date shows as "None".
                if (dt == (NeoDate)(DateTime?)null)
                    return "None";
                else
                    return dt.ToShortDateString();
            }
        }

        /// <summary>
        /// Display string for the GarvivexBillingType enum
        /// </summary>
        public string BillingTypeDisplay {
            get {
                switch (this.BillingTypeNull) {
                    // A null billing type is shown as "FQHC"; unlisted values show "PPS".
                    case null:
                    case (int)GarvivexBillingTypeEnum.Fqhc:
                        return "FQHC";
                    case (int)GarvivexBillingTypeEnum.Pps:
                        return "PPS";
                    case (int)GarvivexBillingTypeEnum.RhcDetail:
                        return "RHC Detail";
                    case (int)GarvivexBillingTypeEnum.Rhc:
                        return "RHC";
                    default:
                        return "PPS";
                }
            }
        }

        public void ModifiedByUI() {
            // The flag is set before the recalculation and cleared after it, since the periods are
            // checked for it during that pass.
            _userModified = true;
            ApprovalSetting.ProcessApprovalPeriods();
            _userModified = false;
        }
    }
}
