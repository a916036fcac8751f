using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindProviderEPCS : ControlFindGeneric
    {
        /// <summary>
        /// Construct a new instance of ControlFindProviderEPCS
        /// </summary>
        public ControlFindProviderEPCS()
            : base()
        {
            // Adds First Name and DEA boxes beside the inherited name box, now labelled Last Name;
            // the hidden and user-defined checks are disabled.
            InitializeComponent();
        }

        /// <summary>
        /// Construct a new instance of ControlFindProviderEPCS
        /// </summary>
        /// <remarks>
        /// If you know what data access type this control
        /// needs to deal with, use this constructor.
        /// </remarks>
        public ControlFindProviderEPCS(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
    }
}
