/*
 * One row of a spread that edits a survey answer group's link to an answer: which answer, which
 * section it requires, and whether it requires an explanation. The same class also draws the
 * spread's header row: when Init passes header true, the column labels show, the editors hide,
 * data binding is skipped and LoadData returns at once. Init must run before any answer is
 * selected, because the duplicate check walks the other rows through the spread it stores.
 * Choosing an answer already used by another row shows a message and clears the choice; otherwise
 * DataValidated is raised to the spread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Survey
{
    public partial class ControlSurveyAnswerGroupSpreadAnswer : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Set by Init; every control in its UserControls list is cast to this class during the
        /// duplicate check.
        /// </summary>
        private IUserSpreadControl spread;
        public bool drawHeader = false;

        public ControlSurveyAnswerGroupSpreadAnswer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataValidated is raised only while an answer is selected, so an empty row never reports
        /// itself valid.
        /// </summary>
        protected void OnDataValidated()
        {
            if (findtextSurveyAnswer.SelectedGuid == Guid.Empty)
                return;

            if (DataValidated != null)
                DataValidated(this, EventArgs.Empty);
        }

        private void findtextSurveyAnswer_SelectionChanged(object sender, EventArgs e)
        {
            if (findtextSurveyAnswer.SelectedGuid != Guid.Empty)
            {
                Guid surveyAnswerUid = findtextSurveyAnswer.SelectedGuid;
                // Example: row A holds answer X and row B then picks X; the loop finds A, shows
                // the message and clears B. Comparing against this skips the row's own entry.
                foreach (ControlSurveyAnswerGroupSpreadAnswer c in spread.UserControls)
                {
                    if (c.findtextSurveyAnswer.SelectedGuid == surveyAnswerUid && c != this)
                    {
                        MessageBox.Show(this, "You can only list a selected answer a single time", "Duplicate Error");
                        findtextSurveyAnswer.Clear();
                        findtextSurveyAnswer.Focus();
                        return;
                    }
                }
                OnDataValidated();
            }
        }

        #region InitDOControl

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The header row has no data, so base binding is skipped for it.
            if (!drawHeader)
                base.InitDOControl(dataObject);

            labelSurveyAnswer.Visible = drawHeader;
            labelSection.Visible = drawHeader;
            labelRequireExplanation.Visible = drawHeader;
            findtextSurveyAnswer.Visible = !drawHeader;
            findtextSection.Visible = !drawHeader;
            checkboxRequireExplanation.Visible = !drawHeader;
        }

        #endregion

        #region LoadData

        public override void LoadData()
        {
            if(drawHeader)
                return;

            // The row's object must be a RelSurveyAnswerGroupSurveyAnswer, otherwise this cast
            // throws.
            RelSurveyAnswerGroupSurveyAnswer rel = (RelSurveyAnswerGroupSurveyAnswer)DataObject.GO;

            Guid surveyAnswerGroupUid = rel.SurveyAnswerGroupUid;
            // Both lookups are loaded with the row's answer group uid before base.LoadData runs.
            findtextSurveyAnswer.LoadData(surveyAnswerGroupUid);
            findtextSection.LoadData(surveyAnswerGroupUid);

            base.LoadData();
        }

        #endregion

        #region ISpreadable Members

        public event EventHandler DataValidated;

        public void Init(bool header, IUserSpreadControl spread, Object dataObject)
        {
            this.spread = spread;
            this.drawHeader = header;

            // The object is wrapped through an as cast, so a value that is not an IGeneralObject
            // becomes null here.
            InitDOControl(new PrmDataObject(dataObject as Neo.Core.IGeneralObject));
        }

        public object SpreadDataObject
        {
            // Null when no data object has been set.
            get { return this.DataObject != null ? this.DataObject.GO : null; }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        /// <summary>
        /// These explicit members forward the spread's layout and state calls to the control's own
        /// properties.
        /// </summary>
        string ISpreadable.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        Point ISpreadable.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        Size ISpreadable.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }

        int ISpreadable.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        int ISpreadable.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        int ISpreadable.Top
        {
            get { return this.Top; }
            set { this.Top = value; }
        }

        object ISpreadable.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        bool ISpreadable.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }
        #endregion
    }
}
