using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// The group/item list editor of the knowledge base: the survey list editor with the KDB view,
    /// which shows the lists as a clinic center or a provider sees them.
    /// </summary>
    public class ControlFindKdbBaseListBox : ControlFindSurveyBaseListBox
    {
        protected GroupBox groupKDBView;
        protected PrmRadioButton radioKdbNone, radioKdbClinicCenter, radioKdbProvider;
        protected FindTextControl findClinicCenter, findProvider;
        protected PrmPanel panelList;

        /// <summary>
        /// Stored procedures that copy a group or an item under a new name (Save As).
        /// </summary>
        protected string groupSaveAsStoredProcedure;
        protected string itemSaveAsStoredProcedure;

        /// <summary>
        /// The item columns (';'-separated paths) that mark an item inactive.
        /// </summary>
        protected string itemInactivecolumn;

        public ControlFindKdbBaseListBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            groupKDBView = new GroupBox { Name = "groupKDBView", Text = "KDB View", Dock = DockStyle.Top, Height = 72 };
            radioKdbNone = new PrmRadioButton { Name = "radioKdbNone", Text = "Practice", Checked = true, AutoSize = true, Location = new System.Drawing.Point(8, 18) };
            radioKdbClinicCenter = new PrmRadioButton { Name = "radioKdbClinicCenter", Text = "Clinic Center", AutoSize = true, Location = new System.Drawing.Point(8, 44) };
            radioKdbProvider = new PrmRadioButton { Name = "radioKdbProvider", Text = "Provider", AutoSize = true, Location = new System.Drawing.Point(300, 44) };
            findClinicCenter = new FindTextControl { Name = "findClinicCenter", ControlContextKey = "ClinicCenterUid", FindTableName = "ListClinicCenter",
                Enabled = false, Location = new System.Drawing.Point(110, 42), Size = new System.Drawing.Size(180, 20) };
            findProvider = new FindTextControl { Name = "findProvider", ControlContextKey = "ProviderUid", FindTableName = "ViewProvider",
                Enabled = false, Location = new System.Drawing.Point(380, 42), Size = new System.Drawing.Size(180, 20) };
            groupKDBView.Controls.AddRange(new Control[] { radioKdbNone, radioKdbClinicCenter, radioKdbProvider, findClinicCenter, findProvider });
            panelList = new PrmPanel { Name = "panelList", Dock = DockStyle.Top, Height = 0 };
            this.Controls.Add(panelList);
            this.Controls.Add(groupKDBView);

            EventHandler viewChanged = new EventHandler(kdbView_Changed);
            radioKdbNone.CheckedChanged += viewChanged;
            radioKdbClinicCenter.CheckedChanged += viewChanged;
            radioKdbProvider.CheckedChanged += viewChanged;
            findClinicCenter.SelectionChanged += viewChanged;
            findProvider.SelectionChanged += viewChanged;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only the find of the checked view is used; changing the view reloads the lists.
        /// </summary>
        private void kdbView_Changed(object sender, EventArgs e)
        {
            findClinicCenter.Enabled = radioKdbClinicCenter.Checked;
            findProvider.Enabled = radioKdbProvider.Checked;
            if (!radioKdbClinicCenter.Checked && findClinicCenter.SelectedGuid != Guid.Empty)
                findClinicCenter.Clear();
            if (!radioKdbProvider.Checked && findProvider.SelectedGuid != Guid.Empty)
                findProvider.Clear();
            if (!this.DesignMode && this.objectContext != null && (sender as RadioButton == null || ((RadioButton)sender).Checked))
                this.LoadGroups(true);
        }
    }
}
