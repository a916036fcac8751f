/*
 * Shows an emergency-access prompt: a titled group holding an explanatory label and a required
 * multi-line reason box. The caller picks one of the three Display methods to set the label text
 * and group title for a single visit note, a single chart or many charts, then reads the typed
 * reason through GetReason. While the control sits on a FormEdit, each edit of the reason switches
 * that form's OK button on or off depending on whether any text is present.
 */
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using cyviRix.Prm.Client.Data;

    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Summary description for ControlChartAccess.
    /// </summary>
    public class ControlChartAccess : PrmDOUserControl
    {

       
        #region windows code
        /// <summary>
        /// Designer-owned fields; edits here can be overwritten by the Windows Forms designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmGroupBox prmGroupBox1;
        private PrmLabel prmLabelTitle001;
        /// <summary>
        /// Capped at 1000 characters and marked Required by InitializeComponent; its Text is what
        /// GetReason returns and SetReason overwrites.
        /// </summary>
        private PrmTextBox prmTextBoxReason;

       

        /// <summary>
        /// Until a Display method is called, the label holds the resource text and the group title
        /// reads " Emergency Chart Access ".
        /// </summary>
        public ControlChartAccess() : base()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is released here, and only when disposing is true;
            // base.Dispose runs in both cases.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-generated; the label's starting text is loaded from the resource file, while
        /// the group's default title matches the one DisplayPatientChartVerbage sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlChartAccess));
            this.prmGroupBox1 = new PrmGroupBox(this.components);
            this.prmTextBoxReason = new PrmTextBox();
            this.prmLabelTitle001 = new PrmLabel();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxReason)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmTextBoxReason);
            this.prmGroupBox1.Controls.Add(this.prmLabelTitle001);
            this.prmGroupBox1.Location = new System.Drawing.Point(6, 5);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(368, 290);
            this.prmGroupBox1.TabIndex = 1;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = " Emergency Chart Access ";
            // 
            // prmTextBoxReason
            // 
            this.prmTextBoxReason.Location = new System.Drawing.Point(14, 174);
            this.prmTextBoxReason.MaxLength = 1000;
            this.prmTextBoxReason.Multiline = true;
            this.prmTextBoxReason.Name = "prmTextBoxReason";
            this.prmTextBoxReason.Required = true;
            this.prmTextBoxReason.Size = new System.Drawing.Size(338, 105);
            this.prmTextBoxReason.TabIndex = 2;
            this.prmTextBoxReason.TextBoxChanged += new System.EventHandler(this.prmTextBoxReason_TextBoxChanged);
            // 
            // prmLabelTitle001
            // 
            this.prmLabelTitle001.Location = new System.Drawing.Point(11, 23);
            this.prmLabelTitle001.Name = "prmLabelTitle001";
            this.prmLabelTitle001.Size = new System.Drawing.Size(341, 140);
            this.prmLabelTitle001.TabIndex = 1;
            this.prmLabelTitle001.Text = resources.GetString("prmLabelTitle001.Text");
            this.prmLabelTitle001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlChartAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmGroupBox1);
            this.Name = "ControlChartAccess";
            this.Size = new System.Drawing.Size(384, 308);
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxReason)).EndInit();
            this.ResumeLayout(false);
        }

       
        #endregion

        #region methods

        /// <summary>
        /// Sets the label and group title for a single visit note; call it before showing the
        /// dialog so the text matches the request.
        /// </summary>
        public void DisplayVisitNoteVerbage()
        {
            // Each of the three paragraphs ends with two newlines, so paragraphs are separated by
            // a blank line and the finished text also ends with one.
            StringBuilder sbVerbage = new StringBuilder();
            sbVerbage.AppendFormat("Currently, you do not have access to this visit note.{0}{1}", Environment.NewLine, Environment.NewLine);
            sbVerbage.AppendFormat("If you wish to access to this visit note for the duration of your PRM session, please enter a reason below and select the OK button.{0}{1}", Environment.NewLine, Environment.NewLine);
            sbVerbage.AppendFormat("Please note that if you access this visit note, an audit entry will be made and a message will be sent to the users who are responsible for monitoring emergency access activity{0}{1}", Environment.NewLine, Environment.NewLine);

            this.prmLabelTitle001.Text = sbVerbage.ToString();
            this.prmGroupBox1.Text = " Emergency Visit Note Access ";
        }


        /// <summary>
        /// Same three-paragraph layout with chart wording; because it resets the group title, it
        /// also undoes the title set by an earlier DisplayVisitNoteVerbage call on the same
        /// control.
        /// </summary>
        public void DisplayPatientChartVerbage()
        {
            StringBuilder sbVerbage = new StringBuilder();
            sbVerbage.AppendFormat("Currently, you do not have access to this patient's chart.{0}{1}", Environment.NewLine, Environment.NewLine);
            sbVerbage.AppendFormat("If you wish to access to the patient's chart for the duration of your PRM session, please enter a reason below and select the OK button.{0}{1}", Environment.NewLine, Environment.NewLine);
            sbVerbage.AppendFormat("Please note that if you access this patient chart, an audit entry will be made and a message will be sent to the users who are responsible for monitoring emergency access activity{0}{1}", Environment.NewLine, Environment.NewLine);

            this.prmLabelTitle001.Text = sbVerbage.ToString();
            this.prmGroupBox1.Text = " Emergency Chart Access ";
        }
        /// <summary>
        /// Uses plural wording but the same group title as the single-chart case, so only the label
        /// text tells the two apart.
        /// </summary>
        public void DisplayManyPatientChartsVerbage()
        {
            StringBuilder sbVerbage = new StringBuilder();
            sbVerbage.AppendFormat("You are attempting to gain access to multiple patient charts that are restricted.{0}{1}", Environment.NewLine, Environment.NewLine);
            sbVerbage.AppendFormat("If you wish to access these patient charts for the duration of your PRM session, please enter a reason below and select the OK button.{0}{1}", Environment.NewLine, Environment.NewLine);
            sbVerbage.AppendFormat("Please note that if you access these patient charts, an audit entry will be made and a message will be sent to the users who are responsible for monitoring emergency access activity{0}{1}", Environment.NewLine, Environment.NewLine);
            this.prmLabelTitle001.Text = sbVerbage.ToString();


            this.prmGroupBox1.Text = " Emergency Chart Access ";
        }

        /// <summary>
        /// Returned as typed, untrimmed; an all-space reason counts as given.
        /// </summary>
        public string GetReason
        {
            get
            {
                return this.prmTextBoxReason.Text;
            }
        }

        /// <summary>
        /// Write-only counterpart of GetReason; the text passed in replaces whatever the box held.
        /// </summary>
        public string SetReason
        {
            set
            {
                this.prmTextBoxReason.Text = value;
            }
        }

        #endregion

        /// <summary>
        /// Enables the host FormEdit's OK button only while the reason has text; elsewhere the
        /// control leaves buttons alone.
        /// </summary>
        private void prmTextBoxReason_TextBoxChanged(object sender, EventArgs e)
        {
            // While the control is not hosted on a form, ParentForm is null and the button is left
            // unchanged.
            if (this.ParentForm != null)
            {
                if (this.ParentForm is FormEdit)
                {
                    FormEdit form = (FormEdit)this.ParentForm;
                    Control[] ctl = form.PanelButtons.Controls.Find("_buttonOK", true);
                    // Find returns an empty array rather than null when no button matches, so
                    // index 0 can throw; the empty catch absorbs that.
                    if (ctl != null)
                    {
                        // Only an empty box disables OK: typing "a" enables it, deleting back to
                        // "" disables it, and a single space keeps it enabled.
                        if (this.prmTextBoxReason.Text.Length <= 0)
                        {
                            try
                            {
                                ctl[0].Enabled = false;
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                ctl[0].Enabled = true;
                            }
                            catch { }

                        }
                    }
                }
            }
        }
    }
}
