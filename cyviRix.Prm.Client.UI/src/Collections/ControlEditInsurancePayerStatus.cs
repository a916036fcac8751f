/*
 * Edit control whose constructor lays out ID and Name text boxes and an Inactive check box through
 * InitializeComponent.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class ControlEditInsurancePayerStatus : PrmDOFormEditControl
    {
        public ControlEditInsurancePayerStatus() : base()
        {
            InitializeComponent();
        }

        #region Override

        /// <summary>
        /// Both overrides return null, so neither designer text box nor the check box is handed to
        /// the base class.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        #endregion
    }
}
