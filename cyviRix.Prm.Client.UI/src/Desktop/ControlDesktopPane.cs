/*
 * Edits one RelUserPRMDesktopControl row from a pane that sits inside a spread control. Init
 * stores the owning spread and wraps the supplied data object. LoadData then fills in the owner
 * and column for new rows and sets up each slot's refresh radios from the chosen widget's
 * ListDesktopControl row and the stored interval. The finders' selection handlers look up a
 * widget's default and minimum interval, reset that slot's stored data and reject the Telehealth
 * widget. SaveData writes the intervals back from the radios and boxes before the base save runs,
 * reading flags that the ValueChanged handlers set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// Settings pane for one dashboard column. It edits a RelUserPRMDesktopControl row: main
    /// widget, optional second widget, height and a refresh interval for each.
    /// </summary>
    public class ControlDesktopPane : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Set by Init. LoadData unboxes its Tag as the column number, so Init must run before
        /// LoadData.
        /// </summary>
        private IUserSpreadControl spread;
        private bool header;
        /// <summary>
        /// Set by numPrimaryRefreshInterval_ValueChanged. SaveData reads it to decide whether the
        /// primary box's value is copied into the row.
        /// </summary>
        private bool _numPrimaryRefreshIntervalHasValue;
        private bool _numSecondaryRefreshIntervalHasValue;
        private System.ComponentModel.IContainer components;
        private FindTextControl findPrimaryControl;
        private PrmLabel labelPrimaryControl;
        private PrmCheckBox checkSecondaryControl;
        private FindTextControl findSecondaryControl;
        private PrmLabel labelSecondaryControl;
        /// <summary>
        /// Height box, limited by the designer to 100 through 2000 in steps of 10, with 200 at
        /// start. No handler in this class touches it.
        /// </summary>
        private PrmNumericUpDown prmNumericUpDown1;
        private PrmLabel labelHeight;
        private PrmGroupBox group;
        private PrmLabel labelPrimaryRefreshInterval;
        /// <summary>
        /// The designer sets no Minimum here, so it starts at the NumericUpDown default of 0.
        /// SetRefreshInterval raises it to the widget's minimum.
        /// </summary>
        private PrmNumericUpDown numPrimaryRefreshInterval;
        private PrmLabel labelSecondaryRefreshInterval;
        private PrmNumericUpDown numSecondaryRefreshInterval;
        private PrmRadioButton radioPrimaryDisableRefresh;
        private PrmRadioButton radioPrimaryRefresh;
        private PrmRadioButton radioSecondaryDisableRefresh;
        private PrmRadioButton radioSecondaryRefresh;
        private PrmPanel panelSecondary;
        private PrmPanel prmPanel1;

        public ControlDesktopPane()
        {
            // InitializeComponent wires every handler. The selection handlers cast DataObject.GO,
            // so the finders are expected to change only after Init has supplied a data object.
            this.InitializeComponent();
        }

        /// <summary>
        /// Raised only by findPrimaryControl_SelectionChanged, and only for a non-empty pick, after
        /// its refresh settings are applied.
        /// </summary>
        public event EventHandler DataValidated;

        /// <summary>
        /// Initialize the spreadbox.
        /// </summary>
        /// <param name="header">Whether this definition is the definition for the header or not.</param>
        /// <param name="spread">The spread control holding this control</param>
        /// <param name="dataObject">The data object used to populate the control</param>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.header = header;
            this.spread = spread;
            // The rest of the class casts DataObject.GO to RelUserPRMDesktopControl, so the object
            // passed here must be an IGeneralObject that yields such a row. Otherwise the cast
            // throws.
            this.InitDOControl(new PrmDataObject((IGeneralObject)dataObject));          
        }

        public object SpreadDataObject
        {
            get
            {
                // Null until Init has supplied a data object.
                return this.DataObject == null ? null : (object)this.DataObject.GO;
            }
        }

        public bool AllowDelete
        {
            get
            {
                // Every pane reports it can be deleted, whatever the header flag.
                return true;
            }
        }

        /// <summary>
        /// Unchecking clears the secondary selection and drops its Required flag, so a pane without
        /// a second widget can be saved.
        /// </summary>
        private void checkSecondaryControl_CheckedChanged(object sender, EventArgs e)
        {
            this.findSecondaryControl.Enabled = this.checkSecondaryControl.Checked;
            this.findSecondaryControl.Required = this.checkSecondaryControl.Checked;
            // The secondary radios' handler also sets this box's Enabled, so whichever runs last
            // decides.
            this.numSecondaryRefreshInterval.Enabled = this.checkSecondaryControl.Checked;

            if (!this.checkSecondaryControl.Checked)
            {
                this.findSecondaryControl.Clear(true);
            }
        }

        private void findPrimaryControl_SelectionChanged(object sender, EventArgs e)
        {
            // An empty pick, including the reset to Guid.Empty below, skips the refresh setup, the
            // event and the data reset.
            if (this.findPrimaryControl.SelectedGuid != Guid.Empty)
            {
                this.SetRefreshInterval(this.findPrimaryControl, this.numPrimaryRefreshInterval, this.radioPrimaryDisableRefresh, this.radioPrimaryRefresh);
                // The null check avoids a NullReferenceException when nothing has subscribed.
                if (DataValidated != null)
                {
                    DataValidated(this, EventArgs.Empty);
                }
                // The stored primary data is reset whenever a non-empty primary widget is picked.
                var rpdc = (cyviRix.Prm.BusinessObject.RelUserPRMDesktopControl)DataObject.GO;
                rpdc.PrimaryData = null;
            }

            // The Telehealth check runs after the refresh setup and data reset above. By the time
            // the selection is cleared, those steps have already been applied.
            if (this.findPrimaryControl.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.DesktopControl_Telemedicine)
            {
                MessageBox.Show(this, "Telehealth is not available.", "Telehealth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.findPrimaryControl.SelectedGuid = Guid.Empty;
            }
        }

        private void findSecondaryControl_SelectionChanged(object sender, EventArgs e)
        {
            // Unlike the primary handler, this runs for an empty selection too. The overload
            // returns early when nothing is selected.
            this.SetRefreshInterval(this.findSecondaryControl, this.numSecondaryRefreshInterval, this.radioSecondaryDisableRefresh, this.radioSecondaryRefresh);

            var rpdc = (cyviRix.Prm.BusinessObject.RelUserPRMDesktopControl)DataObject.GO;
            rpdc.SecondaryData = null;

            if (this.findSecondaryControl.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.DesktopControl_Telemedicine)
            {
                MessageBox.Show(this, "Telehealth is not available.", "Telehealth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.findSecondaryControl.SelectedGuid = Guid.Empty;
            }
        }

        /// <summary>
        /// A MinRefreshInterval of 0 means the widget never refreshes, so Disabled is forced and
        /// Refresh is locked. Otherwise the box's Minimum is raised to the widget's minimum.
        /// NumericUpDown lifts a lower Value to it, e.g. minimum 60 turns a value of 30 into 60. An
        /// empty Guid unchecks and disables both radios, leaving neither chosen.
        /// </summary>
        protected void SetRefreshInterval(Guid deskopControlUid, PrmNumericUpDown numeric, PrmRadioButton radioDisabled, PrmRadioButton radioRefresh)
        {
            if (deskopControlUid != Guid.Empty)
            {
                // The ListDesktopControl row for the widget supplies MinRefreshInterval. The cast
                // throws if the context returns another type.
                ListDesktopControl ldc = (ListDesktopControl)this.DataObject.Context.GetObjectFromTable("ListDesktopControl", deskopControlUid, null, ObjectContext.LoadRules.Preferred);
                if (ldc.MinRefreshInterval == 0)
                {
                    radioDisabled.Checked = true;
                    radioRefresh.Enabled = false;
                    // This early return leaves the box's Minimum as it was. For example, if an
                    // earlier widget raised it to 60, it stays 60 after a widget with minimum 0 is
                    // picked.
                    return;
                }

                radioRefresh.Enabled = true;
                radioRefresh.Checked = true;
                // MinRefreshInterval is widened from int to decimal. In NumericUpDown, a Minimum
                // above Maximum (2000 here) also lifts Maximum to that value.
                numeric.Minimum = ldc.MinRefreshInterval;
            }
            else
            {
                radioDisabled.Enabled = false;
                // With both radios unchecked, neither branch in SaveData matches, so that slot's
                // stored interval is kept as it was.
                radioDisabled.Checked = false;

                radioRefresh.Enabled = false;
                radioRefresh.Checked = false;
            }
        }

        /// <summary>
        /// The widget's default interval goes into the box before its minimum is applied. Setting
        /// Value raises ValueChanged, which can mark the box as edited if it is enabled.
        /// </summary>
        protected void SetRefreshInterval(FindTextControl find, PrmNumericUpDown numeric, PrmRadioButton radioDisabled, PrmRadioButton radioRefresh)
        {
            // The test is on SelectedItems, not the Guid, so a cleared finder returns here before
            // any table lookup.
            if (find.SelectedItems.Count == 0)
            {
                return;
            }

            Guid desktopGuid = find.SelectedGuid;
            ListDesktopControl ldc = (ListDesktopControl)this.DataObject.Context.GetObjectFromTable("ListDesktopControl", desktopGuid, null, ObjectContext.LoadRules.Preferred);
            numeric.Value = ldc.RefreshInterval;

            // The Guid overload looks up the same row again to apply the minimum and set up the
            // radios.
            this.SetRefreshInterval(desktopGuid, numeric, radioDisabled, radioRefresh);
        }

        public override void LoadData()
        {
            RelUserPRMDesktopControl rpdc = (RelUserPRMDesktopControl)this.DataObject.GO;
            // Existing rows keep their owner and column. Only a row created in this session is
            // stamped.
            if (rpdc.IsCreated)
            {
                rpdc.UserPrmUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                // Only new rows get the owner and column. spread.Tag must hold a boxed int, or the
                // unboxing cast throws.
                rpdc.ColumnNumber = (int)this.spread.Tag;
            }

            // Setting Checked runs checkSecondaryControl_CheckedChanged, which enables or clears
            // the secondary finder. Modified is reset so loading does not count as an edit.
            this.checkSecondaryControl.Checked = (rpdc.SecondaryDesktopControlUid != Guid.Empty);
            this.checkSecondaryControl.Modified = false;

            // SetRefreshInterval may check Refresh. The stored interval then decides: 0 means
            // Disabled.
            this.SetRefreshInterval(rpdc.PrimaryDesktopControlUid, this.numPrimaryRefreshInterval, this.radioPrimaryDisableRefresh, this.radioPrimaryRefresh);
            // For example, a stored PrimaryRefreshInterval of 0 selects Disabled and 120 selects
            // Refresh.
            if (rpdc.PrimaryRefreshInterval == 0)
            {
                this.radioPrimaryDisableRefresh.SetChecked(true, true);
            }
            else
            {
                this.radioPrimaryRefresh.SetChecked(true, true);
            }

            // A row without a second widget has an empty Guid here, so both secondary radios are
            // first unchecked and disabled, then one is checked from the stored value.
            this.SetRefreshInterval(rpdc.SecondaryDesktopControlUid, this.numSecondaryRefreshInterval, this.radioSecondaryDisableRefresh, this.radioSecondaryRefresh);
            if (rpdc.SecondaryRefreshInterval == 0)
            {
                this.radioSecondaryDisableRefresh.SetChecked(true, true);
            }
            else
            {
                this.radioSecondaryRefresh.SetChecked(true, true);
            }

            // CheckedChanged fires only when the value actually changes. Calling the handlers
            // directly keeps the interval boxes' Enabled state in step with the radios.
            this.radioPrimaryRefresh_CheckedChanged(this.radioPrimaryRefresh, EventArgs.Empty);
            this.radioSecondaryRefresh_CheckedChanged(this.radioSecondaryRefresh, EventArgs.Empty);

            // Loading must not leave the radios marked as modified.
            this.radioPrimaryDisableRefresh.Modified = false;
            this.radioPrimaryRefresh.Modified = false;
            this.radioSecondaryDisableRefresh.Modified = false;
            this.radioSecondaryRefresh.Modified = false;

            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Both interval columns are settled before the base save runs, so it sees the values
            // chosen here.
            RelUserPRMDesktopControl rpdc = (RelUserPRMDesktopControl)this.DataObject.GO;
            // The box value is copied only when Refresh is chosen and the box has not been changed
            // while enabled. Disabled always stores 0. With neither radio checked, which happens
            // when no widget is selected, the column is left untouched.
            if (this.radioPrimaryRefresh.Checked && !this._numPrimaryRefreshIntervalHasValue)
            {
                // Value is a decimal. The int cast drops any fraction, and with the default of
                // zero decimal places there is none.
                rpdc.PrimaryRefreshInterval = (int)this.numPrimaryRefreshInterval.Value;
            }
            else if (this.radioPrimaryDisableRefresh.Checked)
            {
                rpdc.PrimaryRefreshInterval = 0;
            }

            if (this.radioSecondaryRefresh.Checked && !this._numSecondaryRefreshIntervalHasValue)
            {
                rpdc.SecondaryRefreshInterval = (int)this.numSecondaryRefreshInterval.Value;
            }
            else if (this.radioSecondaryDisableRefresh.Checked)
            {
                rpdc.SecondaryRefreshInterval = 0;
            }

            // bBypassRequiredCheck is handed on unchanged. Its result is this method's result.
            return base.SaveData(bBypassRequiredCheck);
        }

        private void radioPrimaryRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // The using block disposes the PrmCursor when the block ends, even if setting Enabled
            // throws.
            using (var cursor = new PrmCursor(this))
            {
                // The box is enabled only while Refresh is checked. Because ValueChanged counts
                // only enabled changes, values set while Disabled is chosen are not flagged.
                this.numPrimaryRefreshInterval.Enabled = this.radioPrimaryRefresh.Checked;
            }
        }

        /// <summary>
        /// Both secondary radios are wired here. The handler reads Refresh's state, so either
        /// sender gives the same result.
        /// </summary>
        private void radioSecondaryRefresh_CheckedChanged(object sender, EventArgs e)
        {
            using (var cursor = new PrmCursor(this))
            {
                this.numSecondaryRefreshInterval.Enabled = this.radioSecondaryRefresh.Checked;
            }
        }

        /// <summary>
        /// Only changes made while the box is enabled count. The flag is never cleared once set.
        /// </summary>
        private void numPrimaryRefreshInterval_ValueChanged(object sender, EventArgs e)
        {
            // Programmatic Value changes made while the box is disabled, such as those in
            // SetRefreshInterval, leave the flag false.
            if (this.numPrimaryRefreshInterval.Enabled) 
            {
                this._numPrimaryRefreshIntervalHasValue = true;
            }
        }

        /// <summary>
        /// Secondary counterpart of the primary handler. SaveData reads its flag for the secondary
        /// interval.
        /// </summary>
        private void numSecondaryRefreshInterval_ValueChanged(object sender, EventArgs e)
        {
            if (this.numSecondaryRefreshInterval.Enabled) 
            {
                this._numSecondaryRefreshIntervalHasValue = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the group box and both panels created with it in
            // InitializeComponent. It is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findPrimaryControl = new FindTextControl();
            this.labelPrimaryControl = new PrmLabel();
            this.checkSecondaryControl = new PrmCheckBox();
            this.findSecondaryControl = new FindTextControl();
            this.labelSecondaryControl = new PrmLabel();
            this.prmNumericUpDown1 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelHeight = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.group = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelPrimaryRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioPrimaryDisableRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.numPrimaryRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.radioPrimaryRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.panelSecondary = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelSecondaryRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioSecondaryDisableRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.numSecondaryRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.radioSecondaryRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.findPrimaryControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSecondaryControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDown1)).BeginInit();
            this.group.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrimaryRefreshInterval)).BeginInit();
            this.panelSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSecondaryRefreshInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // findPrimaryControl
            // 
            this.findPrimaryControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findPrimaryControl.BackColor = System.Drawing.Color.White;
            this.findPrimaryControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPrimaryControl.ColumnName = "PrimaryDesktopControlUid";
            this.findPrimaryControl.ControlContextKey = "PrimaryDesktopControlUid";
            this.findPrimaryControl.FindTableName = "ListDesktopControl";
            this.findPrimaryControl.Label = this.labelPrimaryControl;
            this.findPrimaryControl.Location = new System.Drawing.Point(63, 41);
            this.findPrimaryControl.Margin = new System.Windows.Forms.Padding(20);
            this.findPrimaryControl.Name = "findPrimaryControl";
            this.findPrimaryControl.Required = true;
            this.findPrimaryControl.Size = new System.Drawing.Size(187, 23);
            this.findPrimaryControl.TabIndex = 0;
            this.findPrimaryControl.ToolTipText = "";
            this.findPrimaryControl.SelectionChanged += new System.EventHandler(this.findPrimaryControl_SelectionChanged);
            // 
            // labelPrimaryControl
            // 
            this.labelPrimaryControl.AutoSize = true;
            this.labelPrimaryControl.Location = new System.Drawing.Point(5, 41);
            this.labelPrimaryControl.Name = "labelPrimaryControl";
            this.labelPrimaryControl.Size = new System.Drawing.Size(56, 17);
            this.labelPrimaryControl.TabIndex = 1;
            this.labelPrimaryControl.Text = "Primary";
            this.labelPrimaryControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkSecondaryControl
            // 
            this.checkSecondaryControl.Actions = null;
            this.checkSecondaryControl.AutoSize = true;
            this.checkSecondaryControl.ColumnName = null;
            this.checkSecondaryControl.ControlContextKey = null;
            this.checkSecondaryControl.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkSecondaryControl.Location = new System.Drawing.Point(9, 95);
            this.checkSecondaryControl.Name = "checkSecondaryControl";
            this.checkSecondaryControl.Size = new System.Drawing.Size(195, 21);
            this.checkSecondaryControl.TabIndex = 2;
            this.checkSecondaryControl.Text = "Enable Secondary Control";
            this.checkSecondaryControl.UseVisualStyleBackColor = true;
            this.checkSecondaryControl.CheckedChanged += new System.EventHandler(this.checkSecondaryControl_CheckedChanged);
            // 
            // findSecondaryControl
            // 
            this.findSecondaryControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSecondaryControl.BackColor = System.Drawing.Color.White;
            this.findSecondaryControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSecondaryControl.ColumnName = "SecondaryDesktopControlUid";
            this.findSecondaryControl.ControlContextKey = "SecondaryDesktopControlUid";
            this.findSecondaryControl.Enabled = false;
            this.findSecondaryControl.FindTableName = "ListDesktopControl";
            this.findSecondaryControl.Label = this.labelSecondaryControl;
            this.findSecondaryControl.Location = new System.Drawing.Point(103, 119);
            this.findSecondaryControl.Margin = new System.Windows.Forms.Padding(20);
            this.findSecondaryControl.Name = "findSecondaryControl";
            this.findSecondaryControl.Size = new System.Drawing.Size(147, 23);
            this.findSecondaryControl.TabIndex = 3;
            this.findSecondaryControl.ToolTipText = "";
            this.findSecondaryControl.SelectionChanged += new System.EventHandler(this.findSecondaryControl_SelectionChanged);
            // 
            // labelSecondaryControl
            // 
            this.labelSecondaryControl.AutoSize = true;
            this.labelSecondaryControl.Location = new System.Drawing.Point(21, 120);
            this.labelSecondaryControl.Name = "labelSecondaryControl";
            this.labelSecondaryControl.Size = new System.Drawing.Size(76, 17);
            this.labelSecondaryControl.TabIndex = 4;
            this.labelSecondaryControl.Text = "Secondary";
            this.labelSecondaryControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDown1
            // 
            this.prmNumericUpDown1.ColumnName = "Height";
            this.prmNumericUpDown1.ControlContextKey = "Height";
            this.prmNumericUpDown1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.prmNumericUpDown1.IsZeroValidValue = false;
            this.prmNumericUpDown1.Label = this.labelHeight;
            this.prmNumericUpDown1.Location = new System.Drawing.Point(62, 15);
            this.prmNumericUpDown1.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.prmNumericUpDown1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.prmNumericUpDown1.Name = "prmNumericUpDown1";
            this.prmNumericUpDown1.Size = new System.Drawing.Size(58, 22);
            this.prmNumericUpDown1.TabIndex = 5;
            this.prmNumericUpDown1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(5, 16);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(49, 17);
            this.labelHeight.TabIndex = 6;
            this.labelHeight.Text = "Height";
            this.labelHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // group
            // 
            this.group.Controls.Add(this.prmPanel1);
            this.group.Controls.Add(this.panelSecondary);
            this.group.Controls.Add(this.findPrimaryControl);
            this.group.Controls.Add(this.labelHeight);
            this.group.Controls.Add(this.labelPrimaryControl);
            this.group.Controls.Add(this.prmNumericUpDown1);
            this.group.Controls.Add(this.checkSecondaryControl);
            this.group.Controls.Add(this.labelSecondaryControl);
            this.group.Controls.Add(this.findSecondaryControl);
            this.group.Location = new System.Drawing.Point(2, -1);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(257, 174);
            this.group.TabIndex = 7;
            this.group.TabStop = false;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.labelPrimaryRefreshInterval);
            this.prmPanel1.Controls.Add(this.radioPrimaryDisableRefresh);
            this.prmPanel1.Controls.Add(this.numPrimaryRefreshInterval);
            this.prmPanel1.Controls.Add(this.radioPrimaryRefresh);
            this.prmPanel1.Location = new System.Drawing.Point(6, 70);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(247, 23);
            this.prmPanel1.TabIndex = 16;
            // 
            // labelPrimaryRefreshInterval
            // 
            this.labelPrimaryRefreshInterval.AutoSize = true;
            this.labelPrimaryRefreshInterval.Location = new System.Drawing.Point(3, 0);
            this.labelPrimaryRefreshInterval.Name = "labelPrimaryRefreshInterval";
            this.labelPrimaryRefreshInterval.Size = new System.Drawing.Size(58, 17);
            this.labelPrimaryRefreshInterval.TabIndex = 8;
            this.labelPrimaryRefreshInterval.Text = "Refresh";
            this.labelPrimaryRefreshInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioPrimaryDisableRefresh
            // 
            this.radioPrimaryDisableRefresh.Actions = null;
            this.radioPrimaryDisableRefresh.AutoSize = true;
            this.radioPrimaryDisableRefresh.AutoUseParentDataObject = false;
            this.radioPrimaryDisableRefresh.Location = new System.Drawing.Point(63, -2);
            this.radioPrimaryDisableRefresh.Name = "radioPrimaryDisableRefresh";
            this.radioPrimaryDisableRefresh.Size = new System.Drawing.Size(87, 22);
            this.radioPrimaryDisableRefresh.TabIndex = 11;
            this.radioPrimaryDisableRefresh.TabStop = true;
            this.radioPrimaryDisableRefresh.Text = "Disabled";
            this.radioPrimaryDisableRefresh.UseVisualStyleBackColor = true;
            // 
            // numPrimaryRefreshInterval
            // 
            this.numPrimaryRefreshInterval.ColumnName = "PrimaryRefreshInterval";
            this.numPrimaryRefreshInterval.ControlContextKey = "PrimaryRefreshInterval";
            this.numPrimaryRefreshInterval.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPrimaryRefreshInterval.IsZeroValidValue = false;
            this.numPrimaryRefreshInterval.Label = this.labelPrimaryRefreshInterval;
            this.numPrimaryRefreshInterval.Location = new System.Drawing.Point(187, 0);
            this.numPrimaryRefreshInterval.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numPrimaryRefreshInterval.Name = "numPrimaryRefreshInterval";
            this.numPrimaryRefreshInterval.Size = new System.Drawing.Size(58, 22);
            this.numPrimaryRefreshInterval.TabIndex = 7;
            this.numPrimaryRefreshInterval.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numPrimaryRefreshInterval.ValueChanged += new System.EventHandler(this.numPrimaryRefreshInterval_ValueChanged);
            // 
            // radioPrimaryRefresh
            // 
            this.radioPrimaryRefresh.Actions = null;
            this.radioPrimaryRefresh.AutoSize = true;
            this.radioPrimaryRefresh.AutoUseParentDataObject = false;
            this.radioPrimaryRefresh.Location = new System.Drawing.Point(151, -2);
            this.radioPrimaryRefresh.Name = "radioPrimaryRefresh";
            this.radioPrimaryRefresh.Size = new System.Drawing.Size(36, 22);
            this.radioPrimaryRefresh.TabIndex = 12;
            this.radioPrimaryRefresh.TabStop = true;
            this.radioPrimaryRefresh.Text = " ";
            this.radioPrimaryRefresh.UseVisualStyleBackColor = true;
            this.radioPrimaryRefresh.CheckedChanged += new System.EventHandler(this.radioPrimaryRefresh_CheckedChanged);
            // 
            // panelSecondary
            // 
            this.panelSecondary.Controls.Add(this.labelSecondaryRefreshInterval);
            this.panelSecondary.Controls.Add(this.radioSecondaryDisableRefresh);
            this.panelSecondary.Controls.Add(this.numSecondaryRefreshInterval);
            this.panelSecondary.Controls.Add(this.radioSecondaryRefresh);
            this.panelSecondary.Location = new System.Drawing.Point(6, 145);
            this.panelSecondary.Name = "panelSecondary";
            this.panelSecondary.Size = new System.Drawing.Size(247, 23);
            this.panelSecondary.TabIndex = 15;
            // 
            // labelSecondaryRefreshInterval
            // 
            this.labelSecondaryRefreshInterval.AutoSize = true;
            this.labelSecondaryRefreshInterval.Location = new System.Drawing.Point(3, 3);
            this.labelSecondaryRefreshInterval.Name = "labelSecondaryRefreshInterval";
            this.labelSecondaryRefreshInterval.Size = new System.Drawing.Size(58, 17);
            this.labelSecondaryRefreshInterval.TabIndex = 10;
            this.labelSecondaryRefreshInterval.Text = "Refresh";
            this.labelSecondaryRefreshInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioSecondaryDisableRefresh
            // 
            this.radioSecondaryDisableRefresh.Actions = null;
            this.radioSecondaryDisableRefresh.AutoSize = true;
            this.radioSecondaryDisableRefresh.AutoUseParentDataObject = false;
            this.radioSecondaryDisableRefresh.Location = new System.Drawing.Point(63, 1);
            this.radioSecondaryDisableRefresh.Name = "radioSecondaryDisableRefresh";
            this.radioSecondaryDisableRefresh.Size = new System.Drawing.Size(87, 22);
            this.radioSecondaryDisableRefresh.TabIndex = 13;
            this.radioSecondaryDisableRefresh.TabStop = true;
            this.radioSecondaryDisableRefresh.Text = "Disabled";
            this.radioSecondaryDisableRefresh.UseVisualStyleBackColor = true;
            this.radioSecondaryDisableRefresh.CheckedChanged += new System.EventHandler(this.radioSecondaryRefresh_CheckedChanged);
            // 
            // numSecondaryRefreshInterval
            // 
            this.numSecondaryRefreshInterval.ColumnName = "SecondaryRefreshInterval";
            this.numSecondaryRefreshInterval.ControlContextKey = "SecondaryRefreshInterval";
            this.numSecondaryRefreshInterval.Enabled = false;
            this.numSecondaryRefreshInterval.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSecondaryRefreshInterval.IsZeroValidValue = false;
            this.numSecondaryRefreshInterval.Label = this.labelSecondaryRefreshInterval;
            this.numSecondaryRefreshInterval.Location = new System.Drawing.Point(187, 0);
            this.numSecondaryRefreshInterval.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numSecondaryRefreshInterval.Name = "numSecondaryRefreshInterval";
            this.numSecondaryRefreshInterval.Size = new System.Drawing.Size(58, 22);
            this.numSecondaryRefreshInterval.TabIndex = 9;
            this.numSecondaryRefreshInterval.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numSecondaryRefreshInterval.ValueChanged += new System.EventHandler(this.numSecondaryRefreshInterval_ValueChanged);
            // 
            // radioSecondaryRefresh
            // 
            this.radioSecondaryRefresh.Actions = null;
            this.radioSecondaryRefresh.AutoSize = true;
            this.radioSecondaryRefresh.AutoUseParentDataObject = false;
            this.radioSecondaryRefresh.Location = new System.Drawing.Point(151, 1);
            this.radioSecondaryRefresh.Name = "radioSecondaryRefresh";
            this.radioSecondaryRefresh.Size = new System.Drawing.Size(36, 22);
            this.radioSecondaryRefresh.TabIndex = 14;
            this.radioSecondaryRefresh.TabStop = true;
            this.radioSecondaryRefresh.Text = " ";
            this.radioSecondaryRefresh.UseVisualStyleBackColor = true;
            this.radioSecondaryRefresh.CheckedChanged += new System.EventHandler(this.radioSecondaryRefresh_CheckedChanged);
            // 
            // ControlDesktopPane
            // 
            this.Controls.Add(this.group);
            this.Name = "ControlDesktopPane";
            this.Size = new System.Drawing.Size(264, 175);
            ((System.ComponentModel.ISupportInitialize)(this.findPrimaryControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSecondaryControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDown1)).EndInit();
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrimaryRefreshInterval)).EndInit();
            this.panelSecondary.ResumeLayout(false);
            this.panelSecondary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSecondaryRefreshInterval)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region ISpreadable Members

        /// <summary>
        /// These ISpreadable members only forward to the matching Control members.
        /// </summary>
        string ISpreadable.Name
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

        Point ISpreadable.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }

        Size ISpreadable.Size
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

        int ISpreadable.Width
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

        int ISpreadable.Height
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

        int ISpreadable.Top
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
        /// This is the pane's own Tag. LoadData reads the owning spread's Tag, not this one, for
        /// the column number.
        /// </summary>
        object ISpreadable.Tag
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
        /// Under WinForms, disabling the pane also disables every child control in the group box.
        /// </summary>
        bool ISpreadable.Enabled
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
