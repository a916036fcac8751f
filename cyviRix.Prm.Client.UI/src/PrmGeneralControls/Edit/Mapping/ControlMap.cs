/*
 * Binds a mapping editor to a MapSource: InitDOControl captures the source from the data object,
 * and LoadData then pushes its direction into four radio buttons and locks the From and To lookups
 * when the grid already holds items. From then on the controls write back: each lookup's
 * SelectionChanged copies the chosen Guid into both the source and the ControlMapSpread grid, and
 * each radio's CheckedChanged sets MapDirection. The grid drives the rest through two events:
 * MapItemsEmpty unlocks the lookups, and MapIssueRaised shows or clears a single warning in the
 * panel docked above. The source field is the only state the handlers share, and every handler
 * that writes to it first checks it for null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping
{
    /// <summary>
    /// Edits the MapSource held by the bound data object: chooses the From and To lookup lists and
    /// the map direction, and relays warnings raised by the mapping grid.
    /// </summary>
    public class ControlMap : PrmDOUserControl
    {
        /// <summary>
        /// Set only by InitDOControl, so LoadData must run after it for the controls to show the
        /// stored direction.
        /// </summary>
        private MapSource source;

        /// <summary>
        /// Designer container, passed to the group boxes and panel at creation; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the four direction radios, so disabling it in LoadData disables all of them at
        /// once.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonInOut;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonOut;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonIn;
        /// <summary>
        /// Holds both lookups, so disabling it also disables the To lookup, which LoadData never
        /// disables directly.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlMapSourceTo;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlMapSourceFrom;
        /// <summary>
        /// Receives the From and To Guids from the lookup handlers; its ContainsMapItems is read
        /// only in LoadData.
        /// </summary>
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping.ControlMapSpread controlMapSpread1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
        private ControlGenericList controlGenericList1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonNone;

        public ControlMap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A second call with an object that is not a MapSource leaves the earlier source in place,
        /// since the field is only ever assigned, never cleared.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // If the data object does not hold a MapSource, source stays null and LoadData leaves
            // the controls as the designer set them.
            if (dataObject.EO is MapSource)
                this.source = (MapSource)dataObject.EO;
        }

        public override void LoadData()
        {
            base.LoadData();

            // The designer checks Outgoing, so that is what shows when source is null.
            if (source != null)
            {
                // Exactly one of these four becomes checked. Each one's CheckedChanged handler
                // writes the same direction back to source.
                this.prmRadioButtonIn.Checked = source.MapDirection == MapSourceBase.MapDirections.Incoming;
                // Example: for Both, In is set false, InOut true, Out false and None false; only
                // InOut's handler then finds its own button checked and writes Both.
                this.prmRadioButtonInOut.Checked = source.MapDirection == MapSourceBase.MapDirections.Both;
                this.prmRadioButtonOut.Checked = source.MapDirection == MapSourceBase.MapDirections.Outgoing;
                this.prmRadioButtonNone.Checked = source.MapDirection == MapSourceBase.MapDirections.None;

                //dont allow modification of findto/fromor direction if there is mapping.
                if (this.controlMapSpread1.ContainsMapItems)
                {
                    // This stays locked until the grid raises MapItemsEmpty.
                    MapSourceFindcontrolsEnabled = false;
                }

                /*
                 * Disable Parameter Mapping
                 * The list 'CPTParam' is hardcoded within the application and cannot be altered.
                 * 
                 */
                if (source.MapSourceUid == new Guid("32878293-6674-4ABE-A1E3-88AE210C804E"))
                {
                    // Because prmGroupBox2 is disabled here, the MapSourceFindcontrolsEnabled
                    // setter does nothing later, so emptying the grid never unlocks these controls
                    // for this list.
                    findTextControlMapSourceFrom.Enabled = false;
                    prmGroupBox2.Enabled = false;
                    // Disabling this group box also disables the To lookup inside it, so both
                    // lookups and all radios end up read-only.
                    prmGroupBox1.Enabled = false;
                }

            }
        }

        /// <summary>
        /// This only unlocks; nothing here locks again, so a grid refilled after this stays
        /// editable until the next LoadData.
        /// </summary>
        private void controlMapSpread1_MapItemsEmpty(object sender, System.EventArgs e)
        {
            // Raised by the grid when it holds no mappings, so the source lists may be chosen
            // again.
            MapSourceFindcontrolsEnabled = true; 
        }

        private bool MapSourceFindcontrolsEnabled
        {
            set
            {
                // The direction group box is used as the lock flag; it is disabled only for the
                // fixed list in LoadData.
                if (prmGroupBox2.Enabled)
                {
                    // Reached only when the group box reports Enabled, which WinForms also reports
                    // as false while any parent is disabled; in that case the value is dropped,
                    // not stored.
                    findTextControlMapSourceFrom.Enabled = value;
                    findTextControlMapSourceTo.Enabled = value;
                }
            }
        }

        private void findTextControlMapSourceFrom_SelectionChanged(object sender, System.EventArgs e)
        {
            // The grid is updated even when source is null, so it always follows the current
            // selection.
            if (source != null)
                source.FindTableFromUid = findTextControlMapSourceFrom.SelectedGuid;
            controlMapSpread1.FindFromUid = findTextControlMapSourceFrom.SelectedGuid;
        }

        /// <summary>
        /// Mirrors the From handler for the To side.
        /// </summary>
        private void findTextControlMapSourceTo_SelectionChanged(object sender, System.EventArgs e)
        {
            if (source != null)
                source.FindTableToUid = findTextControlMapSourceTo.SelectedGuid;
            controlMapSpread1.FindToUid = findTextControlMapSourceTo.SelectedGuid;
        }

        /// <summary>
        /// The list is cleared on every call, so afterwards it holds at most warnMsg; reset leaves
        /// it empty while the panel stays shown.
        /// </summary>
        private void UpdateWarning(string hdr, string warnType, string warnMsg, bool reset)
        {
            // Every caller in this class passes an empty hdr, so this branch is not taken by them;
            // Clear follows it in any case.
            if (hdr.Length > 0)
                this.controlWarning.WarningList.AddWarningHeader(warnType, hdr);

            this.controlWarning.HideWarnings = false;
            this.controlWarning.WarningList.Clear();

            // warnType is passed straight through; callers here pass an empty string.
            if (!reset) 
                this.controlWarning.WarningList.AddWarning(warnType, warnMsg);
            return;

        }

        /// <summary>
        /// e is cast without a check, so the grid must raise this event with a MapIssueEventInfo or
        /// the cast throws InvalidCastException.
        /// </summary>
        private void controlMapSpread1_MapIssueRaised(object sender, System.EventArgs e)
        {
            // NOERROR clears the previous warning instead of showing its message.
            if (((MapIssueEventInfo)e).EventType  == MapIssueEventInfo.IssueType.NOERROR)
            {
                // Example: a NOERROR event with any message reaches UpdateWarning with reset true,
                // so the message is ignored and the list ends empty.
                this.UpdateWarning("", "", ((MapIssueEventInfo)e).EventMsg, true);
                return;
            }

          // Any other IssueType shows EventMsg as the single warning, replacing the previous one.
          this.UpdateWarning("", "", ((MapIssueEventInfo)e).EventMsg, false);
             
        }

        private void prmRadioButtonIn_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each radio change fires twice, once for the button losing the check and once for the
            // one gaining it; only the one gaining it writes the direction.
            if (source != null && this.prmRadioButtonIn.Checked == true)
                source.MapDirection = MapSource.MapDirections.Incoming;
            return;
        }

        private void prmRadioButtonOut_CheckedChanged(object sender, System.EventArgs e)
        {
            if (source != null && this.prmRadioButtonOut.Checked == true)
                source.MapDirection = MapSource.MapDirections.Outgoing;
            return;
        }

        private void prmRadioButtonInOut_CheckedChanged(object sender, System.EventArgs e)
        {
            if (source != null && this.prmRadioButtonInOut.Checked == true)
                source.MapDirection = MapSource.MapDirections.Both;
            return;
        }

        private void prmRadioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            if (source != null && this.prmRadioButtonNone.Checked == true)
                source.MapDirection = MapSource.MapDirections.None;
            return;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called with disposing false, only the base runs and the container is left
            // alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call also disposes the child controls in Controls, including the panel and
            // the warning control.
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
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonInOut = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonOut = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonIn = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlMapSourceTo = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlMapSourceFrom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.controlMapSpread1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping.ControlMapSpread();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlGenericList1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList();
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmGroupBox2.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMapSourceTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMapSourceFrom)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonNone);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonInOut);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonOut);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonIn);
            this.prmGroupBox2.Location = new System.Drawing.Point(392, 157);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(162, 99);
            this.prmGroupBox2.TabIndex = 24;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Map Direction";
            // 
            // prmRadioButtonNone
            // 
            this.prmRadioButtonNone.AutoSize = true;
            this.prmRadioButtonNone.AutoUseParentDataObject = false;
            this.prmRadioButtonNone.Location = new System.Drawing.Point(95, 53);
            this.prmRadioButtonNone.Name = "prmRadioButtonNone";
            this.prmRadioButtonNone.Size = new System.Drawing.Size(57, 18);
            this.prmRadioButtonNone.TabIndex = 3;
            this.prmRadioButtonNone.Text = "None";
            this.prmRadioButtonNone.ToolTipText = "If set, indicates that no checking for column uniqueness will be performed.";
            this.prmRadioButtonNone.UseVisualStyleBackColor = true;
            this.prmRadioButtonNone.CheckedChanged += new System.EventHandler(this.prmRadioButtonNone_CheckedChanged);
            // 
            // prmRadioButtonInOut
            // 
            this.prmRadioButtonInOut.AutoSize = true;
            this.prmRadioButtonInOut.AutoUseParentDataObject = false;
            this.prmRadioButtonInOut.Location = new System.Drawing.Point(95, 28);
            this.prmRadioButtonInOut.Name = "prmRadioButtonInOut";
            this.prmRadioButtonInOut.Size = new System.Drawing.Size(53, 18);
            this.prmRadioButtonInOut.TabIndex = 2;
            this.prmRadioButtonInOut.Text = "Both";
            this.prmRadioButtonInOut.ToolTipText = "If set, indicates that all items in the From Map Item & SubstitutionText columns" +
    " must be unique.";
            this.prmRadioButtonInOut.UseVisualStyleBackColor = true;
            this.prmRadioButtonInOut.CheckedChanged += new System.EventHandler(this.prmRadioButtonInOut_CheckedChanged);
            // 
            // prmRadioButtonOut
            // 
            this.prmRadioButtonOut.AutoSize = true;
            this.prmRadioButtonOut.AutoUseParentDataObject = false;
            this.prmRadioButtonOut.Checked = true;
            this.prmRadioButtonOut.Location = new System.Drawing.Point(9, 53);
            this.prmRadioButtonOut.Name = "prmRadioButtonOut";
            this.prmRadioButtonOut.Size = new System.Drawing.Size(74, 18);
            this.prmRadioButtonOut.TabIndex = 1;
            this.prmRadioButtonOut.TabStop = true;
            this.prmRadioButtonOut.Text = "Outgoing";
            this.prmRadioButtonOut.ToolTipText = "If set, indicates that all items in the \'From Map Item\' column must be unique.";
            this.prmRadioButtonOut.UseVisualStyleBackColor = true;
            this.prmRadioButtonOut.CheckedChanged += new System.EventHandler(this.prmRadioButtonOut_CheckedChanged);
            // 
            // prmRadioButtonIn
            // 
            this.prmRadioButtonIn.AutoSize = true;
            this.prmRadioButtonIn.AutoUseParentDataObject = false;
            this.prmRadioButtonIn.Location = new System.Drawing.Point(9, 28);
            this.prmRadioButtonIn.Name = "prmRadioButtonIn";
            this.prmRadioButtonIn.Size = new System.Drawing.Size(74, 18);
            this.prmRadioButtonIn.TabIndex = 0;
            this.prmRadioButtonIn.Text = "Incoming";
            this.prmRadioButtonIn.ToolTipText = "If set, indicates that all items in the \'SubstitutionText\' column must be unique";
            this.prmRadioButtonIn.UseVisualStyleBackColor = true;
            this.prmRadioButtonIn.CheckedChanged += new System.EventHandler(this.prmRadioButtonIn_CheckedChanged);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.findTextControlMapSourceTo);
            this.prmGroupBox1.Controls.Add(this.findTextControlMapSourceFrom);
            this.prmGroupBox1.Location = new System.Drawing.Point(8, 157);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(376, 99);
            this.prmGroupBox1.TabIndex = 23;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Map Source";
            // 
            // findTextControlMapSourceTo
            // 
            this.findTextControlMapSourceTo.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlMapSourceTo.ColumnName = "FindTableToUid";
            this.findTextControlMapSourceTo.ControlContextKey = "FindTableToUid";
            this.findTextControlMapSourceTo.FindTableName = "ListFindTable";
            this.findTextControlMapSourceTo.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextControlMapSourceTo.LabelText = "Map To Source   ";
            this.findTextControlMapSourceTo.LeftSideOffset = 98;
            this.findTextControlMapSourceTo.Location = new System.Drawing.Point(11, 58);
            this.findTextControlMapSourceTo.Name = "findTextControlMapSourceTo";
            this.findTextControlMapSourceTo.Size = new System.Drawing.Size(357, 27);
            this.findTextControlMapSourceTo.TabIndex = 1;
            this.findTextControlMapSourceTo.ToolTipText = "";
            this.findTextControlMapSourceTo.SelectionChanged += new System.EventHandler(this.findTextControlMapSourceTo_SelectionChanged);
            // 
            // findTextControlMapSourceFrom
            // 
            this.findTextControlMapSourceFrom.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlMapSourceFrom.ColumnName = "FindTableFromUid";
            this.findTextControlMapSourceFrom.ControlContextKey = "FindTableFromUid";
            this.findTextControlMapSourceFrom.FindTableName = "ListFindTable";
            this.findTextControlMapSourceFrom.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextControlMapSourceFrom.LabelText = "Map From Source";
            this.findTextControlMapSourceFrom.LeftSideOffset = 99;
            this.findTextControlMapSourceFrom.Location = new System.Drawing.Point(11, 25);
            this.findTextControlMapSourceFrom.Name = "findTextControlMapSourceFrom";
            this.findTextControlMapSourceFrom.Required = true;
            this.findTextControlMapSourceFrom.Size = new System.Drawing.Size(356, 26);
            this.findTextControlMapSourceFrom.TabIndex = 0;
            this.findTextControlMapSourceFrom.ToolTipText = "";
            this.findTextControlMapSourceFrom.SelectionChanged += new System.EventHandler(this.findTextControlMapSourceFrom_SelectionChanged);
            // 
            // controlMapSpread1
            // 
            this.controlMapSpread1.Location = new System.Drawing.Point(8, 269);
            this.controlMapSpread1.Name = "controlMapSpread1";
            this.controlMapSpread1.Size = new System.Drawing.Size(755, 229);
            this.controlMapSpread1.TabIndex = 25;
            this.controlMapSpread1.MapIssueRaised += new System.EventHandler(this.controlMapSpread1_MapIssueRaised);
            this.controlMapSpread1.MapItemsEmpty += new System.EventHandler(this.controlMapSpread1_MapItemsEmpty);
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmGroupBox1);
            this.prmPanel1.Controls.Add(this.controlMapSpread1);
            this.prmPanel1.Controls.Add(this.prmGroupBox2);
            this.prmPanel1.Controls.Add(this.controlGenericList1);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 43);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(772, 511);
            this.prmPanel1.TabIndex = 26;
            // 
            // controlGenericList1
            // 
            this.controlGenericList1.Location = new System.Drawing.Point(4, 3);
            this.controlGenericList1.Name = "controlGenericList1";
            this.controlGenericList1.Size = new System.Drawing.Size(332, 140);
            this.controlGenericList1.TabIndex = 26;
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(772, 43);
            this.controlWarning.TabIndex = 27;
            this.controlWarning.Visible = true;
            // 
            // ControlMap
            // 
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlMap";
            this.Size = new System.Drawing.Size(772, 554);
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.prmGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMapSourceTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMapSourceFrom)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
