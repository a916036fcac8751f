namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    partial class ControlGenericFilter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.treeSpread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonPhysicalExam = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonROS = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonCC = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonImmunization = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonResult = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonProblem = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonDemographics = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSpread_Sheet1)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeSpread
            // 
            this.treeSpread.AccessibleDescription = "";
            this.treeSpread.AlternatingRowColor = System.Drawing.Color.White;
            this.treeSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.treeSpread.Location = new System.Drawing.Point(0, 0);
            this.treeSpread.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.treeSpread.Name = "treeSpread";
            this.treeSpread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.treeSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.treeSpread_Sheet1});
            this.treeSpread.Size = new System.Drawing.Size(441, 110);
            this.treeSpread.SortList = true;
            this.treeSpread.TabIndex = 0;
            this.treeSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.treeSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.treeSpread.HyperLinkClicked += new FarPoint.Win.Spread.HyperLinkClickedEventHandler(this.treeSpread_HyperLinkClicked);
            this.treeSpread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.treeSpread_CellClick);
            // 
            // treeSpread_Sheet1
            // 
            this.treeSpread_Sheet1.Reset();
            this.treeSpread_Sheet1.SheetName = "Sheet1";
            this.treeSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.treeSpread_Sheet1.ColumnCount = 5;
            this.treeSpread_Sheet1.RowCount = 1;
            this.treeSpread_Sheet1.RowHeader.Visible = false;
            this.treeSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonGroup);
            this.panelButtons.Controls.Add(this.buttonPhysicalExam);
            this.panelButtons.Controls.Add(this.buttonROS);
            this.panelButtons.Controls.Add(this.buttonCC);
            this.panelButtons.Controls.Add(this.buttonImmunization);
            this.panelButtons.Controls.Add(this.buttonMedication);
            this.panelButtons.Controls.Add(this.buttonResult);
            this.panelButtons.Controls.Add(this.buttonHistory);
            this.panelButtons.Controls.Add(this.buttonProcedure);
            this.panelButtons.Controls.Add(this.buttonProblem);
            this.panelButtons.Controls.Add(this.buttonDemographics);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 110);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(441, 83);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonPhysicalExam
            // 
            this.buttonPhysicalExam.Location = new System.Drawing.Point(206, 55);
            this.buttonPhysicalExam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonPhysicalExam.Name = "buttonPhysicalExam";
            this.buttonPhysicalExam.Size = new System.Drawing.Size(98, 20);
            this.buttonPhysicalExam.TabIndex = 9;
            this.buttonPhysicalExam.Text = "Physical Exam";
            this.buttonPhysicalExam.UseVisualStyleBackColor = true;
            this.buttonPhysicalExam.Click += new System.EventHandler(this.buttonPhysicalExam_Click);
            // 
            // buttonROS
            // 
            this.buttonROS.Location = new System.Drawing.Point(104, 55);
            this.buttonROS.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonROS.Name = "buttonROS";
            this.buttonROS.Size = new System.Drawing.Size(98, 20);
            this.buttonROS.TabIndex = 8;
            this.buttonROS.Text = "Review of Systems";
            this.buttonROS.UseVisualStyleBackColor = true;
            this.buttonROS.Click += new System.EventHandler(this.buttonROS_Click);
            // 
            // buttonCC
            // 
            this.buttonCC.Location = new System.Drawing.Point(2, 55);
            this.buttonCC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonCC.Name = "buttonCC";
            this.buttonCC.Size = new System.Drawing.Size(98, 20);
            this.buttonCC.TabIndex = 7;
            this.buttonCC.Text = "Chief Complaint";
            this.buttonCC.UseVisualStyleBackColor = true;
            this.buttonCC.Click += new System.EventHandler(this.buttonCC_Click);
            // 
            // buttonImmunization
            // 
            this.buttonImmunization.Location = new System.Drawing.Point(206, 30);
            this.buttonImmunization.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonImmunization.Name = "buttonImmunization";
            this.buttonImmunization.Size = new System.Drawing.Size(98, 20);
            this.buttonImmunization.TabIndex = 6;
            this.buttonImmunization.Text = "Immunization";
            this.buttonImmunization.UseVisualStyleBackColor = true;
            this.buttonImmunization.Click += new System.EventHandler(this.buttonImmunization_Click);
            // 
            // buttonMedication
            // 
            this.buttonMedication.Location = new System.Drawing.Point(104, 30);
            this.buttonMedication.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonMedication.Name = "buttonMedication";
            this.buttonMedication.Size = new System.Drawing.Size(98, 20);
            this.buttonMedication.TabIndex = 5;
            this.buttonMedication.Text = "Medication";
            this.buttonMedication.UseVisualStyleBackColor = true;
            this.buttonMedication.Click += new System.EventHandler(this.buttonMedication_Click);
            // 
            // buttonResult
            // 
            this.buttonResult.Location = new System.Drawing.Point(308, 5);
            this.buttonResult.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonResult.Name = "buttonResult";
            this.buttonResult.Size = new System.Drawing.Size(98, 20);
            this.buttonResult.TabIndex = 4;
            this.buttonResult.Text = "Result";
            this.buttonResult.UseVisualStyleBackColor = true;
            this.buttonResult.Click += new System.EventHandler(this.buttonResult_Click);
            // 
            // buttonHistory
            // 
            this.buttonHistory.Location = new System.Drawing.Point(2, 30);
            this.buttonHistory.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.Size = new System.Drawing.Size(98, 20);
            this.buttonHistory.TabIndex = 3;
            this.buttonHistory.Text = "History";
            this.buttonHistory.UseVisualStyleBackColor = true;
            this.buttonHistory.Click += new System.EventHandler(this.buttonHistory_Click);
            // 
            // buttonProcedure
            // 
            this.buttonProcedure.Location = new System.Drawing.Point(206, 5);
            this.buttonProcedure.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonProcedure.Name = "buttonProcedure";
            this.buttonProcedure.Size = new System.Drawing.Size(98, 20);
            this.buttonProcedure.TabIndex = 2;
            this.buttonProcedure.Text = "Procedure";
            this.buttonProcedure.UseVisualStyleBackColor = true;
            this.buttonProcedure.Click += new System.EventHandler(this.buttonProcedure_Click);
            // 
            // buttonProblem
            // 
            this.buttonProblem.Location = new System.Drawing.Point(104, 5);
            this.buttonProblem.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonProblem.Name = "buttonProblem";
            this.buttonProblem.Size = new System.Drawing.Size(98, 20);
            this.buttonProblem.TabIndex = 1;
            this.buttonProblem.Text = "Problem";
            this.buttonProblem.UseVisualStyleBackColor = true;
            this.buttonProblem.Click += new System.EventHandler(this.buttonProblem_Click);
            // 
            // buttonDemographics
            // 
            this.buttonDemographics.Location = new System.Drawing.Point(2, 5);
            this.buttonDemographics.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonDemographics.Name = "buttonDemographics";
            this.buttonDemographics.Size = new System.Drawing.Size(98, 20);
            this.buttonDemographics.TabIndex = 0;
            this.buttonDemographics.Text = "Demographics";
            this.buttonDemographics.UseVisualStyleBackColor = true;
            this.buttonDemographics.Click += new System.EventHandler(this.buttonDemographics_Click);
            // 
            // buttonGroup
            // 
            this.buttonGroup.Location = new System.Drawing.Point(308, 30);
            this.buttonGroup.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(98, 20);
            this.buttonGroup.TabIndex = 10;
            this.buttonGroup.Text = "Grouping";
            this.buttonGroup.UseVisualStyleBackColor = true;
            this.buttonGroup.Click += new System.EventHandler(this.buttonGroup_Click);
            // 
            // ControlGenericFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.treeSpread);
            this.Controls.Add(this.panelButtons);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlGenericFilter";
            this.Size = new System.Drawing.Size(441, 193);
            ((System.ComponentModel.ISupportInitialize)(this.treeSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSpread_Sheet1)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private BaseControls.PrmTreeSpread treeSpread;
        private FarPoint.Win.Spread.SheetView treeSpread_Sheet1;
        private BaseControls.PrmPanel panelButtons;
        private BaseControls.PrmButton buttonDemographics;
        private BaseControls.PrmButton buttonPhysicalExam;
        private BaseControls.PrmButton buttonROS;
        private BaseControls.PrmButton buttonCC;
        private BaseControls.PrmButton buttonImmunization;
        private BaseControls.PrmButton buttonMedication;
        private BaseControls.PrmButton buttonResult;
        private BaseControls.PrmButton buttonHistory;
        private BaseControls.PrmButton buttonProcedure;
        private BaseControls.PrmButton buttonProblem;
        private BaseControls.PrmButton buttonGroup;
    }
}
