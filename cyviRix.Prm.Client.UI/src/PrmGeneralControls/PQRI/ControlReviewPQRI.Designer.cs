namespace cyviRix.Prm.Client.UI.PrmGeneralControls.PQRI
{
    partial class ControlReviewPQRI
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
            this.panelBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.splitContainerHorz = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.controlSelectPQRI = new cyviRix.Prm.Client.UI.PrmGeneralControls.PQRI.ControlSelectPQRI();
            this.tabControlReview = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageResults = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlResultTrackingPatient = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingPatient();
            this.tabPaglanleRiation = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmSplitMedication = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.controlCurrentDrugList = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlDrugSelectionList();
            this.controlMedicationHxList = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMedicationHx();
            this.panelBottom.SuspendLayout();
            this.splitContainerHorz.Panel1.SuspendLayout();
            this.splitContainerHorz.Panel2.SuspendLayout();
            this.splitContainerHorz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlReview)).BeginInit();
            this.tabControlReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageResults)).BeginInit();
            this.tabPageResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaglanleRiation)).BeginInit();
            this.tabPaglanleRiation.SuspendLayout();
            this.prmSplitMedication.Panel1.SuspendLayout();
            this.prmSplitMedication.Panel2.SuspendLayout();
            this.prmSplitMedication.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottom.Controls.Add(this.splitContainerHorz);
            this.panelBottom.Location = new System.Drawing.Point(4, 4);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(881, 516);
            this.panelBottom.TabIndex = 4;
            // 
            // splitContainerHorz
            // 
            this.splitContainerHorz.AnimationDelay = 20;
            this.splitContainerHorz.AnimationStep = 20;
            this.splitContainerHorz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerHorz.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainerHorz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHorz.ExpandParentForm = false;
            this.splitContainerHorz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerHorz.Location = new System.Drawing.Point(0, 0);
            this.splitContainerHorz.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerHorz.Name = "splitContainerHorz";
            this.splitContainerHorz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerHorz.Panel1
            // 
            this.splitContainerHorz.Panel1.Controls.Add(this.controlSelectPQRI);
            this.splitContainerHorz.Panel1MinSize = 75;
            // 
            // splitContainerHorz.Panel2
            // 
            this.splitContainerHorz.Panel2.Controls.Add(this.tabControlReview);
            this.splitContainerHorz.Panel2MinSize = 150;
            this.splitContainerHorz.Size = new System.Drawing.Size(881, 516);
            this.splitContainerHorz.SplitterDistance = 93;
            this.splitContainerHorz.SplitterWidth = 10;
            this.splitContainerHorz.TabIndex = 7;
            this.splitContainerHorz.UseAnimations = false;
            this.splitContainerHorz.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // controlSelectPQRI
            // 
            this.controlSelectPQRI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlSelectPQRI.Location = new System.Drawing.Point(0, 0);
            this.controlSelectPQRI.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlSelectPQRI.Name = "controlSelectPQRI";
            this.controlSelectPQRI.Size = new System.Drawing.Size(877, 89);
            this.controlSelectPQRI.TabIndex = 0;
            // 
            // tabControlReview
            // 
            this.tabControlReview.AllowDragReorder = false;
            this.tabControlReview.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabControlReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlReview.IDE2005HeaderBorder = true;
            this.tabControlReview.Location = new System.Drawing.Point(0, 0);
            this.tabControlReview.Name = "tabControlReview";
            this.tabControlReview.OfficeDockSides = false;
            this.tabControlReview.SelectedIndex = 0;
            this.tabControlReview.ShowClose = false;
            this.tabControlReview.ShowDropSelect = false;
            this.tabControlReview.Size = new System.Drawing.Size(877, 409);
            this.tabControlReview.TabIndex = 1;
            this.tabControlReview.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageResults,
            this.tabPaglanleRiation});
            this.tabControlReview.TextTips = true;
            // 
            // tabPageResults
            // 
            this.tabPageResults.Controls.Add(this.controlResultTrackingPatient);
            this.tabPageResults.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageResults.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageResults.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageResults.Location = new System.Drawing.Point(1, 28);
            this.tabPageResults.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPageResults.Name = "tabPageResults";
            this.tabPageResults.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageResults.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageResults.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageResults.Size = new System.Drawing.Size(875, 380);
            this.tabPageResults.TabIndex = 4;
            this.tabPageResults.Text = "Patient Results";
            this.tabPageResults.Title = "Patient Results";
            this.tabPageResults.ToolTip = "review lab and other results";
            this.tabPageResults.UseVisualStyleBackColor = false;
            // 
            // controlResultTrackingPatient
            // 
            this.controlResultTrackingPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlResultTrackingPatient.Location = new System.Drawing.Point(0, 0);
            this.controlResultTrackingPatient.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.controlResultTrackingPatient.Name = "controlResultTrackingPatient";
            this.controlResultTrackingPatient.SetFormCaption = false;
            this.controlResultTrackingPatient.ShowPatientToolStrip = false;
            this.controlResultTrackingPatient.Size = new System.Drawing.Size(875, 380);
            this.controlResultTrackingPatient.TabIndex = 0;
            // 
            // tabPaglanleRiation
            // 
            this.tabPaglanleRiation.Controls.Add(this.prmSplitMedication);
            this.tabPaglanleRiation.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPaglanleRiation.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPaglanleRiation.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPaglanleRiation.Location = new System.Drawing.Point(1, 28);
            this.tabPaglanleRiation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPaglanleRiation.Name = "tabPaglanleRiation";
            this.tabPaglanleRiation.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPaglanleRiation.Selected = false;
            this.tabPaglanleRiation.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPaglanleRiation.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPaglanleRiation.Size = new System.Drawing.Size(875, 380);
            this.tabPaglanleRiation.TabIndex = 5;
            this.tabPaglanleRiation.Text = "Medication";
            this.tabPaglanleRiation.Title = "Medication";
            this.tabPaglanleRiation.ToolTip = "review both current medication and medication history";
            this.tabPaglanleRiation.UseVisualStyleBackColor = false;
            // 
            // prmSplitMedication
            // 
            this.prmSplitMedication.AnimationDelay = 20;
            this.prmSplitMedication.AnimationStep = 20;
            this.prmSplitMedication.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmSplitMedication.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitMedication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitMedication.ExpandParentForm = false;
            this.prmSplitMedication.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitMedication.Location = new System.Drawing.Point(0, 0);
            this.prmSplitMedication.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmSplitMedication.Name = "prmSplitMedication";
            this.prmSplitMedication.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitMedication.Panel1
            // 
            this.prmSplitMedication.Panel1.Controls.Add(this.controlCurrentDrugList);
            this.prmSplitMedication.Panel1MinSize = 0;
            // 
            // prmSplitMedication.Panel2
            // 
            this.prmSplitMedication.Panel2.Controls.Add(this.controlMedicationHxList);
            this.prmSplitMedication.Size = new System.Drawing.Size(875, 380);
            this.prmSplitMedication.SplitterDistance = 97;
            this.prmSplitMedication.SplitterWidth = 10;
            this.prmSplitMedication.TabIndex = 0;
            this.prmSplitMedication.UseAnimations = false;
            this.prmSplitMedication.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // controlCurrentDrugList
            // 
            this.controlCurrentDrugList.BackColor = System.Drawing.SystemColors.Control;
            this.controlCurrentDrugList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCurrentDrugList.Location = new System.Drawing.Point(0, 0);
            this.controlCurrentDrugList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlCurrentDrugList.Name = "controlCurrentDrugList";
            this.controlCurrentDrugList.ReadOnly = true;
            this.controlCurrentDrugList.Size = new System.Drawing.Size(871, 93);
            this.controlCurrentDrugList.TabIndex = 4;
            // 
            // controlMedicationHxList
            // 
            this.controlMedicationHxList.AllowPrint = true;
            this.controlMedicationHxList.BackColor = System.Drawing.SystemColors.Control;
            this.controlMedicationHxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMedicationHxList.Location = new System.Drawing.Point(0, 0);
            this.controlMedicationHxList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlMedicationHxList.Name = "controlMedicationHxList";
            this.controlMedicationHxList.ReadOnly = true;
            this.controlMedicationHxList.Size = new System.Drawing.Size(871, 269);
            this.controlMedicationHxList.TabIndex = 7;
            // 
            // ControlReviewPQRI
            // 
            this.Controls.Add(this.panelBottom);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlReviewPQRI";
            this.Size = new System.Drawing.Size(889, 523);
            this.panelBottom.ResumeLayout(false);
            this.splitContainerHorz.Panel1.ResumeLayout(false);
            this.splitContainerHorz.Panel2.ResumeLayout(false);
            this.splitContainerHorz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlReview)).EndInit();
            this.tabControlReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageResults)).EndInit();
            this.tabPageResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPaglanleRiation)).EndInit();
            this.tabPaglanleRiation.ResumeLayout(false);
            this.prmSplitMedication.Panel1.ResumeLayout(false);
            this.prmSplitMedication.Panel2.ResumeLayout(false);
            this.prmSplitMedication.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelBottom;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainerHorz;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingPatient controlResultTrackingPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabControlReview;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageResults;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPaglanleRiation;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitMedication;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlDrugSelectionList controlCurrentDrugList;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMedicationHx controlMedicationHxList;
        private ControlSelectPQRI controlSelectPQRI;
    }
}
