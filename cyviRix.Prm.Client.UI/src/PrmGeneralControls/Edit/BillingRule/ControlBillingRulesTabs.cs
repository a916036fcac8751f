/*
 * Tab control that hosts up to two rule editors, one for billable time and one for the fee
 * schedule. The constructor creates each editor from its add-in's configuration type name and
 * docks it in that tab's group box. It keeps the editor's configuration string until LoadData
 * hands the string to the editor and loads it. The config-data properties later read the edited
 * string back from the editors. A null add-in removes its tab, and an add-in with no type name
 * leaves its tab empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule
{
    public class ControlBillingRulesTabs : PrmDOUserControl
    {
        #region [ Fields ]
        private string btrCfgData; // config data for Billable Time Rule
        private string fsrCfgData; // config data for Fee Schedule Rule
        private ControlStandardFeeRule cfsr;
        private ControlStandardBillTimeRule cbtr;
        private IContainer components;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageBillTimeRule;
        private PrmGroupBox prmGroupBoxBTRule;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageFeeSchedRule;
        private PrmGroupBox prmGroupBoxFSRule;
        private PrmTabControl prmTabControl1;
        #endregion
        #region [ Constructor ]
        /// <summary>
        /// This constructor builds only the designer layout, so cbtr and cfsr stay null. Every
        /// public property below would then throw a NullReferenceException.
        /// </summary>
        public ControlBillingRulesTabs()
        {
            InitializeComponent();
        }

        public ControlBillingRulesTabs(ListAddIn btrAddIn, ListAddIn fsrAddIn, string transportrConfigData, // config data for Transport Rule
                                        string btrConfigData, string fsrConfigData,
                                        bool applyBillTimeRule, bool applyFeeSchedRule)
        {
            InitializeComponent();

            // Create Billable Time Rule control
            if (btrAddIn != null)
            {
                // With an add-in but no type name, the tab stays visible with an empty group box
                // and cbtr stays null.
                if (btrAddIn.ConfigurationAssemblyQualifiedName != null)
                {
                    // The cast throws InvalidCastException if the created type is not a
                    // ControlStandardBillTimeRule; a null result skips the block below.
                    cbtr = (ControlStandardBillTimeRule)global::Framework.Activation.TypeResolver.CreateInstance(btrAddIn.ConfigurationAssemblyQualifiedName);

                    // Add the Billable Time Rule control to the tab control
                    if (cbtr != null)
                    {
                        cbtr.AutoUseParentDataObject = true;
                        // The string is only cached here; LoadData hands it to the editor.
                        btrCfgData = btrConfigData;
                        prmGroupBoxBTRule.Controls.Add(cbtr);
                        cbtr.Dock = DockStyle.Fill;
                        cbtr.ApplyRule = applyBillTimeRule;
                        // Init(true, true) shows both the defaults button and the apply check box.
                        // The fee rule below uses Init(false, true), so it shows only the check
                        // box.
                        cbtr.Init(true, true);
                    }
                }
            }
            else
            {
                // The tab is dropped, but cbtr stays null, so BillTimeRuleConfigData and
                // ApplyBillTimeRule throw when read.
                prmTabControl1.TabPages.Remove(tabPageBillTimeRule);
            }

            // Create Fee Schedule Rule control
            if (fsrAddIn != null)
            {
                if (fsrAddIn.ConfigurationAssemblyQualifiedName != null)
                {
                    cfsr = (ControlStandardFeeRule)global::Framework.Activation.TypeResolver.CreateInstance(fsrAddIn.ConfigurationAssemblyQualifiedName);

                    // Add the Fee Sched Rule control to the tab control
                    if (cfsr != null)
                    {
                        cfsr.AutoUseParentDataObject = true;
                        fsrCfgData = fsrConfigData;
                        prmGroupBoxFSRule.Controls.Add(cfsr);
                        cfsr.Dock = DockStyle.Fill;
                        cfsr.ApplyRule = applyFeeSchedRule;
                        // The fee schedule editor gets no defaults button, only the apply check
                        // box.
                        cfsr.Init(false, true);
                    }
                }
            }
            else
            {
                prmTabControl1.TabPages.Remove(tabPageFeeSchedRule);
            }
        }
        #endregion

        #region [ Methods ]
        /// <summary>
        /// The base load runs first. Each editor then gets its configuration string before its own
        /// LoadData, which unpacks the string.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Pass each tab page (if it exists) its configuration data associated with it and the control will unpack it and populate itself
            if (cbtr != null)
            {
                cbtr.ConfigurationData = btrCfgData;
                cbtr.LoadData();
            }

            if (cfsr != null)
            {
                cfsr.ConfigurationData = fsrCfgData;
                cfsr.LoadData();
            }
        }
        #endregion

        #region [ Properties ]
        public string BillTimeRuleConfigData
        {
            get
            {
                // Flushes the data, packs it up and returns it
                btrCfgData = cbtr.ConfigurationData;

                return btrCfgData;
            }
        }

        public string FeeSchedRuleConfigData
        {
            get
            {
                // Flushes the data, packs it up and returns it
                fsrCfgData = cfsr.ConfigurationData;

                return fsrCfgData;
            }
        }

        public bool ApplyBillTimeRule
        {
            // This throws if the bill time editor was never created, for example when its add-in
            // was null.
            get { return cbtr.ApplyRule; }
        }

        public bool ApplyFeeScheduleRule
        {
            get { return cfsr.ApplyRule; }
        }
        #endregion

        #region [ Designer ]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tabPageBillTimeRule = new Crownwood.DotNetMagic.Controls.TabPage();
            prmGroupBoxBTRule = new PrmGroupBox(components);
            tabPageFeeSchedRule = new Crownwood.DotNetMagic.Controls.TabPage();
            prmGroupBoxFSRule = new PrmGroupBox(components);
            prmTabControl1 = new PrmTabControl();
            tabPageBillTimeRule.SuspendLayout();
            tabPageFeeSchedRule.SuspendLayout();
            ((ISupportInitialize)prmTabControl1).BeginInit();
            prmTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // tabPageBillTimeRule
            // 
            tabPageBillTimeRule.Controls.Add(prmGroupBoxBTRule);
            tabPageBillTimeRule.InactiveBackColor = Color.Empty;
            tabPageBillTimeRule.InactiveTextBackColor = Color.Empty;
            tabPageBillTimeRule.InactiveTextColor = Color.Empty;
            tabPageBillTimeRule.Location = new Point(1, 24);
            tabPageBillTimeRule.Name = "tabPageBillTimeRule";
            tabPageBillTimeRule.SelectBackColor = Color.Empty;
            tabPageBillTimeRule.Selected = false;
            tabPageBillTimeRule.SelectTextBackColor = Color.Empty;
            tabPageBillTimeRule.SelectTextColor = Color.Empty;
            tabPageBillTimeRule.Size = new Size(906, 491);
            tabPageBillTimeRule.TabIndex = 1;
            tabPageBillTimeRule.Title = "Bill Time Rule";
            tabPageBillTimeRule.ToolTip = "Page";
            // 
            // prmGroupBoxBTRule
            // 
            prmGroupBoxBTRule.Location = new Point(16, 23);
            prmGroupBoxBTRule.Name = "prmGroupBoxBTRule";
            prmGroupBoxBTRule.Size = new Size(521, 438);
            prmGroupBoxBTRule.TabIndex = 0;
            prmGroupBoxBTRule.TabStop = false;
            prmGroupBoxBTRule.Text = "Billable Time Rule";
            // 
            // tabPageFeeSchedRule
            // 
            tabPageFeeSchedRule.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabPageFeeSchedRule.Controls.Add(prmGroupBoxFSRule);
            tabPageFeeSchedRule.InactiveBackColor = Color.Empty;
            tabPageFeeSchedRule.InactiveTextBackColor = Color.Empty;
            tabPageFeeSchedRule.InactiveTextColor = Color.Empty;
            tabPageFeeSchedRule.Location = new Point(1, 24);
            tabPageFeeSchedRule.Name = "tabPageFeeSchedRule";
            tabPageFeeSchedRule.SelectBackColor = Color.Empty;
            tabPageFeeSchedRule.SelectTextBackColor = Color.Empty;
            tabPageFeeSchedRule.SelectTextColor = Color.Empty;
            tabPageFeeSchedRule.Size = new Size(906, 491);
            tabPageFeeSchedRule.TabIndex = 0;
            tabPageFeeSchedRule.Title = "Fee Schedule Rule";
            tabPageFeeSchedRule.ToolTip = "Page";
            // 
            // prmGroupBoxFSRule
            // 
            prmGroupBoxFSRule.Location = new Point(21, 23);
            prmGroupBoxFSRule.Name = "prmGroupBoxFSRule";
            prmGroupBoxFSRule.Size = new Size(875, 438);
            prmGroupBoxFSRule.TabIndex = 1;
            prmGroupBoxFSRule.TabStop = false;
            prmGroupBoxFSRule.Text = " Fee Schedule Rule";
            // 
            // prmTabControl1
            // 
            prmTabControl1.AllowDragReorder = false;
            prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            prmTabControl1.Dock = DockStyle.Fill;
            prmTabControl1.IDE2005HeaderBorder = true;
            prmTabControl1.Location = new Point(0, 0);
            prmTabControl1.Name = "prmTabControl1";
            prmTabControl1.OfficeDockSides = false;
            prmTabControl1.SelectedIndex = 0;
            prmTabControl1.ShowClose = false;
            prmTabControl1.ShowDropSelect = false;
            prmTabControl1.Size = new Size(908, 516);
            prmTabControl1.TabIndex = 0;
            prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] { tabPageFeeSchedRule, tabPageBillTimeRule });
            prmTabControl1.TextTips = true;
            // 
            // ControlBillingRulesTabs
            // 
            Controls.Add(prmTabControl1);
            Name = "ControlBillingRulesTabs";
            Size = new Size(908, 516);
            tabPageBillTimeRule.ResumeLayout(false);
            tabPageFeeSchedRule.ResumeLayout(false);
            ((ISupportInitialize)prmTabControl1).EndInit();
            prmTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
