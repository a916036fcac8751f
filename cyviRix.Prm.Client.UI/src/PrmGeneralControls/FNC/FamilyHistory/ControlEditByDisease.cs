/*
 * A WinForms control that edits one patient's family-history relationship rows under a single
 * disease heading. LoadData fetches every PatientFamilyHistory record for the visit note's patient
 * and binds them to a spread of ControlFamilyHxRelationship rows. Each loaded row, and each row
 * the user adds, is stamped with this control's disease uid. SaveData deletes records that have no
 * relationship chosen before the base save runs. VisitNote and DiseaseUid must be set before the
 * control loads, because loading and saving both read the visit note's PatientUid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.FamilyHistory
{
    public class ControlEditByDisease : PrmDOUserControl
    {
        protected Guid _diseaseUid;
        protected IVisitNoteBase _visitNote;

        public ControlEditByDisease()
        {
            InitializeComponent();
            return;
        }

        /// <summary>
        /// The spread's row settings are applied before base.OnLoad so they are in place when the
        /// base load runs. Design mode skips them, since no visit note exists there.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                userSpreadRelationship.EnableNew = true;
                userSpreadRelationship.EnableDelete = true;
                userSpreadRelationship.Tag = this._visitNote;
                userSpreadRelationship.EntityObjectType = typeof(PatientFamilyHistory);
                userSpreadRelationship.UserControlType = typeof(ControlFamilyHxRelationship);
            }

            base.OnLoad(e);

            if (!DesignMode)
            {
                userSpreadRelationship.AttachModifiedChangedToParent();
            }
        }

        /// <summary>
        /// Modified is cleared last so that filling the rows is not counted as a user edit.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            LoadRelationships();
            SetDiseaseName();

            Modified = false;
            return;
        }

        /// <summary>
        /// Records whose HxRelationshipUid is Guid.Empty are deleted first, so rows left without a
        /// relationship are not saved.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            PatientFamilyHistoryFactory factory;
            IEntityObjectList<PatientFamilyHistory> entityObjectList;
            int i;

            factory = new PatientFamilyHistoryFactory(_dataObject.Context);
            entityObjectList = factory.Find("PatientUid = {0}", _visitNote.PatientUid);

            // Remove entries with HxRelationshipUid = empty
            for (i = entityObjectList.Count; i > 0; i--)
            {
                // The loop walks from the last index down (Count 3 gives indices 2, 1, 0), so any
                // deletion that shortens the list cannot shift entries not yet visited.
                PatientFamilyHistory entityObject = entityObjectList[i - 1];

                if (entityObject.HxRelationshipUid == Guid.Empty)
                {
                    entityObject.Delete();
                }
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Rows the user adds get the current disease uid. The `as` cast yields null for other
        /// control types, which are skipped.
        /// </summary>
        private void userSpreadRelationship_NewControl(object sender, PrmUserControlSpreadTemplate<IEntityObject>.ControlEventArgs e)
        {
            ControlFamilyHxRelationship control = e.Control as ControlFamilyHxRelationship;

            if (control != null)
            {
                control.DiseaseUid = _diseaseUid;
            }

            return;
        }

        /// <summary>
        /// Rows are created when EntityObjectList is assigned, so the disease uid can only be
        /// pushed to them afterwards.
        /// </summary>
        private void LoadRelationships()
        {
            PatientFamilyHistoryFactory factory;
            IEntityObjectList<PatientFamilyHistory> entityObjectList;

            factory = new PatientFamilyHistoryFactory(_dataObject.Context);
            entityObjectList = factory.Find("PatientUid = {0}", _visitNote.PatientUid);

            userSpreadRelationship.EntityObjectList = entityObjectList;

            foreach (Control control in this.userSpreadRelationship.UserControls)
            {
                if (control is ControlFamilyHxRelationship)
                {
                    ((ControlFamilyHxRelationship)control).DiseaseUid = _diseaseUid;
                }
            }

            return;
        }

        /// <summary>
        /// The label is blanked when no disease matches _diseaseUid.
        /// </summary>
        private void SetDiseaseName()
        {
            ListDiseaseFactory factory;
            ListDisease entityObject;

            factory = new ListDiseaseFactory(_dataObject.Context);
            entityObject = factory.FindObject(_diseaseUid);

            if (entityObject != null)
                labelDiseaseName.Text = entityObject.Name;
            else
                labelDiseaseName.Text = "";

            return;
        }

        /// <summary>
        /// Setting this only stores the value; rows and the label pick it up on the next LoadData
        /// or when a row is added.
        /// </summary>
        [Category(" Dralano")]
        [Description("Gets or sets the DiseaseUid.  Runtime property only.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid DiseaseUid
        {
            get
            {
                return _diseaseUid;
            }

            set
            {
                _diseaseUid = value;
                return;
            }
        }

        /// <summary>
        /// The spread's Tag is assigned only in OnLoad, so replacing the visit note after load does
        /// not update it.
        /// </summary>
        [Description("Gets or sets the visit note; used populate of new items added to family history.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IVisitNoteBase VisitNote
        {
            get
            {
                return _visitNote;
            }

            set
            {
                _visitNote = value;
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpBoxDisease = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.userSpreadRelationship = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.labelDisease = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelDiseaseName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.grpBoxDisease.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxDisease
            // 
            this.grpBoxDisease.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxDisease.Controls.Add(this.userSpreadRelationship);
            this.grpBoxDisease.Location = new System.Drawing.Point(7, 29);
            this.grpBoxDisease.Name = "grpBoxDisease";
            this.grpBoxDisease.Size = new System.Drawing.Size(762, 422);
            this.grpBoxDisease.TabIndex = 1;
            this.grpBoxDisease.TabStop = false;
            // 
            // userSpreadRelationship
            // 
            this.userSpreadRelationship.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userSpreadRelationship.AutoScroll = true;
            this.userSpreadRelationship.EnableDelete = true;
            this.userSpreadRelationship.EnableNew = true;
            this.userSpreadRelationship.IncludeHeader = true;
            this.userSpreadRelationship.IsFormResizable = true;
            this.userSpreadRelationship.Location = new System.Drawing.Point(11, 16);
            this.userSpreadRelationship.Margin = new System.Windows.Forms.Padding(4);
            this.userSpreadRelationship.Name = "userSpreadRelationship";
            this.userSpreadRelationship.Size = new System.Drawing.Size(741, 397);
            this.userSpreadRelationship.TabIndex = 22;
            this.userSpreadRelationship.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.userSpreadRelationship.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.userSpreadRelationship.NewControl += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpreadTemplate<Neo.Core.IEntityObject>.ControlEventArgs>(this.userSpreadRelationship_NewControl);
            // 
            // labelDisease
            // 
            this.labelDisease.AutoSize = true;
            this.labelDisease.Location = new System.Drawing.Point(16, 9);
            this.labelDisease.Name = "labelDisease";
            this.labelDisease.Size = new System.Drawing.Size(45, 13);
            this.labelDisease.TabIndex = 3;
            this.labelDisease.Text = "Disease";
            this.labelDisease.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDiseaseName
            // 
            this.labelDiseaseName.AutoSize = true;
            this.labelDiseaseName.Location = new System.Drawing.Point(98, 9);
            this.labelDiseaseName.Name = "labelDiseaseName";
            this.labelDiseaseName.Size = new System.Drawing.Size(13, 13);
            this.labelDiseaseName.TabIndex = 4;
            this.labelDiseaseName.Text = "  ";
            this.labelDiseaseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEditByDisease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelDiseaseName);
            this.Controls.Add(this.labelDisease);
            this.Controls.Add(this.grpBoxDisease);
            this.Name = "ControlEditByDisease";
            this.Size = new System.Drawing.Size(777, 458);
            this.grpBoxDisease.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private PrmGroupBox grpBoxDisease;
        private PrmUserControlSpread userSpreadRelationship;
        private PrmLabel labelDisease;
        private PrmLabel labelDiseaseName;
    }
}
