namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScheduledEduForms
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox listScheduledEduForms;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonAddEduFormToPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupMain;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelAppliedStatement;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonAdd;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelSelectedForms;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelScheduledForms;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelScheduleAddButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo spreadEduForms;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonPrint;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonReprint;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl languageFindControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxShowAll;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listScheduledEduForms = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
            this.prmButtonAddEduFormToPI = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.groupMain = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.panelSelectedForms = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.spreadEduForms = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.panelScheduledForms = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelScheduleAddButton = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelButton = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.checkBoxShowAll = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.languageFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.buttonReprint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonAdd = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabelAppliedStatement = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupMain.SuspendLayout();
            this.panelSelectedForms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadEduForms)).BeginInit();
            this.panelScheduledForms.SuspendLayout();
            this.panelScheduleAddButton.SuspendLayout();
            this.panelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.languageFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // listScheduledEduForms
            // 
            this.listScheduledEduForms.AutoScroll = true;
            this.listScheduledEduForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listScheduledEduForms.LabelIsHyperlink = false;
            this.listScheduledEduForms.Location = new System.Drawing.Point(0, 0);
            this.listScheduledEduForms.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listScheduledEduForms.Name = "listScheduledEduForms";
            this.listScheduledEduForms.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
            this.listScheduledEduForms.Size = new System.Drawing.Size(265, 320);
            this.listScheduledEduForms.TabIndex = 1;
            this.listScheduledEduForms.Text = "Scheduled forms to add to Plan Instruction";
            this.listScheduledEduForms.UseExpandButton = true;
            // 
            // prmButtonAddEduFormToPI
            // 
            this.prmButtonAddEduFormToPI.Image = null;
            this.prmButtonAddEduFormToPI.Location = new System.Drawing.Point(1, 124);
            this.prmButtonAddEduFormToPI.Name = "prmButtonAddEduFormToPI";
            this.prmButtonAddEduFormToPI.Size = new System.Drawing.Size(33, 27);
            this.prmButtonAddEduFormToPI.TabIndex = 2;
            this.prmButtonAddEduFormToPI.Text = ">";
            this.prmButtonAddEduFormToPI.ToolTipText = "Click to add education forms to patient's plan instruction";
            this.prmButtonAddEduFormToPI.UseVisualStyleBackColor = true;
            this.prmButtonAddEduFormToPI.Click += new System.EventHandler(this.prmButtonAddEduForm_Click);
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.panelSelectedForms);
            this.groupMain.Controls.Add(this.panelScheduledForms);
            this.groupMain.Controls.Add(this.panelButton);
            this.groupMain.Controls.Add(this.prmLabelAppliedStatement);
            this.groupMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMain.Location = new System.Drawing.Point(0, 0);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(591, 387);
            this.groupMain.TabIndex = 6;
            this.groupMain.TabStop = false;
            this.groupMain.Text = "Plan Instruction Education Forms";
            // 
            // panelSelectedForms
            // 
            this.panelSelectedForms.Controls.Add(this.spreadEduForms);
            this.panelSelectedForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSelectedForms.Location = new System.Drawing.Point(302, 18);
            this.panelSelectedForms.Name = "panelSelectedForms";
            this.panelSelectedForms.Size = new System.Drawing.Size(286, 320);
            this.panelSelectedForms.TabIndex = 9;
            // 
            // spreadEduForms
            // 
            this.spreadEduForms.ColumnDefinitionName = "EducationForms";
            this.spreadEduForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadEduForms.EditModePermanent = false;
            this.spreadEduForms.EnableDeleteItem = true;
            this.spreadEduForms.Location = new System.Drawing.Point(0, 0);
            this.spreadEduForms.Margin = new System.Windows.Forms.Padding(4);
            this.spreadEduForms.Name = "spreadEduForms";
            this.spreadEduForms.RowCount = 10;
            this.spreadEduForms.Size = new System.Drawing.Size(286, 320);
            this.spreadEduForms.TabIndex = 6;
            this.spreadEduForms.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.spreadEduForms.HyperlinkClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spreadEduForms_HyperlinkClicked);
            this.spreadEduForms.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadEduForms_CellClick);
            this.spreadEduForms.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.spreadEduForms_LeaveCell);
            this.spreadEduForms.Leave += new System.EventHandler(this.spreadEduForms_Leave);
            // 
            // panelScheduledForms
            // 
            this.panelScheduledForms.Controls.Add(this.listScheduledEduForms);
            this.panelScheduledForms.Controls.Add(this.panelScheduleAddButton);
            this.panelScheduledForms.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelScheduledForms.Location = new System.Drawing.Point(3, 18);
            this.panelScheduledForms.Name = "panelScheduledForms";
            this.panelScheduledForms.Size = new System.Drawing.Size(299, 320);
            this.panelScheduledForms.TabIndex = 8;
            this.panelScheduledForms.Visible = false;
            // 
            // panelScheduleAddButton
            // 
            this.panelScheduleAddButton.Controls.Add(this.prmButtonAddEduFormToPI);
            this.panelScheduleAddButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelScheduleAddButton.Location = new System.Drawing.Point(265, 0);
            this.panelScheduleAddButton.Name = "panelScheduleAddButton";
            this.panelScheduleAddButton.Size = new System.Drawing.Size(34, 320);
            this.panelScheduleAddButton.TabIndex = 3;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.checkBoxShowAll);
            this.panelButton.Controls.Add(this.languageFindControl);
            this.panelButton.Controls.Add(this.buttonReprint);
            this.panelButton.Controls.Add(this.buttonPrint);
            this.panelButton.Controls.Add(this.buttonAdd);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(3, 338);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(585, 29);
            this.panelButton.TabIndex = 7;
            // 
            // checkBoxShowAll
            // 
            this.checkBoxShowAll.Actions = null;
            this.checkBoxShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxShowAll.AutoSize = true;
            this.checkBoxShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxShowAll.Location = new System.Drawing.Point(7, 6);
            this.checkBoxShowAll.Name = "checkBoxShowAll";
            this.checkBoxShowAll.Size = new System.Drawing.Size(83, 21);
            this.checkBoxShowAll.TabIndex = 4;
            this.checkBoxShowAll.Text = "Show All";
            this.checkBoxShowAll.ToolTipText = "Include Edu Forms marked deleted.";
            this.checkBoxShowAll.UseVisualStyleBackColor = true;
            this.checkBoxShowAll.CheckedChanged += new System.EventHandler(this.checkBoxShowAll_CheckedChanged);
            // 
            // languageFindControl
            // 
            this.languageFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.languageFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.languageFindControl.FindTableName = "ListLanguage";
            this.languageFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.languageFindControl.LabelText = "Printed Language";
            this.languageFindControl.LeftSideOffset = 129;
            this.languageFindControl.Location = new System.Drawing.Point(279, 4);
            this.languageFindControl.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.languageFindControl.Name = "languageFindControl";
            this.languageFindControl.Size = new System.Drawing.Size(301, 20);
            this.languageFindControl.TabIndex = 3;
            this.languageFindControl.ToolTipText = "Print Language Preference";
            // 
            // buttonReprint
            // 
            this.buttonReprint.Image = null;
            this.buttonReprint.Location = new System.Drawing.Point(216, 3);
            this.buttonReprint.Name = "buttonReprint";
            this.buttonReprint.Size = new System.Drawing.Size(58, 22);
            this.buttonReprint.TabIndex = 2;
            this.buttonReprint.Text = "Reprint";
            this.buttonReprint.UseVisualStyleBackColor = true;
            this.buttonReprint.Click += new System.EventHandler(this.buttonReprint_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Image = null;
            this.buttonPrint.Location = new System.Drawing.Point(154, 3);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(58, 22);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = null;
            this.buttonAdd.Location = new System.Drawing.Point(92, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(58, 22);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // prmLabelAppliedStatement
            // 
            this.prmLabelAppliedStatement.AutoSize = true;
            this.prmLabelAppliedStatement.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prmLabelAppliedStatement.Location = new System.Drawing.Point(3, 367);
            this.prmLabelAppliedStatement.Name = "prmLabelAppliedStatement";
            this.prmLabelAppliedStatement.Size = new System.Drawing.Size(515, 17);
            this.prmLabelAppliedStatement.TabIndex = 6;
            this.prmLabelAppliedStatement.Text = "All scheduled education forms have been applied to the patient's plan instruction";
            this.prmLabelAppliedStatement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelAppliedStatement.Visible = false;
            // 
            // ControlScheduledEduForms
            // 
            this.Controls.Add(this.groupMain);
            this.Name = "ControlScheduledEduForms";
            this.Size = new System.Drawing.Size(591, 387);
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            this.panelSelectedForms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spreadEduForms)).EndInit();
            this.panelScheduledForms.ResumeLayout(false);
            this.panelScheduleAddButton.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.languageFindControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
