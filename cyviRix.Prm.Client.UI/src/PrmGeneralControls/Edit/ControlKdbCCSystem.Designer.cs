namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlKdbCCSystem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Name = "checkInactive";
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Name = "checkUserDefined";
            // 
            // textName
            // 
            this.textName.Name = "textFilename";
            // 
            // textExternalID
            // 
            this.textExternalID.Name = "textExternalID";
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textNotes
            // 
            this.textNotes.Name = "textNotes";
            // 
            // labelExternalID
            // 
            this.labelExternalID.Name = "labelExternalID";
            // 
            // groupHide
            // 
            this.groupHide.Name = "groupHide";
            // 
            // checkHide
            // 
            this.checkHide.Name = "checkHide";
            // 
            // labelHideName
            // 
            this.labelHideName.Name = "labelHideName";
            // 
            // textHideName
            // 
            this.textHideName.Name = "textHideName";
            // 
            // labelNotes
            // 
            this.labelNotes.Name = "labelNotes";
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "CCSystem";
            // 
            // ControlKdbCCSystem
            // 
            this.Name = "ControlKdbCCSystem";
            this.Size = new System.Drawing.Size(332, 240);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
