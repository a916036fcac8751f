/*
 * Offers to make the current user the billing and/or rendering provider of a VisitNote passed to
 * the public constructor. LoadData looks up the current user's Provider and enables each checkbox
 * only when choosing it would change the note. It also shows the names of the note's current
 * providers. Callers read the choices through ChangeBillingProvider and ChangeRenderingProvider;
 * the control does not write to the note.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlSaveAsBillingProvider : PrmDOUserControl
    {
	private PrmLabel labelBillingProvider;
	private PrmCheckBox checkBoxBillingProvider;
	private PrmCheckBox checkBoxRenderingProvider;
	private PrmLabel labelRenderingProvider;
        private VisitNote visitNote;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the controls only and leaves visitNote null, while LoadData dereferences it, so
        /// instances for real use come from the VisitNote constructor.
        /// </summary>
        protected ControlSaveAsBillingProvider()
        {
            InitializeComponent();
        }

        public ControlSaveAsBillingProvider(VisitNote visitNote)
            : this()
        {
            this.visitNote = visitNote;
        }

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
            this.labelBillingProvider = new PrmLabel();
            this.checkBoxBillingProvider = new PrmCheckBox();
            this.checkBoxRenderingProvider = new PrmCheckBox();
            this.labelRenderingProvider = new PrmLabel();
            this.SuspendLayout();
            // 
            // labelBillingProvider
            // 
            this.labelBillingProvider.AutoSize = true;
            this.labelBillingProvider.Location = new System.Drawing.Point(21, 19);
            this.labelBillingProvider.Name = "prmLabelBillingProvider";
            this.labelBillingProvider.Size = new System.Drawing.Size(86, 13);
            this.labelBillingProvider.TabIndex = 0;
            this.labelBillingProvider.Text = "Billing Provider is";
            this.labelBillingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxBillingProvider
            // 
            this.checkBoxBillingProvider.AutoSize = true;
            this.checkBoxBillingProvider.Checked = true;
            this.checkBoxBillingProvider.CheckState = CheckState.Checked;
            this.checkBoxBillingProvider.ColumnName = null;
            this.checkBoxBillingProvider.ControlContextKey = null;
            this.checkBoxBillingProvider.Location = new System.Drawing.Point(24, 46);
            this.checkBoxBillingProvider.Name = "prmCheckBoxBillingProvider";
            this.checkBoxBillingProvider.Size = new System.Drawing.Size(173, 18);
            this.checkBoxBillingProvider.TabIndex = 1;
            this.checkBoxBillingProvider.Text = "Change Billing Provider to me";
            this.checkBoxBillingProvider.UseVisualStyleBackColor = true;
            // 
            // checkBoxRenderingProvider
            // 
            this.checkBoxRenderingProvider.AutoSize = true;
            this.checkBoxRenderingProvider.ColumnName = null;
            this.checkBoxRenderingProvider.ControlContextKey = null;
            this.checkBoxRenderingProvider.Location = new System.Drawing.Point(24, 104);
            this.checkBoxRenderingProvider.Name = "prmCheckBoxRenderingProvider";
            this.checkBoxRenderingProvider.Size = new System.Drawing.Size(195, 18);
            this.checkBoxRenderingProvider.TabIndex = 3;
            this.checkBoxRenderingProvider.Text = "Change Rendering Provider to me";
            this.checkBoxRenderingProvider.UseVisualStyleBackColor = true;
            // 
            // labelRenderingProvider
            // 
            this.labelRenderingProvider.AutoSize = true;
            this.labelRenderingProvider.Location = new System.Drawing.Point(21, 77);
            this.labelRenderingProvider.Name = "prmLabelRenderingProvider";
            this.labelRenderingProvider.Size = new System.Drawing.Size(108, 13);
            this.labelRenderingProvider.TabIndex = 2;
            this.labelRenderingProvider.Text = "Rendering Provider is";
            this.labelRenderingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSaveAsBillingProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxRenderingProvider);
            this.Controls.Add(this.labelRenderingProvider);
            this.Controls.Add(this.checkBoxBillingProvider);
            this.Controls.Add(this.labelBillingProvider);
            this.Name = "ControlSaveAsBillingProvider";
            this.Size = new System.Drawing.Size(247, 135);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

	/// <summary>
	/// The billing box is enabled only when the user is not already the billing provider and has a
	/// Provider record with IsBillingProvider set. The rendering box is enabled whenever the user
	/// is not already the rendering provider.
	/// </summary>
	override public void LoadData()
        {
            base.LoadData();
            ProviderFactory factory = new ProviderFactory(DataObject.Context);
            Provider currentProvider = null;
            currentProvider = factory.FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
            bool bIsBillingProvider = false;
            if (currentProvider != null && currentProvider.IsBillingProvider)
                bIsBillingProvider = true;

            checkBoxBillingProvider.Enabled = visitNote.ProviderBillingUid != PrmApplication.RuntimeContext.CurrentUserGuid
                && bIsBillingProvider;
            checkBoxRenderingProvider.Enabled = visitNote.ProviderRenderingUid != PrmApplication.RuntimeContext.CurrentUserGuid;

            // Pre-checks the billing box exactly when it is enabled, while the rendering box keeps
            // its unchecked designer default. An empty provider Guid leaves the label's designer
            // text in place. Modified is set at the end, so loading alone marks the control
            // changed.
            checkBoxBillingProvider.Checked = checkBoxBillingProvider.Enabled;
            if (visitNote.ProviderBillingUid != System.Guid.Empty)
            {
                labelBillingProvider.Text = "Billing Provider is " + visitNote.GetProvider(visitNote.ProviderBillingUid).Person.Name;
            }
            if (visitNote.ProviderRenderingUid != System.Guid.Empty)
            {
                labelRenderingProvider.Text = "Rendering Provider is " + visitNote.GetProvider(visitNote.ProviderRenderingUid).Person.Name;
            }
            Modified = true;
        }

        public bool ChangeBillingProvider
        {
            get
            {
                return this.checkBoxBillingProvider.Checked;
            }
        }

        public bool ChangeRenderingProvider
        {
            get
            {
                return this.checkBoxRenderingProvider.Checked;
            }
        }
    }
}
