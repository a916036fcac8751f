/*
 * Extends the control-data designer configuration with a tool strip find box for choosing an
 * observation template, and keeps the designer's ObservationUid in step with it. CreateToolStrips
 * builds the box and wires two events. The validation handler can veto a change, and the selection
 * handler writes the chosen Guid to the designer. LoadData shows the designer's current template
 * in the box, so CreateToolStrips must run first, because the box is only created there.
 */
namespace cyviRix.Prm.Client.UI
{
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ControlDataObservationDesignerConfiguration : ControlDataDesignerConfiguration
    {
        protected PrmToolStripFindTextControl findObservationType;
        private IContainer components;

        public ControlDataObservationDesignerConfiguration()
        {
            this.InitializeComponent();
        }

        public override void CreateToolStrips(IPrmForm parentForm)
        {
            base.CreateToolStrips(parentForm);

            // Find Observation Template
            this.findObservationType = new PrmToolStripFindTextControl();

            this.findObservationType.FindTextControl.FindTableName = "ObservationTemplate";
            this.findObservationType.FindTextControl.LabelText = "Observation";
            this.findObservationType.FindTextControl.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findObservationType.Width = 150;
            // When the user declines the prompt, the validation handler sets e.Cancel, and that
            // flag is how a selection change is vetoed.
            this.findObservationType.FindTextControl.ValidateSelectionChange += new EventHandler<PrmMultiSelectText.ValidatationEventArgs>(this.FindTextControl_ValidateSelectionChange);
            this.findObservationType.FindTextControl.SelectionChanged += new EventHandler(this.findObservation_SelectionChanged);

            // The separator sets the find box apart from the items already on the designer's
            // strip.
            this.controlFormDesigner.ToolStrip.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), this.findObservationType });
        }

        private void FindTextControl_ValidateSelectionChange(object sender, PrmMultiSelectText.ValidatationEventArgs e)
        {
            var findControl = sender as FindTextControl;

            // The prompt appears only when a template is already set, something is selected, and
            // the first selected item differs from the current template. A first choice made while
            // ObservationUid is Guid.Empty, or reselecting the same template, passes without
            // asking.
            if (this.controlFormDesigner.ObservationUid != Guid.Empty && e.SelectedItems.Count > 0 && this.controlFormDesigner.ObservationUid != e.SelectedItems.Item(0).GuidKey)
            {
                if (MessageBox.Show(this, "If you change the Observation Template then all the field mappings will be lost, are you sure you want to continue?", "Change Observation Template", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void findObservation_SelectionChanged(object sender, EventArgs e)
        {
            // The new Guid is assigned inside a PrmCursor scope that is disposed once the designer
            // has taken the value.
            using (new PrmCursor(this))
            {
                var findControl = sender as FindTextControl;
                this.controlFormDesigner.ObservationUid = findControl.SelectedGuid;
            }
        }

        public override void LoadData()
        {
            base.LoadData();

            // Guid.Empty means no template has been chosen yet, so the find box is left unloaded.
            if (this.controlFormDesigner.ObservationUid != Guid.Empty)
            {
                this.findObservationType.FindTextControl.LoadData(this.controlFormDesigner.ObservationUid);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlDataObservationDesignerConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Name = "ControlDataObservationDesignerConfiguration";
            this.ResumeLayout(false);
        }
    }
}
