/*
 * Find panel that reuses the ANSI find layout for procedure modifiers. The name box is relabelled
 * "Modifier", bound to the "Modifier" column and context key, and moved below the external-id box.
 * Both constructors apply this layout after the base constructor has run.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    public class ControlFindProcedureModifier : ControlFindANSI {
        private System.ComponentModel.IContainer components;

        #region Constructors

        public ControlFindProcedureModifier() {
            InitializeComponent();
        }

        public ControlFindProcedureModifier(FindDBAccess findDBAccess)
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
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(72, 3);
            // 
            // labelName
            // 
            this.labelName.Size = new System.Drawing.Size(58, 17);
            this.labelName.Text = "Modifier";
            // 
            // textName
            // 
            this.textName.ColumnName = "Modifier";
            this.textName.ControlContextKey = "Modifier";
            this.textName.Location = new System.Drawing.Point(72, 31);
            this.textName.Size = new System.Drawing.Size(288, 20);
            // 
            // ControlFindProcedureModifier
            // 
            this.Name = "ControlFindProcedureModifier";
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
