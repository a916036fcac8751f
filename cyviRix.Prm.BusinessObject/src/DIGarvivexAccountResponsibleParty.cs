/*
 * Delegates every read and write to the wrapped object, which holds all the state, and derives
 * yearly and per-pay-period amounts from its monthly income.
 */
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Wraps another IGarvivexAccountResponsibleParty and forwards income and pay frequency to it,
    /// adding annual and per-period income figures.
    /// </summary>
    public class DIGarvivexAccountResponsibleParty: IGarvivexAccountResponsibleParty {
        private IGarvivexAccountResponsibleParty _garvivexAccountResponsibleParty;

        public DIGarvivexAccountResponsibleParty(IGarvivexAccountResponsibleParty chcarp) {
            _garvivexAccountResponsibleParty = chcarp;
        }

        public decimal annualIncome {
            // Yearly income is twelve months: 1000 monthly gives 12000.
            get { return _garvivexAccountResponsibleParty.MonthlyIncome * 12; }
        }

        public decimal MonthlyIncome {
            get => _garvivexAccountResponsibleParty.MonthlyIncome;
            set => _garvivexAccountResponsibleParty.MonthlyIncome = value;
        }

        public GarvivexAccountResponsibleParty.PayPeriodType PayPeriodType {
            // Reading .Value requires a pay frequency; when PayFrequencyNull is null this throws
            // InvalidOperationException.
            get => (GarvivexAccountResponsibleParty.PayPeriodType)_garvivexAccountResponsibleParty.PayFrequencyNull.Value;
            set => _garvivexAccountResponsibleParty.PayFrequencyNull = (short)value;
        }

        public short? PayFrequencyNull {
            get { return _garvivexAccountResponsibleParty.PayFrequencyNull; }
            set { _garvivexAccountResponsibleParty.PayFrequencyNull = value; }
        }

        public decimal payPeriodIncome {
            get {
                switch (_garvivexAccountResponsibleParty.PayFrequencyNull) {
                    case (int)GarvivexAccountResponsibleParty.PayPeriodType.Weekly:
                        // Divides the yearly figure by the number of pay periods: 1300 monthly is
                        // 15600 a year, or 300 weekly.
                        return (MonthlyIncome*12)/52;
                    case (int)GarvivexAccountResponsibleParty.PayPeriodType.EveryTwoWeeks:
                        // The same 15600 a year over 26 periods gives 600.
                        return (MonthlyIncome*12) / 26;
                    case (int)GarvivexAccountResponsibleParty.PayPeriodType.TwiceAMonth:
                        // The same 15600 a year over 24 periods gives 650.
                        return (MonthlyIncome*12) / 24;
                    case (int)GarvivexAccountResponsibleParty.PayPeriodType.Monthly:
                        // This branch returns the monthly income as it is, so
                        // 1200 monthly gives 1200.
                        return (MonthlyIncome);
                    // A null or unlisted frequency falls back to the monthly amount.
                    default:
                        return MonthlyIncome;
                }
            }
        }
    }
}
