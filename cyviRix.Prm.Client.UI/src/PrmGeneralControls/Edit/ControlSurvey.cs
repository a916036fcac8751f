/*
 * An edit control for a ListSurvey data object, built on ControlKdbBaseNew, that adds a Preview
 * button and a duplicate-name check. InitDOControl caches the survey from the bound data object.
 * SaveData reads and writes that cached survey, so InitDOControl must run before saving. LoadData
 * hides Preview for some surveys before the base load runs. SaveData refuses a name that another
 * survey already uses, then sets the form type and passes on to the base save.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlSurvey : ControlKdbBaseNew
    {
        #region construction and destruction
        public ControlSurvey()
            : base()
        {
            InitializeComponent();
            // These assignments follow InitializeComponent, so these inherited settings are null
            // once the constructor finishes.
            groupItemRelation = null;
            clinicCenterRelation = null;
            providerRelation = null;
            clinicCenterHideSP = null;
            groupColumnName = null;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion construction and destruction

        #region properties
        #endregion

        #region public methods
        public override void InitDOControl( cyviRix.Prm.Client.Data.PrmDataObject dataObject )
        {
            base.InitDOControl ( dataObject );
            _survey = (cyviRix.Prm.BusinessObject.ListSurvey)DataObject.GO;
            // Clears Modified after the base binding, so a newly bound survey starts as
            // unmodified.
            Modified = false;
        }
        #endregion public methods

        #region private methods

        #endregion

        #region protected methods
        #endregion protected methods

        #region for generator
        ListSurvey _survey = null;

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonPreview;
        private System.ComponentModel.IContainer components;
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupHide
            // 
            this.groupHide.Location = new System.Drawing.Point(0, 238);
            // 
            // panelBase
            // 
            this.panelBase.Size = new System.Drawing.Size(346, 176);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(253, 210);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 22);
            this.buttonPreview.TabIndex = 33;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // ControlSurvey
            // 
            this.Controls.Add(this.buttonPreview);
            this.Name = "ControlSurvey";
            this.Size = new System.Drawing.Size(342, 309);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.buttonPreview, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        public override void LoadData()
        {
            ListSurvey s = (ListSurvey)DataObject.GO;
            // Preview is hidden only when IsCreated is true; otherwise its visibility is left
            // unchanged.
            if (s.IsCreated)
                buttonPreview.Visible = false;
            base.LoadData();
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A separate context serves only the name lookup and is disposed before the base save
            // runs.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListSurvey s = (ListSurvey)DataObject.GO;
                ListSurveyFactory lsf = new ListSurveyFactory(objectContext);
                // Excluding the survey's own SurveyUid stops it matching itself; for example, if
                // another survey is already named "Intake", Count is 1 and nothing is saved.
                IEntityObjectList<ListSurvey> ss = lsf.Find("(Name = {0}) and (SurveyUid != {1})",
                        textName.Text, s.SurveyUid);
                if (ss.Count > 0)
                {
                    DialogResult dialogResult = MessageBox.Show("Questionnaire name already exists", "Duplicate Name Found",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    textName.Focus();
                    return false;
                }
            }
            // Null, empty or "Paper Form" becomes "Web Form"; any other value is kept.
            if (string.IsNullOrEmpty(_survey.FormType) || _survey.FormType == "Paper Form")
                _survey.FormType = "Web Form";
            return base.SaveData(bBypassRequiredCheck);
        }
        protected override string BaseHideName
        {
            get { return "Survey"; }
        }
        #endregion

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // Wraps the current object in a new PrmDataObject; using disposes the dialog once
            // ShowDialog returns.
            using (FormSurveyPreView f = new FormSurveyPreView(new PrmDataObject((ListSurvey)_dataObject.GO)))
                f.ShowDialog(this.ParentForm);
        }

    }
}
