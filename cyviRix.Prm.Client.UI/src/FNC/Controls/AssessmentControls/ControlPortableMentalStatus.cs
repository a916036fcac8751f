/*
 * Builds a scored questionnaire form: each question read from an embedded XML resource gets its
 * own row, copied in layout from a hidden designer template row (panelQuestion and its children).
 * Every row holds a comment box and NA, correct and incorrect radio buttons. The count of rows
 * marked incorrect becomes the score line, which appends one of the scoring rule labels' text.
 * LoadData restores answers and the saved score text from a visit assessment form, and SaveData
 * writes them back as an answers XML document. InitParams must run before LoadData, because
 * LoadData indexes into the row list that InitParams fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC.Controls.AssessmentControls
{
    public class ControlPortableMentalStatus : UserControl, IAssessmentForm
    {
        /// <summary>
        /// Groups the controls created for one question row so that scoring, loading and saving can
        /// reach them by position in questionControls.
        /// </summary>
        protected struct QuestionControls
        {
            public PrmPanel panel;
            public PrmLabel labelQuestion;
            public PrmTextBox textComment;
            public PrmRadioButton radioNA;
            public PrmRadioButton radioCorrect;
            public PrmRadioButton radioIncorrect;
        }
        /// <summary>
        /// Filled by InitParams in XML document order. LoadData and SaveData treat index i as
        /// question number i+1, so the XML numbers must run 1, 2, 3 in document order for saved
        /// answers to match their rows.
        /// </summary>
        protected List<QuestionControls> questionControls;

        public ControlPortableMentalStatus()
        {
            InitializeComponent();
            questionControls = new List<ControlPortableMentalStatus.QuestionControls>();
        }

        #region IAssessmentForm Members

        /// <summary>
        /// visitNote, readOnlyContext and formLayoutData are not read; the question list always
        /// comes from the embedded resource.
        /// </summary>
        public void InitParams(IVisitNote visitNote,
                               Neo.Core.ObjectContext readOnlyContext, string formLayoutData)
        {
            XmlDocument document = new XmlDocument();
            using (System.IO.Stream stream = ResourceLoader.GetEmbeddedResource(this.GetType(),
             "cyviRix.Prm.Client.UI.FNC.Controls.AssessmentControls.ControlPortableMentalStatus.xml"))
            {
                document.Load(stream);
            }

            foreach (XmlElement element in document.SelectNodes("//questions/question"))
            {
                // A question element without a number attribute gets 0.
                int number = XmlUtil.GetAttributeValue<int>(element, "number", 0);

                // Panel
                PrmPanel panel = new PrmPanel();
                panel.Name = "Panel" + number;
                panel.Anchor = panelQuestion.Anchor;
                panel.Location = panelQuestion.Location;
                panel.Size = panelQuestion.Size;
                // Rows are stacked by number using the template height plus an 8 pixel gap: the
                // template is at Top 24 with height 20, so question 1 sits at 24 and question 3 at
                // 24 + 2 * 28 = 80. Number 0 gives 24 - 28 = -4.
                panel.Top += (number - 1) * (panelQuestion.Height + 8);
                panel.Tag = number;

                // Label
                PrmLabel label = new PrmLabel();
                label.AutoSize = true;
                label.Name = "Label" + number;
                label.Anchor = labelQuestion.Anchor;
                label.Location = labelQuestion.Location;
                // For example, number 3 with inner text "Name" gives "3. Name".
                label.Text = number + ". " + element.InnerText;
                label.TextAlign = labelQuestion.TextAlign;
                panel.Controls.Add(label);

                // Controls
                QuestionControls qc = new QuestionControls();

                PrmTextBox txtBox = new PrmTextBox();
                txtBox.Name = "textComment" + number;
                txtBox.Anchor = textComment.Anchor;
                txtBox.Location = textComment.Location;
                txtBox.Size = textComment.Size;
                panel.Controls.Add(txtBox);
                qc.textComment = txtBox;

                // RadioButtonNA
                PrmRadioButton radioButton = new PrmRadioButton();
                radioButton.Name = "radioQuestion_NA" + number;
                radioButton.Anchor = radioQuestion_NA.Anchor;
                radioButton.Location = radioQuestion_NA.Location;
                radioButton.Size = radioQuestion_NA.Size;
                radioButton.Text = radioQuestion_NA.Text;
                // Each new row starts with NA selected, so an untouched question is saved as value
                // 0.
                radioButton.Checked = true;
                panel.Controls.Add(radioButton);
                qc.radioNA = radioButton;

                // Put in front if controls overlapped
                radioButton.BringToFront();

                // RadioButtonCorrect
                radioButton = new PrmRadioButton();
                radioButton.Name = "radioQuestion_Correct" + number;
                radioButton.Anchor = radioQuestion_Correct.Anchor;
                radioButton.Location = radioQuestion_Correct.Location;
                radioButton.Size = radioQuestion_Correct.Size;
                radioButton.Text = radioQuestion_Correct.Text;
                // Only the correct and incorrect buttons get this handler; the NA button has none.
                radioButton.CheckedChanged += new EventHandler(radio_CheckedChanged);
                panel.Controls.Add(radioButton);
                qc.radioCorrect = radioButton;

                // Put in front if controls overlapped
                radioButton.BringToFront();

                // RadioButtonInCorrect
                radioButton = new PrmRadioButton();
                radioButton.Name = "radioQuestion_Incorrect" + number;
                radioButton.Anchor = radioQuestion_Incorrect.Anchor;
                radioButton.Location = radioQuestion_Incorrect.Location;
                radioButton.Size = radioQuestion_Incorrect.Size;
                radioButton.Text = radioQuestion_Incorrect.Text;
                radioButton.CheckedChanged += new EventHandler(radio_CheckedChanged);
                panel.Controls.Add(radioButton);
                qc.radioIncorrect = radioButton;

                // Put in front if controls overlapped
                radioButton.BringToFront();

                qc.panel = panel;
                qc.labelQuestion = label;
                questionControls.Add(qc);

                // Rows are added to the user control itself. The template panel is hidden in the
                // designer and never receives them.
                this.Controls.Add(panel);
            }
        }

        /// <summary>
        /// Recounts every row on each change rather than keeping a running total. For example, four
        /// incorrect rows give "Score: 4 - " followed by labelRules3_4's text. The bands are 0-2,
        /// 3-4, 5-7 and 8 or more.
        /// </summary>
        private void radio_CheckedChanged(object sender, EventArgs e)
        {
            int score = 0;

            foreach (QuestionControls control in questionControls)
            {
                if (control.radioIncorrect.Checked)
                     ++score;
            }

            labelScore.Text = "Score: " + score;
            if (score <= 2)
                 labelScore.Text += " - " + labelRules0_2.Text;
            else if (score <= 4)
                 labelScore.Text += " - " + labelRules3_4.Text;
            else if (score <= 7)
                 labelScore.Text += " - " + labelRules5_7.Text;
            else labelScore.Text += " - " + labelRules8Plus.Text;
        }

        public void LoadData(IVisitAssessmentForm vaf)
        {
            XmlDocument document = vaf.XmlData;
            // A form with no stored XML has no document element, so every row keeps its NA
            // default.
            if (document.DocumentElement != null)
            {
                foreach (XmlElement element in document.SelectNodes("//answers/answer"))
                {
                    int question = XmlUtil.GetAttributeValue<int>(element, "question", 0);
                    // Only the upper bound is checked. Question 0, which is the default when the
                    // attribute is missing, would index -1.
                    if (question <= questionControls.Count)
                    {
                        int value = XmlUtil.GetAttributeValue<int>(element, "value", 0);
                        // Value 1 selects correct and 2 selects incorrect. Any other value leaves
                        // the row as built, which is NA for a freshly initialised control.
                        // Checking these radios raises CheckedChanged, so labelScore is recomputed
                        // during the loop.
                        if (value == 1)
                        {
                            questionControls[question - 1].radioCorrect.Checked = true;
                        }
                        else if (value == 2)
                        {
                            questionControls[question - 1].radioIncorrect.Checked = true;
                        }

                        // The comment is restored whatever the value, including NA rows.
                        questionControls[question - 1].textComment.Text = element.InnerText;
                    }
                }
            }

            // The stored score text replaces the one recomputed above, so the form shows exactly
            // what was saved.
            if (!String.IsNullOrEmpty(vaf.Text))
            {
                labelScore.Text = vaf.Text;
            }
        }

        /// <summary>
        /// bBypassRequiredCheck is not used and the method returns true on every path.
        /// </summary>
        public bool SaveData(bool bBypassRequiredCheck, VisitAssessmentForm vaf)
        {
            XmlDocument document = new XmlDocument();
            XmlElement answers = document.CreateElement("answers");
            document.AppendChild(answers);

            // Numbers come from list position, not from the panel Tag, matching how LoadData
            // indexes rows.
            int question = 1;
            foreach (QuestionControls control in questionControls)
            {
                XmlElement answer = document.CreateElement("answer");
                // Encoding mirrors LoadData: NA gives 0, correct gives 1, and anything else gives
                // 2.
                answer.SetAttribute("value", control.radioNA.Checked ? "0" : control.radioCorrect.Checked ? "1" : "2");
                answer.SetAttribute("question", question.ToString());
                answer.InnerText = control.textComment.Text;
                answers.AppendChild(answer);

                ++question;
            }

            vaf.Data = document.OuterXml;
            // Stores the score line exactly as displayed, including the rule text, for LoadData to
            // show again.
            vaf.Text = labelScore.Text;

            return true;
        }

        /// <summary>
        /// Setting true disables buttons, radio buttons and PrmTextBox controls. Setting false only
        /// stores the flag and enables nothing again.
        /// </summary>
        [Description("Get or set readonly."), DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }

            set
            {
                if (value)
                {
                    // Runs against the controls present when the property is set, so rows created
                    // by a later InitParams call are not disabled.
                    foreach (Control control in ControlUtility.GetChildControls<Control>(this, false))
                    {
                        if (control is Button)
                        {
                            ((Button)control).Enabled = false;
                        }
                        else if (control is RadioButton)
                        {
                            ((RadioButton)control).Enabled = false;
                        }
                        else if (control is PrmTextBox)
                        {
                            ((PrmTextBox)control).Enabled = false;
                        }
                    }
                }

                _readOnly = value;
            }
        }

        /// <summary>
        /// Addenda are ignored by this form.
        /// </summary>
        public void LoadAddendum(XmlElement addendum)
        {
            return;
        }
        #endregion

        #region IControl Members

        /// <summary>
        /// Explicit IControl implementation forwarding to the control's own Name.
        /// </summary>
        string IControl.Name
        {
            get { return Name; }
            set { Name = value; }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Backing field returned by ReadOnly.
        /// </summary>
        private bool _readOnly = false;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the question rows are children of the
            // control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelQuestion = new PrmLabel();
            this.labelNA = new PrmLabel();
            this.labelIncorrect = new PrmLabel();
            this.labelCorrect = new PrmLabel();
            this.panelQuestion = new PrmPanel(this.components);
            this.textComment = new PrmTextBox();
            this.radioQuestion_Incorrect = new PrmRadioButton();
            this.radioQuestion_Correct = new PrmRadioButton();
            this.radioQuestion_NA = new PrmRadioButton();
            this.groupScoring = new PrmGroupBox(this.components);
            this.labelBeyondHighSchool = new PrmLabel();
            this.labelGradeSchool = new PrmLabel();
            this.labelRules8Plus = new PrmLabel();
            this.labelRules5_7 = new PrmLabel();
            this.labelRules3_4 = new PrmLabel();
            this.labelRules0_2 = new PrmLabel();
            this.labelScore = new PrmLabel();
            this.panelQuestion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textComment)).BeginInit();
            this.groupScoring.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelQuestion
            // 
            this.labelQuestion.AutoSize = true;
            this.labelQuestion.Location = new System.Drawing.Point(2, 2);
            this.labelQuestion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(49, 13);
            this.labelQuestion.TabIndex = 0;
            this.labelQuestion.Text = "Question";
            this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNA
            // 
            this.labelNA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNA.AutoSize = true;
            this.labelNA.Location = new System.Drawing.Point(242, 8);
            this.labelNA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNA.Name = "labelNA";
            this.labelNA.Size = new System.Drawing.Size(22, 13);
            this.labelNA.TabIndex = 1;
            this.labelNA.Text = "NA";
            this.labelNA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIncorrect
            // 
            this.labelIncorrect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIncorrect.AutoSize = true;
            this.labelIncorrect.Location = new System.Drawing.Point(312, 8);
            this.labelIncorrect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIncorrect.Name = "labelIncorrect";
            this.labelIncorrect.Size = new System.Drawing.Size(49, 13);
            this.labelIncorrect.TabIndex = 2;
            this.labelIncorrect.Text = "Incorrect";
            this.labelIncorrect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCorrect
            // 
            this.labelCorrect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCorrect.AutoSize = true;
            this.labelCorrect.Location = new System.Drawing.Point(267, 8);
            this.labelCorrect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCorrect.Name = "labelCorrect";
            this.labelCorrect.Size = new System.Drawing.Size(41, 13);
            this.labelCorrect.TabIndex = 3;
            this.labelCorrect.Text = "Correct";
            this.labelCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelQuestion
            // 
            this.panelQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelQuestion.Controls.Add(this.textComment);
            this.panelQuestion.Controls.Add(this.radioQuestion_Incorrect);
            this.panelQuestion.Controls.Add(this.radioQuestion_Correct);
            this.panelQuestion.Controls.Add(this.radioQuestion_NA);
            this.panelQuestion.Controls.Add(this.labelQuestion);
            this.panelQuestion.Location = new System.Drawing.Point(2, 24);
            this.panelQuestion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelQuestion.Name = "panelQuestion";
            this.panelQuestion.Size = new System.Drawing.Size(363, 20);
            this.panelQuestion.TabIndex = 4;
            this.panelQuestion.Visible = false;
            // 
            // textComment
            // 
            this.textComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textComment.Location = new System.Drawing.Point(212, 0);
            this.textComment.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(28, 18);
            this.textComment.TabIndex = 4;
            // 
            // radioQuestion_Incorrect
            // 
            this.radioQuestion_Incorrect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioQuestion_Incorrect.AutoSize = true;
            this.radioQuestion_Incorrect.AutoUseParentDataObject = false;
            this.radioQuestion_Incorrect.Location = new System.Drawing.Point(325, 0);
            this.radioQuestion_Incorrect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioQuestion_Incorrect.Name = "radioQuestion_Incorrect";
            this.radioQuestion_Incorrect.Size = new System.Drawing.Size(34, 18);
            this.radioQuestion_Incorrect.TabIndex = 3;
            this.radioQuestion_Incorrect.TabStop = true;
            this.radioQuestion_Incorrect.Text = " ";
            this.radioQuestion_Incorrect.UseVisualStyleBackColor = true;
            // 
            // radioQuestion_Correct
            // 
            this.radioQuestion_Correct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioQuestion_Correct.AutoSize = true;
            this.radioQuestion_Correct.AutoUseParentDataObject = false;
            this.radioQuestion_Correct.Location = new System.Drawing.Point(273, 0);
            this.radioQuestion_Correct.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioQuestion_Correct.Name = "radioQuestion_Correct";
            this.radioQuestion_Correct.Size = new System.Drawing.Size(34, 18);
            this.radioQuestion_Correct.TabIndex = 2;
            this.radioQuestion_Correct.TabStop = true;
            this.radioQuestion_Correct.Text = " ";
            this.radioQuestion_Correct.UseVisualStyleBackColor = true;
            // 
            // radioQuestion_NA
            // 
            this.radioQuestion_NA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioQuestion_NA.AutoSize = true;
            this.radioQuestion_NA.AutoUseParentDataObject = false;
            this.radioQuestion_NA.Location = new System.Drawing.Point(242, 0);
            this.radioQuestion_NA.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioQuestion_NA.Name = "radioQuestion_NA";
            this.radioQuestion_NA.Size = new System.Drawing.Size(34, 18);
            this.radioQuestion_NA.TabIndex = 1;
            this.radioQuestion_NA.TabStop = true;
            this.radioQuestion_NA.Text = " ";
            this.radioQuestion_NA.UseVisualStyleBackColor = true;
            // 
            // groupScoring
            // 
            this.groupScoring.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupScoring.Controls.Add(this.labelBeyondHighSchool);
            this.groupScoring.Controls.Add(this.labelGradeSchool);
            this.groupScoring.Controls.Add(this.labelRules8Plus);
            this.groupScoring.Controls.Add(this.labelRules5_7);
            this.groupScoring.Controls.Add(this.labelRules3_4);
            this.groupScoring.Controls.Add(this.labelRules0_2);
            this.groupScoring.Location = new System.Drawing.Point(7, 273);
            this.groupScoring.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupScoring.Name = "groupScoring";
            this.groupScoring.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupScoring.Size = new System.Drawing.Size(354, 168);
            this.groupScoring.TabIndex = 5;
            this.groupScoring.TabStop = false;
            this.groupScoring.Text = "Scoring";
            // 
            // labelBeyondHighSchool
            // 
            this.labelBeyondHighSchool.Location = new System.Drawing.Point(14, 130);
            this.labelBeyondHighSchool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelBeyondHighSchool.Name = "labelBeyondHighSchool";
            this.labelBeyondHighSchool.Size = new System.Drawing.Size(350, 36);
            this.labelBeyondHighSchool.TabIndex = 5;
            this.labelBeyondHighSchool.Text = "* One less error is allowed in the scoring if a patient has had an education beyond the high school level.";
            this.labelBeyondHighSchool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGradeSchool
            // 
            this.labelGradeSchool.Location = new System.Drawing.Point(14, 94);
            this.labelGradeSchool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelGradeSchool.Name = "labelGradeSchool";
            this.labelGradeSchool.Size = new System.Drawing.Size(350, 36);
            this.labelGradeSchool.TabIndex = 4;
            this.labelGradeSchool.Text = "* One more error is allowed in the scoring if a patient has had a grade school education or less.";
            this.labelGradeSchool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRules8Plus
            // 
            this.labelRules8Plus.AutoSize = true;
            this.labelRules8Plus.Location = new System.Drawing.Point(14, 79);
            this.labelRules8Plus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRules8Plus.Name = "labelRules8Plus";
            this.labelRules8Plus.Size = new System.Drawing.Size(217, 13);
            this.labelRules8Plus.TabIndex = 3;
            this.labelRules8Plus.Text = "8 or more errors: severe cognitive impairment";
            this.labelRules8Plus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRules5_7
            // 
            this.labelRules5_7.AutoSize = true;
            this.labelRules5_7.Location = new System.Drawing.Point(14, 57);
            this.labelRules5_7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRules5_7.Name = "labelRules5_7";
            this.labelRules5_7.Size = new System.Drawing.Size(200, 13);
            this.labelRules5_7.TabIndex = 2;
            this.labelRules5_7.Text = "5-7 errors: moderate cognitive impairment";
            this.labelRules5_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRules3_4
            // 
            this.labelRules3_4.AutoSize = true;
            this.labelRules3_4.Location = new System.Drawing.Point(14, 36);
            this.labelRules3_4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRules3_4.Name = "labelRules3_4";
            this.labelRules3_4.Size = new System.Drawing.Size(174, 13);
            this.labelRules3_4.TabIndex = 1;
            this.labelRules3_4.Text = "3-4 errors: mild cognitive impairment";
            this.labelRules3_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRules0_2
            // 
            this.labelRules0_2.AutoSize = true;
            this.labelRules0_2.Location = new System.Drawing.Point(14, 15);
            this.labelRules0_2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRules0_2.Name = "labelRules0_2";
            this.labelRules0_2.Size = new System.Drawing.Size(177, 13);
            this.labelRules0_2.TabIndex = 0;
            this.labelRules0_2.Text = "0-2 errors: normal mental functioning";
            this.labelRules0_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScore
            // 
            this.labelScore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelScore.AutoSize = true;
            this.labelScore.Location = new System.Drawing.Point(4, 257);
            this.labelScore.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(98, 13);
            this.labelScore.TabIndex = 6;
            this.labelScore.Text = "Number of Errors: _";
            this.labelScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPortableMentalStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelScore);
            this.Controls.Add(this.groupScoring);
            this.Controls.Add(this.panelQuestion);
            this.Controls.Add(this.labelCorrect);
            this.Controls.Add(this.labelIncorrect);
            this.Controls.Add(this.labelNA);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlPortableMentalStatus";
            this.Size = new System.Drawing.Size(365, 444);
            this.panelQuestion.ResumeLayout(false);
            this.panelQuestion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textComment)).EndInit();
            this.groupScoring.ResumeLayout(false);
            this.groupScoring.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrmLabel labelQuestion;
        private PrmLabel labelNA;
        private PrmLabel labelIncorrect;
        private PrmLabel labelCorrect;
        /// <summary>
        /// Hidden template row. InitParams copies the anchor, location and size of this panel and
        /// its children for every question.
        /// </summary>
        private PrmPanel panelQuestion;
        private PrmRadioButton radioQuestion_NA;
        private PrmRadioButton radioQuestion_Incorrect;
        private PrmRadioButton radioQuestion_Correct;
        private PrmGroupBox groupScoring;
        private PrmLabel labelBeyondHighSchool;
        private PrmLabel labelGradeSchool;
        /// <summary>
        /// The text of the four rule labels is appended to the score line and saved with it, so
        /// editing it changes stored score strings.
        /// </summary>
        private PrmLabel labelRules8Plus;
        private PrmLabel labelRules5_7;
        private PrmLabel labelRules3_4;
        private PrmLabel labelRules0_2;
        /// <summary>
        /// Shows the computed score, or the stored score text after LoadData.
        /// </summary>
        private PrmLabel labelScore;
        private PrmTextBox textComment;
        #endregion
    }
}
