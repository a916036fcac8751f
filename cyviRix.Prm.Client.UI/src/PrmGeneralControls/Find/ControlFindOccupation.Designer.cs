namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindOccupation : ControlFindGeneric
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textCode;

        protected ControlFindOccupation()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public ControlFindOccupation(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCode)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(192, 4);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(32, 13);
            this.labelCode.TabIndex = 5;
            this.labelCode.Text = "Code";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textCode
            // 
            this.textCode.ColumnName = "OccupationCode";
            this.textCode.ControlContextKey = "OccupationCode";
            this.textCode.Label = this.labelCode;
            this.textCode.Location = new System.Drawing.Point(242, 4);
            this.textCode.Name = "textCode";
            this.textCode.OnEnterValue = null;
            this.textCode.Size = new System.Drawing.Size(116, 20);
            this.textCode.TabIndex = 2;
            // 
            // ControlFindOccupation
            // 
            this.Controls.Add(this.textCode);
            this.Controls.Add(this.labelCode);
            this.Name = "ControlFindOccupation";
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.labelCode, 0);
            this.Controls.SetChildIndex(this.textCode, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
