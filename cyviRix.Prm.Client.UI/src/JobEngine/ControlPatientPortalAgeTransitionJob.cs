/*
 * Builds the job's settings panel in the constructor, then opens one object context to fill the
 * consent-age label and to look up when the latest successful job run ended. That end date is kept
 * in a field and passed to the preview control when the button is clicked, and the preview is
 * shown in a modal FormEdit. LoadData does nothing and SaveData only returns true, so the panel
 * holds no editable state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// Settings panel for the patient portal age transition job: shows the legal age to consent as
    /// read-only text and opens a preview from the last successful run.
    /// </summary>
    public class ControlPatientPortalAgeTransitionJob : PrmDOUserControl
    {
        /// <summary>
        /// End time of the newest successful run found at construction, or DateTime.MinValue when
        /// there is none; it is passed unchanged to the preview.
        /// </summary>
        private DateTime _lastRunDate;

        private System.ComponentModel.IContainer components;
        private PrmGroupBox parametersGroupBox;
        private PrmLabel prmLabel2;
        private PrmLabel prmLabel1;
        private PrmLabel prmLabel3;
        private PrmButton prmButtonResultPreview;
        private PrmLabel ageOfConsentLabel;


        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ControlPatientPortalAgeTransitionJob"/>.
        /// </summary>
        public ControlPatientPortalAgeTransitionJob()
        {
            // Must run first, because the label filled below is created here.
            InitializeComponent();

            // The context is disposed at the end of this block, so only DateEnded is copied out of
            // the fetched history object.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The parameter's integer value is shown as plain text, for example 18 becomes
                // "18"; another label tells the user where it can be changed.
                ageOfConsentLabel.Text = new ListProductParameterFactory(oc).FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_LegalAgeToConsent).IntegerValue.ToString();

                // Only successful runs count, so a failed run does not move the preview's start
                // date forward.
                Qualifier qualifier = Qualifier.Format("JobHistoryUid={0} and JobInfo = {1}",
                    SystemGuid.ProductParameter_PatientPortalAgeTransitionJob, "Success");

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(JobHistory), true));
                fetchSpec.Qualifier = qualifier;
                // The descending sort is what makes the limit of one return the latest successful
                // run.
                fetchSpec.FetchLimit = 1;
                fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };

                // ForceDatabase reads past cached objects, so a run that ended while the client
                // was open is still found.
                var result = oc.GetObjects(fetchSpec, false, GetObjectsRules.Default, -1);
                if (result.Count > 0)
                {
                    JobHistory jobHistory = result[0] as JobHistory;
                    _lastRunDate = jobHistory.DateEnded;
                }
                else
                {
                    // With no successful run, the preview has no lower date bound.
                    _lastRunDate = DateTime.MinValue;
                }
            }
        }

        #endregion //Constructors


        #region UserControl Overrides

        

        /// <summary>
        /// Left empty because the constructor already loads everything the panel shows.
        /// </summary>
        public override void LoadData()
        {

        }

        /// <summary>
        /// This panel stores no values, so saving always succeeds.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        #endregion //UserControl Overrides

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

        private void prmButtonResultPreview_Click(object sender, EventArgs e)
        {
            // The date was captured in the constructor and is not refreshed if the job runs while
            // this panel is open.
            ControlPatientPortalAgeTransitionPreview formResult = new ControlPatientPortalAgeTransitionPreview(_lastRunDate);
            // Each click builds a new preview control, and the using block disposes the dialog
            // once ShowDialog returns.
            using (var formEdit = new FormEdit("Patient Portal Age Transition Preview", null, formResult))
            {
                formEdit.ShowDialog();
            }
            return;
        }

        /// <summary>
        /// Lays out four labels and the button inside one group box and wires the button's Click.
        /// The constructor replaces ageOfConsentLabel's placeholder text after this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parametersGroupBox = new PrmGroupBox(this.components);
            this.prmButtonResultPreview = new PrmButton(this.components);
            this.prmLabel3 = new PrmLabel();
            this.prmLabel2 = new PrmLabel();
            this.prmLabel1 = new PrmLabel();
            this.ageOfConsentLabel = new PrmLabel();
            this.parametersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // parametersGroupBox
            // 
            this.parametersGroupBox.Controls.Add(this.ageOfConsentLabel);
            this.parametersGroupBox.Controls.Add(this.prmButtonResultPreview);
            this.parametersGroupBox.Controls.Add(this.prmLabel3);
            this.parametersGroupBox.Controls.Add(this.prmLabel2);
            this.parametersGroupBox.Controls.Add(this.prmLabel1);
            this.parametersGroupBox.Location = new Point(1, 1);
            this.parametersGroupBox.Margin = new Padding(4);
            this.parametersGroupBox.Name = "parametersGroupBox";
            this.parametersGroupBox.Padding = new Padding(4);
            this.parametersGroupBox.Size = new Size(569, 147);
            this.parametersGroupBox.TabIndex = 0;
            this.parametersGroupBox.TabStop = false;
            this.parametersGroupBox.Text = "Configurations";
            // 
            // prmButtonResultPreview
            // 
            this.prmButtonResultPreview.Location = new Point(11, 105);
            this.prmButtonResultPreview.Name = "prmButtonResultPreview";
            this.prmButtonResultPreview.Size = new Size(110, 26);
            this.prmButtonResultPreview.TabIndex = 68;
            this.prmButtonResultPreview.Text = "Result Preview";
            this.prmButtonResultPreview.UseVisualStyleBackColor = true;
            this.prmButtonResultPreview.Click += new EventHandler(this.prmButtonResultPreview_Click);
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new Point(8, 25);
            this.prmLabel3.Margin = new Padding(4, 0, 4, 0);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new Size(391, 13);
            this.prmLabel3.TabIndex = 67;
            this.prmLabel3.Text = "Guardian will need aditional consent to continue viewing patient portal at this age.";
            this.prmLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new Point(8, 79);
            this.prmLabel2.Margin = new Padding(4, 0, 4, 0);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new Size(428, 13);
            this.prmLabel2.TabIndex = 66;
            this.prmLabel2.Text = "** Parameter can be configured in Tools / Configure Patient Portal Settings / Content Tab";
            this.prmLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new Point(8, 49);
            this.prmLabel1.Margin = new Padding(4, 0, 4, 0);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new Size(113, 13);
            this.prmLabel1.TabIndex = 65;
            this.prmLabel1.Text = "Legal Age To Consent : ";
            this.prmLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ageOfConsentLabel
            // 
            this.ageOfConsentLabel.AutoSize = true;
            this.ageOfConsentLabel.Location = new Point(128, 49);
            this.ageOfConsentLabel.Name = "ageOfConsentLabel";
            this.ageOfConsentLabel.Size = new Size(101, 13);
            this.ageOfConsentLabel.TabIndex = 69;
            this.ageOfConsentLabel.Text = "ageOfConsentLabel";
            this.ageOfConsentLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ControlPatientPortalAgeTransitionJob
            // 
            this.Controls.Add(this.parametersGroupBox);
            this.Margin = new Padding(4);
            this.Name = "ControlPatientPortalAgeTransitionJob";
            this.Size = new Size(581, 152);
            this.parametersGroupBox.ResumeLayout(false);
            this.parametersGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
