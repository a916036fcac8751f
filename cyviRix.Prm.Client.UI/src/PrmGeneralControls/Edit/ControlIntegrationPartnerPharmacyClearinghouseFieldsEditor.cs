using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Summary description for ControlIntegrationPartnerPharmacyClearinghouseFieldsEditor.
    /// </summary>
    public class ControlIntegrationPartnerPharmacyClearinghouseFieldsEditor : PrmDOUserControl, IIntegrationPartnerFieldsEditor, IIntegrationPartnerNotifications
    {
        #region Windows Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrmPanel prmPanel1;
        #endregion

        protected const string _WarningMsg_Caption = "eRx Service Integration Partner Setup";
        /// <summary>
        /// Set only through TestModeCheckBoxChecked; PerformWorkOnSave compares it against the
        /// clearinghouse, so it must reflect the check box before saving.
        /// </summary>
        protected bool _testMode;
        /// <summary>
        /// Recorded from the Inactive check box but not used by any check in this class.
        /// </summary>
        protected bool _inactive;
        private System.Guid _transmissionConfigurationUid = System.Guid.Empty;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlIntegrationPartnerPharmacyClearinghouseFieldsEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the XML from the "AdditionalOutboundXML" column.
        /// </summary>
        /// <param name="strData"></param>
        public override void LoadDataString(string strData)
        {
            prmPanel1.LoadDataString(strData);
        }

        /// <summary>
        /// Performs final validation, and does final data manipulation of the ListIntegrationPartner before it is sent back to the host application.
        /// </summary>
        /// <param name="integrationPartner"></param>
        /// <param name="bBypassRequiredCheck">True when the integration partner is disabled.</param>
        /// <returns>True to continue the save process, false to cancel the save process. Use this to cancel the save process if 
        /// final validation check has failed.</returns>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner integrationPartner, bool bBypassRequiredCheck)
        {
            // Clears the partner's extra XML on every save, whatever the panel holds or what
            // LoadDataString loaded, so nothing from this editor is persisted.
            integrationPartner.SetProperty("AdditionalOutboundXML", null);
            return true;
        }

        #region Windows InitializeComponent
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanel1 = new PrmPanel(this.components);
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.prmPanel1.AutoScroll = true;
            this.prmPanel1.ColumnName = "AdditionalOutboundXML";
            this.prmPanel1.ControlContextKey = "AdditionalOutboundXML";
            this.prmPanel1.Location = new System.Drawing.Point(3, 3);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(551, 302);
            this.prmPanel1.TabIndex = 7;
            // 
            // ControlIntegrationPartnerPharmacyClearinghouseFieldsEditor
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.prmPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlIntegrationPartnerPharmacyClearinghouseFieldsEditor";
            this.Size = new System.Drawing.Size(559, 324);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Called from the Integration Partner form immediately before saving. This is your opportunity to do some final validation in the event that
        /// something wasn't caught on the previous screens, or other user controls. Further, at this point, you can gather data from these controls
        /// and set it in the integrationparnter
        /// </summary>
        /// <param name="listIntegrationPartner"></param>
        public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
        {
            ListPharmacyClearinghouse listPharmacyClearinghouse;
            ListPharmacyClearinghouseFactory factory;
            factory = new ListPharmacyClearinghouseFactory(Context);
            // The clearinghouse is looked up by the partner's own Uid; when none is found, both
            // checks are skipped and the save goes ahead.
            listPharmacyClearinghouse = factory.FindObject(listIntegrationPartner.IntegrationPartnerUid);
            if (listPharmacyClearinghouse != null)
            {
                // A clearinghouse with no mailbox name counts as not set up, and the save is
                // blocked before the mode comparison runs.
                if (String.IsNullOrEmpty(listPharmacyClearinghouse.ClinicMailboxName))
                {
                    MessageBox.Show("Please set up Pharmacy Clearinghouse before continuing.", _WarningMsg_Caption, MessageBoxButtons.OK);
                    return false;
                }
                else
                    if (_testMode != listPharmacyClearinghouse.TestMode)
                    {
                        MessageBox.Show("Either the Integration Partner or the Pharmacy Clearinghouse is in test mode. You must put both items in the same mode (test or production) to continue.", _WarningMsg_Caption, MessageBoxButtons.OK);
                        return false;
                    }
            }
            return true;
        }

        /// <summary>
        /// If false, the Test Mode check box will not show
        /// </summary>
        /// <returns></returns>
        public bool ShowTestModeCheckBox()
        {
            // Always shown, since the mode comparison in PerformWorkOnSave depends on the test
            // mode value the check box supplies.
            return true;
        }

        /// <summary>
        /// If false, the Inactive check box will not show
        /// </summary>
        /// <returns></returns>
        public bool ShowInactiveCheckBox()
        {
            return true;
        }

        /// <summary>
        /// Called each time the Inactive check box is changed
        /// </summary>
        /// <param name="isChecked"></param>
        /// <param name="loading"></param>
        public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
        {
            // Accepted in every case, including while loading; returning true lets the change
            // stand.
            _inactive = isChecked;
            return true;
        }

        /// <summary>
        /// Called each time the Test Mode checkbox is changed
        /// </summary>
        /// <param name="isChecked"></param>
        /// <param name="loading"></param>
        public void TestModeCheckBoxChecked(bool isChecked, bool loading)
        {
            // Also called while loading, so the stored mode follows the saved partner before any
            // save check runs.
            _testMode = isChecked;
        }
    }
}
