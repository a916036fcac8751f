/*
 * Carries one estimate outcome from ChargeEstimateHelper: the copay, the coinsurance amount, the
 * charge ceiling the coinsurance was figured against, and a tag naming the rule that produced
 * them. The three amounts are fixed at construction, and only the source tag can change later.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates
{
    internal class ChargeEstimateDetail : IChargeEstimateDetail
    {
        private readonly decimal _copay;
        private readonly decimal _coinsurance;
        private readonly decimal _maximumCharge;
        /// <summary>
        /// Left writable because the out-of-network path in ChargeEstimateHelper retags a detail
        /// after building it.
        /// </summary>
        private CopayAndCoinsuranceSource _copayAndCoinsuranceSource;

        public ChargeEstimateDetail(decimal copay, decimal coinsurance, decimal maximumCharge, CopayAndCoinsuranceSource copayAndCoinsuranceSource)
        {
            _copay = copay;
            _coinsurance = coinsurance;
            _maximumCharge = maximumCharge;
            _copayAndCoinsuranceSource = copayAndCoinsuranceSource;
        }

        public decimal Copay
        {
            get
            {
                return _copay;
            }
        }

        public decimal Coinsurance
        {
            get
            {
                return _coinsurance;
            }
        }

        /// <summary>
        /// Holds either the procedure's total charge or its total allowed amount, depending on
        /// which path in ChargeEstimateHelper built the detail.
        /// </summary>
        public decimal MaximumCharge
        {
            get
            {
                return _maximumCharge;
            }
        }

        public CopayAndCoinsuranceSource CopayAndCoinsuranceSource
        {
            get
            {
                return _copayAndCoinsuranceSource;
            }
            set
            {
                _copayAndCoinsuranceSource = value;
            }
        }
    }
}
