namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
   partial class ControlFindIntegrationPartnerMessage {
       /// <summary> 
       /// Required designer variable.
       /// </summary>
       private System.ComponentModel.Container components = null;

       /// <summary> 
       /// Clean up any resources being used.
       /// </summary>
       protected override void Dispose( bool disposing ) {
           if (disposing && (components != null)) {
               components.Dispose();
           }
           base.Dispose( disposing );
       }
       #region Component Designer generated code
       /// <summary> 
       /// Required method for Designer support - do not modify 
       /// the contents of this method with the code editor.
       /// </summary>
       private void InitializeComponent() {
            this.findPartner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPartner)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(6, 4);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(76, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(6, 32);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(76, 32);
            this.textName.Size = new System.Drawing.Size(288, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 100);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 100);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 120);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 120);
            // 
            // findPartner
            // 
            this.findPartner.BackColor = System.Drawing.SystemColors.Control;
            this.findPartner.ColumnName = "IntegrationPartnerUid";
            this.findPartner.ControlContextKey = "IntegrationPartnerUid";
            this.findPartner.FindTableName = "ViewIntegrationPartner";
            this.findPartner.Location = new System.Drawing.Point(76, 62);
            this.findPartner.Name = "findPartner";
            this.findPartner.NameColumnName = "";
            this.findPartner.Size = new System.Drawing.Size(288, 20);
            this.findPartner.TabIndex = 17;
            this.findPartner.ToolTipText = "";
            // 
            // labelPartner
            // 
            this.labelPartner.Location = new System.Drawing.Point(6, 62);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(62, 20);
            this.labelPartner.TabIndex = 16;
            this.labelPartner.Text = "Partner";
            this.labelPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindIntegrationPartnerMessage
            // 
            this.Controls.Add(this.findPartner);
            this.Controls.Add(this.labelPartner);
            this.Name = "ControlFindIntegrationPartnerMessage";
            this.Size = new System.Drawing.Size(381, 145);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.labelPartner, 0);
            this.Controls.SetChildIndex(this.findPartner, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPartner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
   }
}
