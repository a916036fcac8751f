using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Editor of one knowledge-base entry: its name, external id, notes and flags, bound through
    /// panelBase to the entry the derived editor names, and the hide/rename section of a clinic
    /// center's or provider's view of it.
    /// </summary>
    public class ControlKdbBaseNew : PrmDOFormEditControl
    {
        protected PrmPanel panelBase;
        protected PrmLabel labelName, labelExternalID, labelNotes, labelHideName;
        protected PrmTextBox textName, textExternalID, textNotes, textHideName;
        protected PrmCheckBox checkInactive, checkUserDefined, checkHide;
        protected PrmGroupBox groupHide;
        protected PrmButton buttonClear;

        /// <summary>
        /// Names the derived editor gives: the entry's relation, the clinic center's and the
        /// provider's override relations, the procedure inserting an override, the group column
        /// and the security id.
        /// </summary>
        protected string groupItemRelation, clinicCenterRelation, providerRelation, clinicCenterHideSP, groupColumnName, securityId;

        public ControlKdbBaseNew()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            panelBase = new PrmPanel { Name = "panelBase", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(332, 160),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            labelName = NewLabel("labelName", "Name", 8);
            textName = new PrmTextBox { Name = "textName", ColumnName = "Name", ControlContextKey = "Name", Required = true, Location = new System.Drawing.Point(96, 8), Size = new System.Drawing.Size(228, 20) };
            labelExternalID = NewLabel("labelExternalID", "External ID", 34);
            textExternalID = new PrmTextBox { Name = "textExternalID", ColumnName = "ExternalID", ControlContextKey = "ExternalID", Location = new System.Drawing.Point(96, 34), Size = new System.Drawing.Size(228, 20) };
            labelNotes = NewLabel("labelNotes", "Notes", 60);
            textNotes = new PrmTextBox { Name = "textNotes", ColumnName = "Notes", ControlContextKey = "Notes", Multiline = true, Location = new System.Drawing.Point(96, 60), Size = new System.Drawing.Size(228, 60) };
            checkInactive = new PrmCheckBox { Name = "checkInactive", Text = "Inactive", ColumnName = "Inactive", ControlContextKey = "Inactive", AutoSize = true, Location = new System.Drawing.Point(96, 128) };
            checkUserDefined = new PrmCheckBox { Name = "checkUserDefined", Text = "User Defined", ColumnName = "UserDefined", ControlContextKey = "UserDefined", Enabled = false, AutoSize = true, Location = new System.Drawing.Point(200, 128) };
            panelBase.Controls.AddRange(new Control[] { labelName, textName, labelExternalID, textExternalID, labelNotes, textNotes, checkInactive, checkUserDefined });

            groupHide = new PrmGroupBox { Name = "groupHide", Text = "View", Location = new System.Drawing.Point(0, 164), Size = new System.Drawing.Size(332, 72), Visible = false };
            checkHide = new PrmCheckBox { Name = "checkHide", Text = "Hide", AutoSize = true, Location = new System.Drawing.Point(8, 18) };
            labelHideName = NewLabel("labelHideName", "Name", 44);
            textHideName = new PrmTextBox { Name = "textHideName", Location = new System.Drawing.Point(96, 42), Size = new System.Drawing.Size(160, 20) };
            buttonClear = new PrmButton { Name = "buttonClear", Text = "Clear", Location = new System.Drawing.Point(262, 41), Size = new System.Drawing.Size(60, 22) };
            buttonClear.Click += (s, e) => { checkHide.Checked = false; textHideName.Text = string.Empty; };
            groupHide.Controls.AddRange(new Control[] { checkHide, labelHideName, textHideName, buttonClear });

            this.Controls.Add(panelBase);
            this.Controls.Add(groupHide);
            this.Name = "ControlKdbBaseNew";
            this.Size = new System.Drawing.Size(332, 240);
            this.ResumeLayout(false);
        }

        private static PrmLabel NewLabel(string name, string text, int y)
        {
            return new PrmLabel { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(8, y + 3) };
        }

        /// <summary>
        /// The display order a new entry takes; the list editor sets it to place the entry after the
        /// active one.
        /// </summary>
        public int BaseDisplayOrder { get; set; }

        /// <summary>
        /// The name of the entry type shown in the hide section.
        /// </summary>
        protected virtual string BaseHideName
        {
            get { return string.Empty; }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (DataObject != null && DataObject.EO != null && DataObject.EO.IsCreated && BaseDisplayOrder > 0)
                DataObject.SetProperty("DisplayOrder", BaseDisplayOrder);
            return base.SaveData(bBypassRequiredCheck);
        }
    }
}
