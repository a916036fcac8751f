/*
 * Base editor for a billing rule, holding an "Apply this rule" check box and an "Apply Defaults"
 * button. Both start hidden, and Init decides which of them to show. Clicking the button calls the
 * virtual ResetRuleValuesToDefaults, which subclasses override with their own defaults. Ticking or
 * clearing the check box marks the control Modified, and ApplyRule reads or sets its checked
 * state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule
{
    public class ControlBillingRuleBase : PrmDOUserControl, IBillingRuleControl
    {
        #region [ Fields ]
        private IContainer components;
        protected PrmCheckBox prmCheckBoxApply;
        protected PrmButton prmButtonDefaults;
        #endregion

        #region [ Constructor ]
        public ControlBillingRuleBase()
        {
            InitializeComponent();
            // Both controls start hidden, so a subclass used without calling Init shows neither of
            // them.
            DefaultsButtonVisible = false;
            ApplyRuleButtonVisible = false;
        }
        #endregion

        #region [ Methods ]
        public void Init(bool showDefaultsButton, bool showApplyCheckBox)
        {
            DefaultsButtonVisible = showDefaultsButton;
            ApplyRuleButtonVisible = showApplyCheckBox;
        }
        #endregion

        #region [ Properties ]
        protected bool DefaultsButtonVisible
        {
            set { prmButtonDefaults.Visible = value; }
        }

        protected bool ApplyRuleButtonVisible
        {
            set { prmCheckBoxApply.Visible = value; }
        }

        protected Guid GenRuleGuid
        {
            // Each read returns a new Guid, so a caller that needs the same id again must keep the
            // value it got.
            get { return Guid.NewGuid(); }
        }

        public bool ApplyRule
        {
            get { return prmCheckBoxApply.Checked; }
            set { prmCheckBoxApply.Checked = value; }
        }
        #endregion

        #region [ Event Handlers ]
        private void prmButtonDefaults_Click(object sender, EventArgs e)
        {
            // Calls a virtual method to allow concrete classes to implement the appropriate set of default values.
            ResetRuleValuesToDefaults();
        }

        private void prmCheckBoxApply_CheckedChanged(object sender, EventArgs e)
        {
            // This only ever sets Modified; clearing the check box again does not undo it.
            if (!Modified)
            {
                Modified = true;
            }
        }
        #endregion

        #region [ Virtual Methods ]
        /// <summary>
        /// The base version is empty, so the defaults button has no effect unless a subclass
        /// overrides this.
        /// </summary>
        public virtual void ResetRuleValuesToDefaults() { }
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
            prmCheckBoxApply = new PrmCheckBox();
            prmButtonDefaults = new PrmButton(components);
            SuspendLayout();
            // 
            // prmCheckBoxApply
            // 
            prmCheckBoxApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            prmCheckBoxApply.AutoSize = true;
            prmCheckBoxApply.Location = new Point(98, 299);
            prmCheckBoxApply.Name = "prmCheckBoxApply";
            prmCheckBoxApply.Size = new Size(97, 18);
            prmCheckBoxApply.TabIndex = 22;
            prmCheckBoxApply.Text = "Apply this rule";
            prmCheckBoxApply.UseVisualStyleBackColor = true;
            prmCheckBoxApply.CheckedChanged += new EventHandler(prmCheckBoxApply_CheckedChanged);
            // 
            // prmButtonDefaults
            // 
            prmButtonDefaults.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            prmButtonDefaults.Location = new Point(6, 295);
            prmButtonDefaults.Name = "prmButtonDefaults";
            prmButtonDefaults.Size = new Size(82, 22);
            prmButtonDefaults.TabIndex = 10;
            prmButtonDefaults.Text = "Apply Defaults";
            prmButtonDefaults.UseVisualStyleBackColor = true;
            prmButtonDefaults.Click += new EventHandler(prmButtonDefaults_Click);
            // 
            // ControlBillingRuleBase
            // 
            Controls.Add(prmCheckBoxApply);
            Controls.Add(prmButtonDefaults);
            Name = "ControlBillingRuleBase";
            Size = new Size(562, 331);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
