/*
 * Lets the user choose how many desktop columns to show (one, two or three) and whether to add a
 * bottom panel, and edit the items in each through four grids bound to the user's desktop-control
 * records. LoadData reads the PaneCount and PaneBottom user settings, splits the user's records by
 * ColumnNumber into the grids, and sets the radio and check box. Their CheckedChanged handlers
 * then show or hide the grids. SaveData writes the settings back, saves each grid in turn, then
 * saves the user and finally the base data.
 */
namespace cyviRix.Prm.Client.UI.Desktop
{
    using Data;
    using BaseControls;
    using BusinessObject;
    /// <summary>
    /// ControlDesktopConfig is the user control that configures the panes of the user's desktop.
    /// </summary>
    public class ControlDesktopConfig : PrmDOUserControl
    {
        private PrmLabel _label1;
        private PrmRadioButton radioOnePane;
        private PrmRadioButton radioTwoPane;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grids' Tag values 1, 2, 3 and 0 are the same numbers as the ColumnNumber each grid
        /// is loaded with in LoadData.
        /// </summary>
        private PrmUserControlSpread spreadDesktopControls1;
        private PrmUserControlSpread spreadDesktopControls2;
        private PrmUserControlSpread spreadDesktopControls3;
        private PrmCheckBox checkPaneBottom;
        private PrmUserControlSpread spreadDesktopControlsBottom;
        private PrmRadioButton radioThreePane;

        /// <summary>
        /// Initialize a new instance of ControlDesktopConfig class.
        /// </summary>
        public ControlDesktopConfig()
            : base()
        {
            // After this call radioOnePane is checked and grids 2, 3 and the bottom grid are
            // hidden, the starting state that LoadData adjusts.
            InitializeComponent();
        }

        /// <summary>
        /// Detaches the handlers before disposing each control so no further CheckedChanged events
        /// reach this instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only base.Dispose runs and no child control is touched.
            if (disposing)
            {
                if (radioOnePane != null)
                {
                    radioOnePane.CheckedChanged -= new System.EventHandler(_radioPane_CheckedChanged);
                    radioOnePane.Dispose();
                }
                if (radioTwoPane != null)
                {
                    radioTwoPane.CheckedChanged -= new System.EventHandler(_radioPane_CheckedChanged);
                    radioTwoPane.Dispose();
                }
                if (radioThreePane != null)
                {
                    radioThreePane.CheckedChanged -= new System.EventHandler(_radioPane_CheckedChanged);
                    radioThreePane.Dispose();
                }
                if (checkPaneBottom != null)
                {
                    checkPaneBottom.CheckedChanged -= new System.EventHandler(this.checkPaneBottom_CheckedChanged);
                    checkPaneBottom.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three column grids sit at x 6, 337 and 668, each 325 wide with a 6-pixel gap, so the
        /// last ends at 993 inside the 1000-wide control; the bottom grid sits under the check box
        /// at y 368.
        /// </summary>
        private void InitializeComponent()
        {
            this._label1 = new PrmLabel();
            this.radioOnePane = new PrmRadioButton();
            this.radioTwoPane = new PrmRadioButton();
            this.spreadDesktopControls1 = new PrmUserControlSpread();
            this.spreadDesktopControls2 = new PrmUserControlSpread();
            this.spreadDesktopControls3 = new PrmUserControlSpread();
            this.radioThreePane = new PrmRadioButton();
            this.checkPaneBottom = new PrmCheckBox();
            this.spreadDesktopControlsBottom = new PrmUserControlSpread();
            this.SuspendLayout();
            // 
            // _label1
            // 
            this._label1.AutoSize = true;
            this._label1.Location = new System.Drawing.Point(3, 0);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(245, 17);
            this._label1.TabIndex = 0;
            this._label1.Text = "Choose number of pane(s) to display:";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioOnePane
            // 
            this.radioOnePane.AutoSize = true;
            this.radioOnePane.AutoUseParentDataObject = false;
            this.radioOnePane.Checked = true;
            this.radioOnePane.ColumnName = null;
            this.radioOnePane.ColumnValue = null;
            this.radioOnePane.ControlContextKey = null;
            this.radioOnePane.Location = new System.Drawing.Point(6, 23);
            this.radioOnePane.Name = "radioOnePane";
            this.radioOnePane.Size = new System.Drawing.Size(59, 22);
            this.radioOnePane.TabIndex = 1;
            this.radioOnePane.TabStop = true;
            this.radioOnePane.Text = "One";
            this.radioOnePane.CheckedChanged += new System.EventHandler(this._radioPane_CheckedChanged);
            // 
            // radioTwoPane
            // 
            this.radioTwoPane.AutoSize = true;
            this.radioTwoPane.AutoUseParentDataObject = false;
            this.radioTwoPane.ColumnName = null;
            this.radioTwoPane.ColumnValue = null;
            this.radioTwoPane.ControlContextKey = null;
            this.radioTwoPane.Location = new System.Drawing.Point(337, 23);
            this.radioTwoPane.Name = "radioTwoPane";
            this.radioTwoPane.Size = new System.Drawing.Size(58, 22);
            this.radioTwoPane.TabIndex = 2;
            this.radioTwoPane.Text = "Two";
            this.radioTwoPane.CheckedChanged += new System.EventHandler(this._radioPane_CheckedChanged);
            // 
            // spreadDesktopControls1
            // 
            this.spreadDesktopControls1.AutoScroll = true;
            this.spreadDesktopControls1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spreadDesktopControls1.DisplayOrderColumnName = "DisplayOrder";
            this.spreadDesktopControls1.EnableDelete = true;
            this.spreadDesktopControls1.EnableNew = true;
            this.spreadDesktopControls1.EntityObjectType = typeof(RelUserPRMDesktopControl);
            this.spreadDesktopControls1.Location = new System.Drawing.Point(6, 53);
            this.spreadDesktopControls1.Name = "spreadDesktopControls1";
            this.spreadDesktopControls1.Size = new System.Drawing.Size(325, 285);
            this.spreadDesktopControls1.TabIndex = 6;
            this.spreadDesktopControls1.Tag = 1;
            this.spreadDesktopControls1.UserControlFQN = "cyviRix.Prm.Client.UI.Desktop.ControlDesktopPane";
            this.spreadDesktopControls1.UserControlType = typeof(ControlDesktopPane);
            // 
            // spreadDesktopControls2
            // 
            this.spreadDesktopControls2.AutoScroll = true;
            this.spreadDesktopControls2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spreadDesktopControls2.DisplayOrderColumnName = "DisplayOrder";
            this.spreadDesktopControls2.EnableDelete = true;
            this.spreadDesktopControls2.EnableNew = true;
            this.spreadDesktopControls2.EntityObjectType = typeof(RelUserPRMDesktopControl);
            this.spreadDesktopControls2.Location = new System.Drawing.Point(337, 53);
            this.spreadDesktopControls2.Name = "spreadDesktopControls2";
            this.spreadDesktopControls2.Size = new System.Drawing.Size(325, 285);
            this.spreadDesktopControls2.TabIndex = 7;
            this.spreadDesktopControls2.Tag = 2;
            this.spreadDesktopControls2.UserControlFQN = "cyviRix.Prm.Client.UI.Desktop.ControlDesktopPane";
            this.spreadDesktopControls2.UserControlType = typeof(ControlDesktopPane);
            this.spreadDesktopControls2.Visible = false;
            // 
            // spreadDesktopControls3
            // 
            this.spreadDesktopControls3.AutoScroll = true;
            this.spreadDesktopControls3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spreadDesktopControls3.DisplayOrderColumnName = "DisplayOrder";
            this.spreadDesktopControls3.EnableDelete = true;
            this.spreadDesktopControls3.EnableNew = true;
            this.spreadDesktopControls3.EntityObjectType = typeof(RelUserPRMDesktopControl);
            this.spreadDesktopControls3.Location = new System.Drawing.Point(668, 53);
            this.spreadDesktopControls3.Name = "spreadDesktopControls3";
            this.spreadDesktopControls3.Size = new System.Drawing.Size(325, 285);
            this.spreadDesktopControls3.TabIndex = 8;
            this.spreadDesktopControls3.Tag = 3;
            this.spreadDesktopControls3.UserControlFQN = "cyviRix.Prm.Client.UI.Desktop.ControlDesktopPane";
            this.spreadDesktopControls3.UserControlType = typeof(ControlDesktopPane);
            this.spreadDesktopControls3.Visible = false;
            // 
            // radioThreePane
            // 
            this.radioThreePane.AutoSize = true;
            this.radioThreePane.AutoUseParentDataObject = false;
            this.radioThreePane.ColumnName = null;
            this.radioThreePane.ColumnValue = null;
            this.radioThreePane.ControlContextKey = null;
            this.radioThreePane.Location = new System.Drawing.Point(668, 23);
            this.radioThreePane.Name = "radioThreePane";
            this.radioThreePane.Size = new System.Drawing.Size(70, 22);
            this.radioThreePane.TabIndex = 9;
            this.radioThreePane.Text = "Three";
            this.radioThreePane.CheckedChanged += new System.EventHandler(this._radioPane_CheckedChanged);
            // 
            // checkPaneBottom
            // 
            this.checkPaneBottom.AutoSize = true;
            this.checkPaneBottom.ColumnName = null;
            this.checkPaneBottom.ControlContextKey = null;
            this.checkPaneBottom.Location = new System.Drawing.Point(6, 344);
            this.checkPaneBottom.Name = "checkPaneBottom";
            this.checkPaneBottom.Size = new System.Drawing.Size(166, 22);
            this.checkPaneBottom.TabIndex = 10;
            this.checkPaneBottom.Text = "Include Bottom Panel";
            this.checkPaneBottom.UseVisualStyleBackColor = true;
            this.checkPaneBottom.CheckedChanged += new System.EventHandler(this.checkPaneBottom_CheckedChanged);
            // 
            // spreadDesktopControlsBottom
            // 
            this.spreadDesktopControlsBottom.AutoScroll = true;
            this.spreadDesktopControlsBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spreadDesktopControlsBottom.DisplayOrderColumnName = "DisplayOrder";
            this.spreadDesktopControlsBottom.EnableDelete = true;
            this.spreadDesktopControlsBottom.EnableNew = true;
            this.spreadDesktopControlsBottom.EntityObjectType = typeof(RelUserPRMDesktopControl);
            this.spreadDesktopControlsBottom.Location = new System.Drawing.Point(6, 368);
            this.spreadDesktopControlsBottom.Name = "spreadDesktopControlsBottom";
            this.spreadDesktopControlsBottom.Size = new System.Drawing.Size(325, 191);
            this.spreadDesktopControlsBottom.TabIndex = 11;
            this.spreadDesktopControlsBottom.Tag = 0;
            this.spreadDesktopControlsBottom.UserControlFQN = "cyviRix.Prm.Client.UI.Desktop.ControlDesktopPane";
            this.spreadDesktopControlsBottom.UserControlType = typeof(ControlDesktopPane);
            this.spreadDesktopControlsBottom.Visible = false;
            // 
            // ControlDesktopConfig
            // 
            this.Controls.Add(this.spreadDesktopControlsBottom);
            this.Controls.Add(this.checkPaneBottom);
            this.Controls.Add(this.radioThreePane);
            this.Controls.Add(this.spreadDesktopControls3);
            this.Controls.Add(this.spreadDesktopControls2);
            this.Controls.Add(this.spreadDesktopControls1);
            this.Controls.Add(this.radioTwoPane);
            this.Controls.Add(this.radioOnePane);
            this.Controls.Add(this._label1);
            this.Name = "ControlDesktopConfig";
            this.Size = new System.Drawing.Size(1000, 567);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitializeDOControl is to initializ DataObject for the user control.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
        }

        /// <summary>
        /// Load the UserControl data.
        /// </summary>
        public override void LoadData()
        {
            // A stored count other than 1 or 2, including 0 or negatives, falls to the else branch
            // below and shows three columns.
            int iPaneCount = PrmApplication.ApplicationContext.CurrentUser.GetSetting<int>(SettingType.Desktop, "PaneCount", 1);
            // Setting Checked raises checkPaneBottom_CheckedChanged, which shows the bottom grid
            // and marks the control as modified.
            checkPaneBottom.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.Desktop, "PaneBottom", false);

            // The cast requires the control's data object to hold a UserPRM; any other type throws
            // InvalidCastException here.
            UserPRM userDO = (UserPRM)DataObject.GO;

            // ColumnNumber 1 to 3 feed the three column grids; ColumnNumber 0 holds the bottom
            // panel's items, loaded after the pane branch.
            var relUserPRMDesktopControls = userDO.RelUserPRMDesktopControlUserPrm.Find("ColumnNumber={0}",1);
            // Sorting by DisplayOrder makes each grid list its items in the saved order, matching
            // the grids' DisplayOrderColumnName.
            relUserPRMDesktopControls.Sort("DisplayOrder");
            // The variable is reassigned for each column, so every grid keeps its own filtered
            // list.
            spreadDesktopControls1.EntityObjectList = relUserPRMDesktopControls;

            relUserPRMDesktopControls = userDO.RelUserPRMDesktopControlUserPrm.Find("ColumnNumber={0}",2);
            relUserPRMDesktopControls.Sort("DisplayOrder");
            spreadDesktopControls2.EntityObjectList = relUserPRMDesktopControls;

            relUserPRMDesktopControls = userDO.RelUserPRMDesktopControlUserPrm.Find("ColumnNumber={0}", 3);
            relUserPRMDesktopControls.Sort("DisplayOrder");
            spreadDesktopControls3.EntityObjectList = relUserPRMDesktopControls;

            // Setting a radio here also raises _radioPane_CheckedChanged, so visibility is set
            // twice and the save button is enabled during load.
            if (iPaneCount == 1)
            {
                radioOnePane.Checked = true;
                // On a first load radioOnePane is already checked, so the line above raises no
                // CheckedChanged; these two lines set the visibility themselves.
                spreadDesktopControls2.Visible = false;
                spreadDesktopControls3.Visible = false;
            }
            else if (iPaneCount == 2)
            {
                // When this changes the checked radio, the handler shows grid 2; only grid 3 needs
                // hiding here.
                radioTwoPane.Checked = true;
                spreadDesktopControls3.Visible = false;
            }
            else
            {
                // The handler shows grids 2 and 3. For example, a stored PaneCount of 5 lands here
                // and is saved back as 3.
                radioThreePane.Checked = true;
            }

            // The bottom grid's visibility was already set from the check box near the top of this
            // method, so only its items are bound here.
            relUserPRMDesktopControls = userDO.RelUserPRMDesktopControlUserPrm.Find("ColumnNumber={0}", 0);
            relUserPRMDesktopControls.Sort("DisplayOrder");
            spreadDesktopControlsBottom.EntityObjectList = relUserPRMDesktopControls;

            base.LoadData();
        }

        /// <summary>
        /// Save the control data.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Only one radio is checked at a time, so exactly one of 1, 2 or 3 is written as
            // PaneCount.
            if (radioOnePane.Checked == true)
            {
                PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.Desktop, "PaneCount", 1, true);
            }
            else if (radioTwoPane.Checked == true)
            {
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.Desktop, "PaneCount", 2, true);
            }
            else
            {
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.Desktop, "PaneCount", 3, true);
            }

            // The check box state is written as-is, so an unchecked box stores false rather than
            // removing the setting.
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.Desktop, "PaneBottom", checkPaneBottom.Checked, true);

            // All four grids are saved even when hidden, so items in a column beyond the chosen
            // pane count stay stored. The first grid that fails stops the save before the user
            // settings are persisted.
            if (spreadDesktopControls1.SaveData(bBypassRequiredCheck) == false)
            {
                // Returning here skips the later grids. For example, a failure in grid 2 leaves
                // grid 3 and the bottom grid unsaved.
                return false;
            }
            if (spreadDesktopControls2.SaveData(bBypassRequiredCheck) == false)
            {
                return false;
            }
            if (spreadDesktopControls3.SaveData(bBypassRequiredCheck) == false)
            {
                return false;
            }
            if (spreadDesktopControlsBottom.SaveData(bBypassRequiredCheck) == false)
            {
                return false;
            }

            // Save the Setting entityobject
            PrmApplication.ApplicationContext.CurrentUser.Save();

            // Save other entity object
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Handles all three radios; it reads their states rather than the sender, so the result
        /// does not depend on which radio raised the event.
        /// </summary>
        private void _radioPane_CheckedChanged(object sender, System.EventArgs e)
        {
            // This requires ParentDOForm to be set and its AcceptButton to be a PrmButton, because
            // the handler ends by casting it; this also holds when LoadData checks a radio.
            if (radioOnePane.Checked == true)
            {
                spreadDesktopControls2.Visible = false;
                spreadDesktopControls3.Visible = false;
            }
            else if (radioTwoPane.Checked == true)
            {
                spreadDesktopControls2.Visible = true;
                spreadDesktopControls3.Visible = false;
            }
            else
            {
                spreadDesktopControls2.Visible = true;
                spreadDesktopControls3.Visible = true;
            }
            // enable save button
            ((PrmButton)ParentDOForm.AcceptButton).Enabled = true;
        }

        /// <summary>
        /// Unlike the radio handler, this marks the control Modified instead of enabling the accept
        /// button directly. Because the event fires only on a change, LoadData marks the control
        /// modified only when the stored PaneBottom is true.
        /// </summary>
        private void checkPaneBottom_CheckedChanged(object sender, System.EventArgs e)
        {
            // The bottom grid follows the check box so its items can be edited only while the
            // panel is included.
            spreadDesktopControlsBottom.Visible = checkPaneBottom.Checked;

            // enable save button
            this.Modified = true;
        }
    }
}
