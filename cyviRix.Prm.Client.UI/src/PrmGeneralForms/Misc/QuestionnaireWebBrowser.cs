/*
 * Shows HTML questionnaire content in an embedded browser and collects one radio-button answer per
 * question. Questions are found by element id: the options of question N are "questionN_0",
 * "questionN_1" and so on, with N counting from 0. The first question with no "_0" option marks
 * the end of the list. On OK every question must have a checked option; the checked values go into
 * answerList in order, the dialog result is set to OK, and holding Ctrl sets the debug flag.
 * Passing enableOK as false turns the dialog into a viewer with only a Close button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    public partial class QuestionnaireWebBrowser : PrmForm
    {

        #region Data Elements       
        /// <summary>
        /// Empty content leaves the browser blank, because the load handler assigns only non-empty
        /// text.
        /// </summary>
        protected string _browserContent = "";
        /// <summary>
        /// Set to false by webBrowser1_Navigated; while it is true, webBrowser1_Navigating does
        /// nothing.
        /// </summary>
        protected bool _loading = true;
        #endregion

        public bool debug = false;  // a flag to be set if [ctrl] [ok] is used to view debug
        // list to store the answers

        public List<string> answerList = new List<string>();

        public QuestionnaireWebBrowser()
        {
            InitializeComponent();
        }

        public QuestionnaireWebBrowser(string browserContent, bool enableOK)
        {
            _browserContent = browserContent;
            InitializeComponent();
            if (!(enableOK))
            {
                buttonOK.Enabled = false;
                buttonOK.Visible = false;
                buttonCancel.Text = "Close";
            }
        }

        private void QuestionnaireWebBrowser_Load(object sender, EventArgs e)
        {
            //set the caption
            this.Text = "Identity Verification Questions";
            
            if (!String.IsNullOrEmpty(_browserContent))
            {
                webBrowser1.DocumentText = _browserContent;
            }

       
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!_loading)
            {
                string foo = "";
                int Question = 0;
                // Example: with question0 and question1 on the page, the loop records them as
                // Question1 and Question2, then question2 has no options and returns "end", which
                // stops the loop; ids start at 0 while the labels start at 1.
                string Answer = GetCheckedRadioValue("question" + Question.ToString());
                while (Answer != "end")
                {
                    Question++;
                    foo = foo + "Question" + Question.ToString() + ": " + Answer + Environment.NewLine;
                    Answer = GetCheckedRadioValue("question" + Question.ToString());
                }

                MessageBox.Show(foo);
                Close();
            }
        }

        protected string GetCheckedRadioValue(string optionName)
        {
            // Returned when the document is not available, or when options exist but none of them
            // is checked.
            string value = "no selection";

            //get the html element for document. if none, return "no selection"                

            HtmlDocument doc = webBrowser1.Document;
            if (doc == null) 
            {
                return value;   
            }
            
            // using the doc and the base name get each of the radio options
            
            bool found = false;
            const int MAXOPTIONS = 100; // a convenient limit as we know that we will never have near that
            // Option ids must be contiguous: probing stops at the first missing index, so options
            // after a gap are never seen, and at most 100 are checked.
            for (int option = 0; option < MAXOPTIONS; option++)
            {
                string ControlName = optionName + "_" + option.ToString();
                HtmlElement el = doc.GetElementById(ControlName);
                if (el == null)
                {
                    break;
                }
                found = true;
                string optionValue = el.GetAttribute("CHECKED");
                // The CHECKED attribute is read as a string and converted with Convert.ToBoolean,
                // so only a non-empty value that parses as true selects the option.
                if (!(String.IsNullOrEmpty(optionValue)) && Convert.ToBoolean(optionValue))
                {
                    value = el.GetAttribute("VALUE");
                    break;
                }
            }
            // "end" is returned only when option 0 itself is missing, meaning the question does
            // not exist.
            if (!found)
            {
                value = "end";                
            }
            return (value);
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            _loading = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on each OK press, so answers from an earlier incomplete attempt
            // do not carry over.
            answerList = new List<string>();
            string foo = "";
            int Question = 0;
            string Answer = GetCheckedRadioValue("question" + Question.ToString());
            while (Answer != "end")
            {
                Question++;
                //must answer all the questions
                if (Answer == "no selection")
                {
                    // Question already holds the 1-based number, so a missing answer for question0
                    // is reported as Question 1; the dialog stays open and answerList keeps only
                    // the answers collected before the gap.
                    MessageBox.Show(this, "Question " + Question.ToString() + " is incomplete");
                    return;
                }
                
                answerList.Add(Answer);
                foo = foo + "Question" + Question.ToString() + ": " + Answer + Environment.NewLine;
                Answer = GetCheckedRadioValue("question" + Question.ToString());
            }
            //setting the debug flag
            debug = ((ModifierKeys == Keys.Control) ? true : false);
            // OK is set only after every question has an answer, so callers can then read
            // answerList and the debug flag, which is true only when Ctrl alone was held.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
