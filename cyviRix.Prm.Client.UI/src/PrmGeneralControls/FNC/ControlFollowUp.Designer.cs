using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp
    {
        /// <summary>
        /// Left: the patient's earlier visits; right: the chosen visit's items by note tab with
        /// the follow-up status buttons, above the visit's plan.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new PrmSplitContainer();
            this.prmSplitContainer1 = new PrmSplitContainer();
            this._spread = new PrmTreeSpread();
            this.prmTreeSpreadFU = new PrmTreeSpread();
            this.checkOnlyMyVisits = new PrmCheckBox();
            this.checkAll = new PrmCheckBox();
            this.checkCCHPI = new PrmCheckBox();
            this.checkRos = new PrmCheckBox();
            this.checkPE = new PrmCheckBox();
            this.checkDx = new PrmCheckBox();
            this.checkRx = new PrmCheckBox();
            this.checkSP = new PrmCheckBox();
            this.checkSO = new PrmCheckBox();
            this.checkPlan = new PrmCheckBox();
            this.checkOther = new PrmCheckBox();
            this.checkAssessment = new PrmCheckBox();
            this.prmButtonNone = new Button();
            this.prmButtonResolve = new Button();
            this.prmButtonImprove = new Button();
            this.prmButtonWorse = new Button();
            this.PrmbuttonUnchange = new Button();
            this.prmPanelPlan = new PrmPanel(this.components);
            this.prmLabelOrders = new PrmLabel();
            this.prmLabelReturnVisit = new PrmLabel();
            this.prmLabelExercise = new PrmLabel();
            this.prmLabelServicesOrdered = new PrmLabel();
            this.prmLabelDiet = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadFU)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.prmPanelPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this._spread);
            this.splitContainer.Panel1.Controls.Add(this.checkOnlyMyVisits);
            this.splitContainer.Panel2.Controls.Add(this.prmSplitContainer1);
            this.splitContainer.Size = new System.Drawing.Size(800, 500);
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.SplitterMoved += new SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // checkOnlyMyVisits
            // 
            this.checkOnlyMyVisits.Dock = DockStyle.Top;
            this.checkOnlyMyVisits.Name = "checkOnlyMyVisits";
            this.checkOnlyMyVisits.Text = "Only my visits";
            this.checkOnlyMyVisits.CheckedChanged += new System.EventHandler(this.checkNoteTab_CheckedChanged);
            // 
            // _spread
            // 
            this._spread.Dock = DockStyle.Fill;
            this._spread.Name = "_spread";
            this._spread.SizeChanged += new System.EventHandler(this._spread_SizeChanged);
            this._spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this._spread_CellClick);
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.Dock = DockStyle.Fill;
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = Orientation.Horizontal;
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmTreeSpreadFU);
            this.prmSplitContainer1.Panel1.Controls.Add(this.PrmbuttonUnchange);
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmButtonWorse);
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmButtonImprove);
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmButtonResolve);
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmButtonNone);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkAll);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkCCHPI);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkRos);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkPE);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkDx);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkRx);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkSP);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkSO);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkPlan);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkOther);
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkAssessment);
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmPanelPlan);
            this.prmSplitContainer1.Size = new System.Drawing.Size(496, 500);
            this.prmSplitContainer1.SplitterDistance = 380;
            // 
            // note tab check boxes (one row)
            // 
            InitCheck(this.checkAll, "checkAll", "All", 3);
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            InitCheck(this.checkCCHPI, "checkCCHPI", "CC/HPI", 45);
            InitCheck(this.checkRos, "checkRos", "ROS", 110);
            InitCheck(this.checkPE, "checkPE", "PE", 160);
            InitCheck(this.checkDx, "checkDx", "Dx", 200);
            InitCheck(this.checkRx, "checkRx", "Rx", 240);
            InitCheck(this.checkSP, "checkSP", "SP", 280);
            InitCheck(this.checkSO, "checkSO", "SO", 320);
            InitCheck(this.checkPlan, "checkPlan", "Plan", 360);
            InitCheck(this.checkOther, "checkOther", "Other", 410);
            InitCheck(this.checkAssessment, "checkAssessment", "Assessment", 465);
            foreach (PrmCheckBox check in new[] { checkCCHPI, checkRos, checkPE, checkDx, checkRx, checkSP, checkSO, checkPlan, checkOther, checkAssessment })
                check.CheckedChanged += new System.EventHandler(this.checkNoteTab_CheckedChanged);
            // 
            // follow-up status buttons
            // 
            InitButton(this.prmButtonNone, "prmButtonNone", "None", 3);
            this.prmButtonNone.Click += new System.EventHandler(this.prmButtonNone_Click);
            InitButton(this.prmButtonResolve, "prmButtonResolve", "Resolved", 83);
            this.prmButtonResolve.Click += new System.EventHandler(this.prmButtonResolve_Click);
            InitButton(this.prmButtonImprove, "prmButtonImprove", "Improved", 163);
            this.prmButtonImprove.Click += new System.EventHandler(this.prmButtonImprove_Click);
            InitButton(this.prmButtonWorse, "prmButtonWorse", "Worsened", 243);
            this.prmButtonWorse.Click += new System.EventHandler(this.prmButtonWorse_Click);
            InitButton(this.PrmbuttonUnchange, "PrmbuttonUnchange", "Unchanged", 323);
            this.PrmbuttonUnchange.Click += new System.EventHandler(this.PrmbuttonUnchange_Click);
            // 
            // prmTreeSpreadFU
            // 
            this.prmTreeSpreadFU.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prmTreeSpreadFU.Location = new System.Drawing.Point(3, 54);
            this.prmTreeSpreadFU.Name = "prmTreeSpreadFU";
            this.prmTreeSpreadFU.Size = new System.Drawing.Size(490, 323);
            this.prmTreeSpreadFU.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmTreeSpreadFU_CellClick);
            this.prmTreeSpreadFU.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.prmTreeSpreadFU_ButtonClicked);
            this.prmTreeSpreadFU.TextTipFetch += new FarPoint.Win.Spread.TextTipFetchEventHandler(this.PrmTreeSpreadFU_TextTipFetch);
            // 
            // prmPanelPlan
            // 
            this.prmPanelPlan.AutoScroll = true;
            this.prmPanelPlan.Dock = DockStyle.Fill;
            this.prmPanelPlan.Name = "prmPanelPlan";
            this.prmPanelPlan.Controls.Add(this.prmLabelDiet);
            this.prmPanelPlan.Controls.Add(this.prmLabelServicesOrdered);
            this.prmPanelPlan.Controls.Add(this.prmLabelExercise);
            this.prmPanelPlan.Controls.Add(this.prmLabelReturnVisit);
            this.prmPanelPlan.Controls.Add(this.prmLabelOrders);
            InitPlanLabel(this.prmLabelOrders, "prmLabelOrders");
            InitPlanLabel(this.prmLabelReturnVisit, "prmLabelReturnVisit");
            InitPlanLabel(this.prmLabelExercise, "prmLabelExercise");
            InitPlanLabel(this.prmLabelServicesOrdered, "prmLabelServicesOrdered");
            InitPlanLabel(this.prmLabelDiet, "prmLabelDiet");
            // 
            // ControlFollowUp
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "ControlFollowUp";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this._spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadFU)).EndInit();
            this.prmPanelPlan.ResumeLayout(false);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
            this.prmSplitContainer1.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void InitCheck(PrmCheckBox check, string name, string text, int x)
        {
            check.AutoSize = true;
            check.Location = new System.Drawing.Point(x, 3);
            check.Name = name;
            check.Text = text;
        }

        private static void InitButton(Button button, string name, string text, int x)
        {
            button.Location = new System.Drawing.Point(x, 26);
            button.Name = name;
            button.Size = new System.Drawing.Size(76, 24);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
        }

        private static void InitPlanLabel(PrmLabel label, string name)
        {
            label.AutoSize = true;
            label.Dock = DockStyle.Top;
            label.Name = name;
            label.Padding = new Padding(3);
        }
    }
}
