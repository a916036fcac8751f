/*
 * Adds a GAF score field to the ControlDx diagnosis editor and stores it as an observation order
 * plus an observation value, both tied to the visit note's patient and visit. LoadData first
 * checks a license, then finds the order and its first value to fill the score box, and only then
 * runs the base load. SaveData creates or updates both records only when the box was edited, then
 * hands off to the base save.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlDxDSM : ControlDx
    {
        /// <summary>
        /// Order for this visit's GAF observation; it is null until LoadData finds one or SaveData
        /// creates one.
        /// </summary>
        private ObservationOrder gafOrder;
        /// <summary>
        /// Value record whose MetricValue1 holds the score.
        /// </summary>
        private ObservationValue gafValue;
        private PrmNumericUpDown gafScoreNumeric;
        private PrmLabel gafScoreLabel;

        public ControlDxDSM()
            : base()
        {
            this.InitializeComponent();
        }

        public override void LoadData()
        {
            // When the license check fails, the host form is closed and loading stops, so
            // base.LoadData is never reached.
            if (!PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("BHLC", this, "DSM Diagnosis", "your reseller", false))
            {
                this.ParentForm.Close();
                return;
            }

            FetchSpecification fs = new FetchSpecification(typeof(ObservationOrder));
            DynamicQualifier dq = new DynamicQualifier();
            dq.AppendCondition("PatientUid", this.visitNote.PatientUid);
            dq.AppendCondition("VisitUid", this.visitNote.VisitUid);
            dq.AppendCondition("ObservationUid", SystemGuid.GAFObservation);
            fs.Qualifier = dq.Qualifer;

            IEntityObjectList<ObservationOrder> orders = new ObservationOrderFactory(this.visitNote.ObjectContext).Find(fs);

            if (orders != null && orders.Count > 0)
            {
                // When several orders match, only the first is used.
                this.gafOrder = orders[0];

                FetchSpecification fs2 = new FetchSpecification(typeof(ObservationValue));
                DynamicQualifier dq2 = new DynamicQualifier();
                dq2.AppendCondition("ObservationOrderUid", this.gafOrder.ObservationOrderUid);
                fs2.Qualifier = dq2.Qualifer;

                IEntityObjectList<ObservationValue> values = new ObservationValueFactory(this.visitNote.ObjectContext).Find(fs2);

                if (values != null && values.Count > 0)
                {
                    this.gafValue = values[0];
                    // If no stored score exists, the box keeps its designer default of 100.
                    if (this.gafValue.MetricValue1Null.HasValue) this.gafScoreNumeric.Value = this.gafValue.MetricValue1;
                }
            }

            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Records are written only after a user edit, so the default of 100 is never saved on
            // its own.
            if(gafScoreNumeric.Modified)
            {
                if (gafValue == null)
                {
                    gafValue = new ObservationValueFactory(this.visitNote.ObjectContext).CreateObject();
                }

                if (gafOrder == null)
                {
                    gafOrder = new ObservationOrderFactory(this.visitNote.ObjectContext).CreateObject();
                }

                // This link is set after both objects are known to exist, so it uses the uid of
                // whichever order is current.
                gafValue.ObservationOrderUid = gafOrder.ObservationOrderUid;
                gafValue.VisitUid = visitNote.VisitUid;
                gafValue.MetricValue1 = gafScoreNumeric.Value;

                gafOrder.PatientUid = visitNote.PatientUid;
                gafOrder.VisitUid = visitNote.VisitUid;
                gafOrder.ObservationUid = SystemGuid.GAFObservation;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Places the label and score box at the bottom left of the splitter's first panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.gafScoreLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.gafScoreNumeric = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentDx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            this.panelDiagnosisCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gafScoreNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // controlTextNoteDx
            // 
            this.controlTextNoteDx.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlTextNoteDx.Dock = System.Windows.Forms.DockStyle.None;
            this.controlTextNoteDx.Location = new System.Drawing.Point(0, 41);
            this.controlTextNoteDx.Size = new System.Drawing.Size(778, 106);
            this.controlTextNoteDx.SupportDSMAxis = true;
            // 
            // listDxCategory
            // 
            this.listDxCategory.Size = new System.Drawing.Size(202, 417);
            // 
            // controlCommentDx
            // 
            this.controlCommentDx.Size = new System.Drawing.Size(780, 41);
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(2, 2);
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.gafScoreNumeric);
            this.splitter.Panel1.Controls.Add(this.gafScoreLabel);
            this.splitter.Size = new System.Drawing.Size(780, 536);
            this.splitter.SplitterDistance = 183;
            // 
            // panelDiagnosisCategories
            // 
            this.panelDiagnosisCategories.Size = new System.Drawing.Size(210, 345);
            // 
            // panelSelection
            // 
            this.panelSelection.Size = new System.Drawing.Size(562, 345);
            // 
            // lableTotalHCC
            // 
            this.lableTotalHCC.Location = new System.Drawing.Point(3, 2);
            // 
            // gafScoreLabel
            // 
            this.gafScoreLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gafScoreLabel.AutoSize = true;
            this.gafScoreLabel.Location = new System.Drawing.Point(219, 155);
            this.gafScoreLabel.Name = "gafScoreLabel";
            this.gafScoreLabel.Size = new System.Drawing.Size(59, 13);
            this.gafScoreLabel.TabIndex = 14;
            this.gafScoreLabel.Text = "GAF Score";
            this.gafScoreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gafScoreNumeric
            // 
            this.gafScoreNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gafScoreNumeric.IsZeroValidValue = false;
            this.gafScoreNumeric.Location = new System.Drawing.Point(284, 153);
            this.gafScoreNumeric.Name = "gafScoreNumeric";
            this.gafScoreNumeric.Size = new System.Drawing.Size(62, 20);
            this.gafScoreNumeric.TabIndex = 15;
            this.gafScoreNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ControlDxDSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlDxDSM";
            this.Padding = new System.Windows.Forms.Padding(2);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentDx)).EndInit();
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel1.PerformLayout();
            this.splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
            this.splitter.ResumeLayout(false);
            this.panelDiagnosisCategories.ResumeLayout(false);
            this.panelDiagnosisCategories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gafScoreNumeric)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
