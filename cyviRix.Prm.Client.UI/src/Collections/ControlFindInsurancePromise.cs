using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

namespace cyviRix.Prm.Client.UI.Collections
{
    /// <summary>
    /// Find control for insurance promises.
    /// </summary>
    public partial class ControlFindInsurancePromise : ControlFindGeneric
    {
        /// <summary>
        /// Constructor for use in designer.
        /// </summary>
        public ControlFindInsurancePromise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the find control with the given database access.
        /// </summary>
        /// <param name="findDBAccess"></param>
        public ControlFindInsurancePromise(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            // The base receives the database access first, then InitializeComponent moves the
            // inherited fields and adds the payer, contact, date, superbill and amount filters.
            InitializeComponent();
        }
    }
}
