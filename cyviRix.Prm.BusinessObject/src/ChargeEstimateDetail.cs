/*
 * Holds one charge estimate's copay, coinsurance and maximum charge, which are fixed once the
 * constructor has set them, along with a copay-and-coinsurance source that can still be changed
 * afterwards.
 */
namespace cyviRix.Prm.BusinessObject
{
    internal class ChargeEstimateDetail
    {
        private readonly decimal _copay;
        private readonly decimal _coinsurance;
        private readonly decimal _maximumCharge;
        /// <summary>
        /// This is the only field that is not readonly, so callers can replace the source through
        /// the property after construction while the three amounts stay as constructed.
        /// </summary>
        private CopayAndCoinsuranceSource _copayAndCoinsuranceSource;

        public ChargeEstimateDetail(decimal copay, decimal coinsurance, decimal maximumCharge, CopayAndCoinsuranceSource copayAndCoinsuranceSource)
        {
            _copay = copay;
            _coinsurance = coinsurance;
            _maximumCharge = maximumCharge;
            _copayAndCoinsuranceSource = copayAndCoinsuranceSource;
        }

        public decimal Copay { get { return _copay; } }
        public decimal Coinsurance { get { return _coinsurance; } }
        public decimal MaximumCharge { get { return _maximumCharge; } }

        public CopayAndCoinsuranceSource CopayAndCoinsuranceSource
        {
            get { return _copayAndCoinsuranceSource; }
            set { _copayAndCoinsuranceSource = value; }
        }
    }
}
