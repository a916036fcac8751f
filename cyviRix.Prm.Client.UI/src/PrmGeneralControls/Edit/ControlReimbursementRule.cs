/*
 * Edits a ListReimbursementRule: bound fields sit in a top panel, and a spread below lists its
 * trigger rows using ControlReimbursementRuleTrigger. LoadData binds the spread to the rule's
 * trigger list after base loading. Any child edit marks the control modified and enables the
 * form's accept button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Control supports the ReimbursementRule BO on ListReimbursementRule
    /// </summary>
    public partial class ControlReimbursementRule : PrmDOFormEditControl
    {
        public ControlReimbursementRule()
        {
            InitializeComponent();
        }

        #region Load Data
        public override void LoadData()
        {
            base.LoadData();
            // Reset after base loading, so the control starts out unmodified.
            this.Modified = false;

            //Load RULE info
            ListReimbursementRule lisRule = ( ListReimbursementRule )DataObject.GO;
            // DataObject.GO must be a ListReimbursementRule, or the cast above throws
            // InvalidCastException.
            this.rulePrmUserControlSpread.EntityObjectList = lisRule.ReimbursementRuleTriggerReimbursementRule;
        }
        #endregion

        #region Save Data
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        #region Events
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            // Throws if there is no form, no AcceptButton, or an AcceptButton that is not a
            // PrmButton.
            this.Modified = true;
            // This is needed in the edit form to handle cross-blade ModifiedChanged events
            ((PrmButton)this.FindForm().AcceptButton).Enabled = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// False starts OK disabled; OnChildModifiedChanged enables it on the first child edit.
        /// </summary>
        public override bool OKButtonInitEnabled
        {
            get { return false; }
        }
        public override PrmTextBox NameTextBox
        {
            get { return this.nameTextBox; }
        }
        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }
        public override FormBorderStyle FormBorderStyle
        {
            get { return FormBorderStyle.Sizable; }
        }
        #endregion
    }
}
