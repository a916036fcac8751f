/*
 * Displays a patient questionnaire in a form. LoadData turns the form's data object into HTML
 * through SurveyImport.SurveyHtml and loads it into a browser control that fills the content
 * panel. A Close button, set as the form's CancelButton, closes the form with DialogResult.Cancel.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    using BaseControls;
    using BusinessObject;
    using Client.Data;
    using Client.UI.PrmGeneralControls.FNC;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WebBrowser;

    public class FormSurveyView : PrmDOForm
    {
        private PrmButton buttonCancel;
        private System.ComponentModel.IContainer components;
        private PrmWebBrowser prmWebBrowser;

        public string HelpName { get; set; }

        public FormSurveyView(PrmDataObject dataObjectParm) : base(dataObjectParm)
        {
            this.InitializeComponent();
            this.HelpName = "Patient Questionnaire";
        }

        protected override void Dispose(bool disposing)
        {
            // The button was created with this container, so disposing the container disposes the
            // button too.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmWebBrowser = new PrmWebBrowser();
            this.buttonCancel = new PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            base.toolStripContainer.SuspendLayout();
            base.SuspendLayout();
            base.toolStripContainer.BottomToolStripPanelVisible = true;
            base.toolStripContainer.ContentPanel.Controls.Add(this.prmWebBrowser);
            base.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            base.toolStripContainer.ContentPanel.Size = new Size(0x2fb, 0x11f);
            base.toolStripContainer.LeftToolStripPanelVisible = true;
            base.toolStripContainer.RightToolStripPanelVisible = true;
            base.toolStripContainer.Size = new Size(0x2fb, 0x159);
            base.toolStripContainer.TopToolStripPanelVisible = true;
            this.prmWebBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prmWebBrowser.Location = new Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new Size(0x2fb, 0x100);
            this.prmWebBrowser.TabIndex = 3;
            this.prmWebBrowser.TabStop = false;
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(0x29c, 0x106);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x4b, 0x16);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Close";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(0x2fb, 0x159);
            base.MinimumSize = new Size(0x176, 200);
            base.Name = "FormSurveyView";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            base.toolStripContainer.ResumeLayout(false);
            base.toolStripContainer.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void LoadData()
        {
            this.SetCaption("Patient Questionnaire", "");
            // The cast throws InvalidCastException if the data object's GO is not a
            // RelSurveyPatient.
            RelSurveyPatient dataObject = (RelSurveyPatient) base.DataObject.GO;
            SurveyResponseFactory factory = new SurveyResponseFactory(base.ObjectContext);
            RelSurveySurveySectionFactory factory2 = new RelSurveySurveySectionFactory(base.ObjectContext);
            RelSurveySectionSurveyQuestionFactory factory3 = new RelSurveySectionSurveyQuestionFactory(base.ObjectContext);
            string str = SurveyImport.SurveyHtml(dataObject, base.ObjectContext);
            this.prmWebBrowser.LoadHtml(str, true);
            base.LoadData();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Automatic load/save is turned off before the base closing logic runs.
            base.AutoFireLoadSave = false;
            base.OnClosing(e);
        }

        protected override string GetHelpTopic()
        {
            // The constructor sets a topic, but a caller can clear HelpName, which falls back to
            // the base topic.
            if (!string.IsNullOrEmpty(this.HelpName))
            {
                return this.HelpName;
            }
            return base.GetHelpTopic();
        }
    }
}
