namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlApprissCredentials
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.prmLabelRequestStates = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlState = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmPanelAppriss = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelUsernameNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelStatesNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPasswordNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findControlState)).BeginInit();
            this.prmPanelAppriss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelRequestStates
            // 
            this.prmLabelRequestStates.AutoSize = true;
            this.prmLabelRequestStates.Location = new System.Drawing.Point(0, 12);
            this.prmLabelRequestStates.Name = "prmLabelRequestStates";
            this.prmLabelRequestStates.Size = new System.Drawing.Size(80, 13);
            this.prmLabelRequestStates.TabIndex = 0;
            this.prmLabelRequestStates.Text = "Request States";
            this.prmLabelRequestStates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlState
            // 
            this.findControlState.BackColor = System.Drawing.Color.White;
            this.findControlState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlState.ColumnName = "";
            this.findControlState.ControlContextKey = "";
            this.findControlState.FindTableName = "ListState";
            this.findControlState.Location = new System.Drawing.Point(86, 12);
            this.findControlState.Name = "findControlState";
            this.findControlState.NameColumnName = "";
            this.findControlState.RelationTable = "ListState";
            this.findControlState.Size = new System.Drawing.Size(205, 22);
            this.findControlState.StoreSelectedItemProperties = true;
            this.findControlState.TabIndex = 1;
            this.findControlState.ToolTipText = "";
            this.findControlState.SelectionChanged += new System.EventHandler(this.findControlState_SelectionChanged);
            // 
            // prmPanelAppriss
            // 
            this.prmPanelAppriss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.prmPanelAppriss.AutoScroll = true;
            this.prmPanelAppriss.Controls.Add(this.prmLabelPasswordNotes);
            this.prmPanelAppriss.Controls.Add(this.prmLabelUsernameNotes);
            this.prmPanelAppriss.Controls.Add(this.prmLabelStatesNotes);
            this.prmPanelAppriss.Controls.Add(this.prmLabelPassword);
            this.prmPanelAppriss.Controls.Add(this.prmLabelUsername);
            this.prmPanelAppriss.Controls.Add(this.prmTextBoxPassword);
            this.prmPanelAppriss.Controls.Add(this.prmTextBoxUsername);
            this.prmPanelAppriss.Controls.Add(this.prmTextBoxBaseURL);
            this.prmPanelAppriss.Controls.Add(this.prmLabelBaseURL);
            this.prmPanelAppriss.Controls.Add(this.findControlState);
            this.prmPanelAppriss.Controls.Add(this.prmLabelRequestStates);
            this.prmPanelAppriss.Location = new System.Drawing.Point(3, 3);
            this.prmPanelAppriss.Name = "prmPanelAppriss";
            this.prmPanelAppriss.Size = new System.Drawing.Size(522, 175);
            this.prmPanelAppriss.TabIndex = 2;
            // 
            // prmLabelUsernameNotes
            // 
            this.prmLabelUsernameNotes.AutoSize = true;
            this.prmLabelUsernameNotes.Font = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelUsernameNotes.Location = new System.Drawing.Point(298, 113);
            this.prmLabelUsernameNotes.Name = "prmLabelUsernameNotes";
            this.prmLabelUsernameNotes.Size = new System.Drawing.Size(0, 14);
            this.prmLabelUsernameNotes.TabIndex = 9;
            this.prmLabelUsernameNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelStatesNotes
            // 
            this.prmLabelStatesNotes.AutoSize = true;
            this.prmLabelStatesNotes.Font = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelStatesNotes.Location = new System.Drawing.Point(83, 42);
            this.prmLabelStatesNotes.Name = "prmLabelStatesNotes";
            this.prmLabelStatesNotes.Size = new System.Drawing.Size(0, 14);
            this.prmLabelStatesNotes.TabIndex = 8;
            this.prmLabelStatesNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(3, 150);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPassword.TabIndex = 7;
            this.prmLabelPassword.Text = "Password";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUsername
            // 
            this.prmLabelUsername.AutoSize = true;
            this.prmLabelUsername.Location = new System.Drawing.Point(3, 108);
            this.prmLabelUsername.Name = "prmLabelUsername";
            this.prmLabelUsername.Size = new System.Drawing.Size(55, 13);
            this.prmLabelUsername.TabIndex = 6;
            this.prmLabelUsername.Text = "Username";
            this.prmLabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.Location = new System.Drawing.Point(85, 150);
            this.prmTextBoxPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxPassword.PasswordChar = '*';
            this.prmTextBoxPassword.Size = new System.Drawing.Size(206, 22);
            this.prmTextBoxPassword.TabIndex = 5;
            // 
            // prmTextBoxUsername
            // 
            this.prmTextBoxUsername.Location = new System.Drawing.Point(85, 108);
            this.prmTextBoxUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxUsername.Name = "prmTextBoxUsername";
            this.prmTextBoxUsername.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxUsername.Size = new System.Drawing.Size(206, 22);
            this.prmTextBoxUsername.TabIndex = 4;
            // 
            // prmTextBoxBaseURL
            // 
            this.prmTextBoxBaseURL.Location = new System.Drawing.Point(85, 66);
            this.prmTextBoxBaseURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxBaseURL.Name = "prmTextBoxBaseURL";
            this.prmTextBoxBaseURL.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxBaseURL.Size = new System.Drawing.Size(424, 22);
            this.prmTextBoxBaseURL.TabIndex = 3;
            // 
            // prmLabelBaseURL
            // 
            this.prmLabelBaseURL.AutoSize = true;
            this.prmLabelBaseURL.Location = new System.Drawing.Point(3, 66);
            this.prmLabelBaseURL.Name = "prmLabelBaseURL";
            this.prmLabelBaseURL.Size = new System.Drawing.Size(53, 13);
            this.prmLabelBaseURL.TabIndex = 2;
            this.prmLabelBaseURL.Text = "BaseURL";
            this.prmLabelBaseURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPasswordNotes
            // 
            this.prmLabelPasswordNotes.AutoSize = true;
            this.prmLabelPasswordNotes.Font = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelPasswordNotes.Location = new System.Drawing.Point(298, 155);
            this.prmLabelPasswordNotes.Name = "prmLabelPasswordNotes";
            this.prmLabelPasswordNotes.Size = new System.Drawing.Size(0, 14);
            this.prmLabelPasswordNotes.TabIndex = 10;
            this.prmLabelPasswordNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlApprissCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelAppriss);
            this.Name = "ControlApprissCredentials";
            this.Size = new System.Drawing.Size(528, 181);
            ((System.ComponentModel.ISupportInitialize)(this.findControlState)).EndInit();
            this.prmPanelAppriss.ResumeLayout(false);
            this.prmPanelAppriss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControls.PrmLabel prmLabelRequestStates;
        private BaseControls.FindTextControl findControlState;
        private BaseControls.PrmPanel prmPanelAppriss;
        private BaseControls.PrmLabel prmLabelPassword;
        private BaseControls.PrmLabel prmLabelUsername;
        private BaseControls.PrmTextBox prmTextBoxPassword;
        private BaseControls.PrmTextBox prmTextBoxUsername;
        private BaseControls.PrmLabel prmLabelBaseURL;
        protected BaseControls.PrmTextBox prmTextBoxBaseURL;
        private BaseControls.PrmLabel prmLabelStatesNotes;
        private BaseControls.PrmLabel prmLabelUsernameNotes;
        private BaseControls.PrmLabel prmLabelPasswordNotes;
    }
}
