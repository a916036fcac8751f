using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Control for Edit Health Maintenance Rule Care Teams
    /// </summary>
    public class ControlHMRuleCareTeam : PrmDOUserControl, ISpreadable
    {

        #region Class Data

        #region Local Variables

        /// <summary>
        /// Controls which components are added to this Component
        /// </summary>
        private Container components;

        /// <summary>
        /// Control for selecting a Care Team
        /// </summary>
        private FindTextControl findCareTeam;

        /// <summary>
        /// Control for selecting User(s) and/or UserGroup(s) who should be recipients
        /// </summary>
        private FindTextControl findMsgRecipient;

        /// <summary>
        /// Control for selecting Provider(s) who should not receive the communication
        /// </summary>
        private FindTextControl findProvider;

        /// <summary>
        /// Local variable of the control's spread control implementation
        /// </summary>
        private cyviRix.Prm.Client.Interfaces.IUserSpreadControl _userControlSpread;

        /// <summary>
        /// The main data object for this control
        /// </summary>
        private RelHMRuleClinicCenter _relHMRuleClinicCenter;

        #endregion

        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlHMRuleCareTeam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released on explicit disposal; finalizer calls skip
            // them.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the data control
        /// </summary>
        /// <param name="dataObjectParm">Data object to initialize this control with</param>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // The row's data object is expected to wrap a RelHMRuleClinicCenter; any other type
            // fails this cast.
            _relHMRuleClinicCenter = (RelHMRuleClinicCenter)this.DataObject.GO;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.findCareTeam = new FindTextControl();
            this.findMsgRecipient = new FindTextControl();
            this.findProvider = new FindTextControl();
            ((ISupportInitialize)(this.findCareTeam)).BeginInit();
            ((ISupportInitialize)(this.findMsgRecipient)).BeginInit();
            ((ISupportInitialize)(this.findProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // findCareTeam
            // 
            this.findCareTeam.AllowModifiedEvent = true;
            this.findCareTeam.AlwaysUseDropDown = false;
            this.findCareTeam.AutoUseParentDataObject = true;
            this.findCareTeam.BackColor = SystemColors.Control;
            this.findCareTeam.BorderStyle = BorderStyle.Fixed3D;
            this.findCareTeam.ColumnName = "ClinicCenterUid";
            this.findCareTeam.ControlContextKey = "ClinicCenterUid";
            this.findCareTeam.FindTableName = "ListClinicCenter";
            this.findCareTeam.IgnoreHandles = ((IntPtr[])(null));
            this.findCareTeam.Label = null;
            this.findCareTeam.Location = new Point(0, 0);
            this.findCareTeam.Modified = false;
            this.findCareTeam.MultiSelect = false;
            this.findCareTeam.Name = "findCareTeam";
            this.findCareTeam.NameColumnName = null;
            this.findCareTeam.ReadOnly = false;
            this.findCareTeam.RelationStoredProcedure = null;
            this.findCareTeam.RelationTable = null;
            this.findCareTeam.Required = false;
            this.findCareTeam.SaveWhenModified = false;
            this.findCareTeam.Size = new Size(116, 20);
            this.findCareTeam.TabIndex = 0;
            this.findCareTeam.ToolTipText = "";
            this.findCareTeam.Load += new System.EventHandler(this.findCareTeam_Load);
            this.findCareTeam.SelectionChanged += new System.EventHandler(this.findCareTeam_SelectionChanged);
            // 
            // findMsgRecipient
            // 
            this.findMsgRecipient.AllowModifiedEvent = true;
            this.findMsgRecipient.AlwaysUseDropDown = false;
            this.findMsgRecipient.AutoUseParentDataObject = true;
            this.findMsgRecipient.BackColor = SystemColors.Control;
            this.findMsgRecipient.BorderStyle = BorderStyle.Fixed3D;
            this.findMsgRecipient.ColumnName = "HMRuleClinicCenterMsgRecipientUid;UserUid;UserGroupUid";
            this.findMsgRecipient.ControlContextKey = "HMRuleClinicCenterMsgRecipientUid;UserUid;UserGroupUid";
            this.findMsgRecipient.FindTableName = "ViewFindUserAndUserGroup";
            this.findMsgRecipient.IgnoreHandles = ((IntPtr[])(null));
            this.findMsgRecipient.Label = null;
            this.findMsgRecipient.Location = new Point(120, 0);
            this.findMsgRecipient.Modified = false;
            this.findMsgRecipient.MultiSelect = true;
            this.findMsgRecipient.Name = "findMsgRecipient";
            this.findMsgRecipient.NameColumnName = null;
            this.findMsgRecipient.ReadOnly = false;
            this.findMsgRecipient.RelationStoredProcedure = null;
            this.findMsgRecipient.RelationTable = "RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter";
            this.findMsgRecipient.Required = false;
            this.findMsgRecipient.SaveWhenModified = false;
            this.findMsgRecipient.Size = new Size(116, 20);
            this.findMsgRecipient.TabIndex = 0;
            this.findMsgRecipient.ToolTipText = "";
            // 
            // findProvider
            // 
            this.findProvider.AllowModifiedEvent = true;
            this.findProvider.AlwaysUseDropDown = false;
            this.findProvider.AutoUseParentDataObject = true;
            this.findProvider.BackColor = SystemColors.Control;
            this.findProvider.BorderStyle = BorderStyle.Fixed3D;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.IgnoreHandles = ((IntPtr[])(null));
            this.findProvider.Label = null;
            this.findProvider.Location = new Point(240, 0);
            this.findProvider.Modified = false;
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.NameColumnName = null;
            this.findProvider.ReadOnly = false;
            this.findProvider.RelationStoredProcedure = null;
            this.findProvider.RelationTable = "RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter";
            this.findProvider.Required = false;
            this.findProvider.SaveWhenModified = false;
            this.findProvider.Size = new Size(116, 20);
            this.findProvider.TabIndex = 0;
            this.findProvider.ToolTipText = "";
            // 
            // ControlHMRuleCareTeam
            // 
            this.Controls.Add(this.findCareTeam);
            this.Controls.Add(this.findMsgRecipient);
            this.Controls.Add(this.findProvider);
            this.Name = "ControlHMRuleCareTeam";
            this.Size = new Size(360, 24);
            ((ISupportInitialize)(this.findCareTeam)).EndInit();
            ((ISupportInitialize)(this.findMsgRecipient)).EndInit();
            ((ISupportInitialize)(this.findProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the selection event on the care team Find text control
        /// Resets the recipients and opted-out providers and enables them when a care team is selected
        /// </summary>
        private void findCareTeam_SelectionChanged(object sender, System.EventArgs e)
        {
                // A duplicate care team aborts the whole handler, so recipients and providers keep
                // their values, nothing is saved and DataValidated is not raised.
                if (VerifyUniqueCareTeam())
                {
                    // Recipients and opted-out providers belong to the previous care team, so both
                    // lists are emptied whenever the team changes, even when it changes to
                    // nothing.
                    findMsgRecipient.Clear(true);
                    findProvider.Clear(true);

                    if (findCareTeam.SelectedGuid == Guid.Empty)
                    {
                        findMsgRecipient.Enabled = false;
                        findProvider.Enabled = false;
                    }
                    else
                    {
                        findMsgRecipient.Enabled = true;
                        findProvider.Enabled = true;

                        // Providers are looked up in the context of the chosen care team; the key
                        // matches the care team control's ColumnName so the provider search can
                        // filter on it.
                        findProvider.ControlContext.Add("ClinicCenterUid", findCareTeam.SelectedGuid, true, false);
                    }

                    // Saving happens before DataValidated is raised, so listeners of the spread
                    // see the row's new care team and cleared lists.
                    SaveData(false);
                    if (this.DataValidated != null)
                    {
                        this.DataValidated(this, e);
                    }
                }
        }


        #region ISpreadable Members

        /// <summary>
        /// Event to notify of the child data has been validated
        /// </summary>
        public event System.EventHandler DataValidated;

        /// <summary>
        /// Initializes the control 
        /// </summary>
        /// <param name="header">Whether the control is the control for the row header</param>
        /// <param name="spread">The spread interface for the control</param>
        /// <param name="dataObject">Data object to initialize this control with</param>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            // The spread is kept for the duplicate check, which reads its full list of rows; it
            // must be set before any care team selection is made.
            _userControlSpread = spread;
            // The spread passes a plain object, so it is wrapped here; a value that is not an
            // IGeneralObject is passed on as null.
            this.InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        /// <summary>
        /// Gets the data object for the spread
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                // Returns null until InitDOControl has run, so the spread can ask before the row
                // is bound.
                if (this.DataObject != null)
                    return this.DataObject.GO;
                return null;
            }
        }
        
        /// <summary>
        /// Gets AllowDelete flag
        /// </summary>
        public bool AllowDelete
        {
            get
            {
                // Care team rows can always be deleted from the spread.
                return true;
            }
        }

        #endregion

        private void findCareTeam_Load(object sender, System.EventArgs e)
        {
            // Sets the same enabled state as a selection change does, so a row loaded with an
            // existing care team opens with recipients and providers usable and scoped to that
            // team.
            if (findCareTeam.SelectedGuid == Guid.Empty)
            {
                findMsgRecipient.Enabled = false;
                findProvider.Enabled = false;
            }
            else
            {
                findMsgRecipient.Enabled = true;
                findProvider.Enabled = true;

                findProvider.ControlContext.Add("ClinicCenterUid", findCareTeam.SelectedGuid, true, false);
            }
        }

        #region Private Methods

        /// <summary>
        /// Checks to see if the care team you selected is already in the list
        /// </summary>
        /// <returns></returns>
        private bool VerifyUniqueCareTeam()
        {
            // With nothing selected there is nothing to compare, so an empty selection always
            // counts as unique.
            if (findCareTeam.SelectedItems.Count > 0)
            {

                // Every row of the spread is checked; the row's own object is skipped so
                // re-selecting the current team is not reported as a duplicate.
                foreach (IEntityObject hmrule in _userControlSpread.EntityObjectList)
                {
                    // Only the first selected item is compared, which is enough because the care
                    // team control has MultiSelect turned off.
                    if (!this.DataObject.GO.Equals(hmrule) && ((RelHMRuleClinicCenter)hmrule).ClinicCenterUid == findCareTeam.SelectedItems[0].GuidKey)
                    {

                        MessageBox.Show(this.ParentDOForm, "You already have the care team " + findCareTeam.SelectedItems[0].Name +
                                                        " in the list.  You can only have each care team once. ", "Duplicate Care Team");

                        // Reloading puts the control back to the value stored in the data object,
                        // undoing the duplicate choice before focus returns to it.
                        findCareTeam.LoadData();
                        findCareTeam.Focus();

                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #endregion
        #region ISpreadable Members


        /// <summary>
        /// Gets or sets the name of the control
        /// </summary>
        string cyviRix.Prm.Client.Interfaces.ISpreadable.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of the control
        /// </summary>
        Point cyviRix.Prm.Client.Interfaces.ISpreadable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of the control
        /// </summary>
        Size cyviRix.Prm.Client.Interfaces.ISpreadable.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the control
        /// </summary>
        int cyviRix.Prm.Client.Interfaces.ISpreadable.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the height of the control
        /// </summary>
        int cyviRix.Prm.Client.Interfaces.ISpreadable.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        /// <summary>
        /// Gets or sets the top of the control
        /// </summary>
        int cyviRix.Prm.Client.Interfaces.ISpreadable.Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }

        /// <summary>
        /// Gets or sets the Tag object of the control
        /// </summary>
        object cyviRix.Prm.Client.Interfaces.ISpreadable.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }

        /// <summary>
        /// Gets or sets the Enabled Flag on the control
        /// </summary>
        bool cyviRix.Prm.Client.Interfaces.ISpreadable.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        #endregion
    }
}
