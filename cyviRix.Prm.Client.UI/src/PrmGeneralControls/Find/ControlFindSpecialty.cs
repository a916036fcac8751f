/*
 * Find panel for specialties that adds a "Code" text box bound to the "ANSICode" column and
 * context key. It sits on the top row beside the generic fields and is linked to its label. Both
 * constructors build this layout after the base constructor has run.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    public class ControlFindSpecialty : ControlFindGeneric {
        private PrmTextBox textANSI;
        private PrmLabel labelCode;
        private System.ComponentModel.Container components;

        #region Constructors

        public ControlFindSpecialty()
            : base() {
            InitializeComponent();
        }

        public ControlFindSpecialty(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess) {
            InitializeComponent();
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textANSI = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textANSI)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(158, 4);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(41, 17);
            this.labelCode.TabIndex = 5;
            this.labelCode.Text = "Code";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textANSI
            // 
            this.textANSI.ColumnName = "ANSICode";
            this.textANSI.ControlContextKey = "ANSICode";
            this.textANSI.Label = this.labelCode;
            this.textANSI.Location = new System.Drawing.Point(214, 4);
            this.textANSI.Mask = null;
            this.textANSI.Name = "textANSI";
            this.textANSI.OnEnterValue = null;
            this.textANSI.Size = new System.Drawing.Size(129, 20);
            this.textANSI.TabIndex = 2;
            // 
            // ControlFindSpecialty
            // 
            this.Controls.Add(textANSI);
            this.Controls.Add(labelCode);
            this.Name = "ControlFindSpecialty";
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(labelCode, 0);
            this.Controls.SetChildIndex(textANSI, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textANSI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
