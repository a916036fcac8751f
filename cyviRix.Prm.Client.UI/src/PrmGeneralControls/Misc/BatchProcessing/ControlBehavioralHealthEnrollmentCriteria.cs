/*
 * Sets up a search-criteria panel for behavioral health enrollment batches. The designer part
 * stacks three top-docked groups: patient name range with insurance lookups, a search date span,
 * and EOC status. The constructor adds one context entry to the provider lookup. Two handlers keep
 * text boxes to digits, one at each keystroke and one after each change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using System.Text;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.BatchProcessing
{
    /// <summary>
    /// The primary purpose of this control is to provide the attributes of a 
    /// patient to process a behavioral healthcare care element.
    /// </summary>
    public partial class ControlBehavioralHealthEnrollmentCriteria : PrmDOUserControl
    {
        #region Constructor

        /// <summary>
        /// Basic constructor of the Behavioral Health Enrollment Criteria User Control
        /// </summary>
        public ControlBehavioralHealthEnrollmentCriteria()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because findProvider is only created there.
            findProvider.ControlContext.Add("IsActiveUser", false, true, false);
        }

        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
        }

        #endregion

        #region Event Handlers

        private void IntegerFilter_KeyPressEventHandler(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace still pass so the field stays editable; '7' is
            // accepted, 'a' is swallowed.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void IntegerFilter_TextBoxChangedEventHandler(object sender, EventArgs e)
        {
            PrmTextBox ctrl = sender as PrmTextBox;

            if (ctrl != null)
            {
                // Rebuilds the text from scratch, which also catches pasted text that never went
                // through the key filter; "12a3" becomes "123".
                StringBuilder sb = new StringBuilder(ctrl.Text.Length);
                String strText = ctrl.Text;

                for (int i = 0; i < strText.Length; i += 1)
                {
                    Char c = strText[i];
                    if (Char.IsDigit(c)) sb.Append(c);
                }

                ctrl.Text = sb.ToString();
            }
        }
        #endregion

        private void prmGroupBox2_Enter(object sender, EventArgs e)
        {

        }
    }
}
