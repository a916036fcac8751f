/*
 * Shows one row of a spread that edits how a report parameter maps to a user-defined control. It
 * is either a header row of column labels or a data row with read-only name, prompt and type
 * boxes, a control picker and a Value/Name choice. Init picks the mode, sizes the row and then
 * calls InitDOControl, which reads that mode to toggle visibility. SetReportParameter fills a data
 * row and clears its Modified state, and the getters read the user's choice back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using ApplicationServer.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlUserDefinedReportSpread : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Set by Init before InitDOControl runs, because InitDOControl reads it to decide between
        /// header and data layout.
        /// </summary>
        private bool drawHeader = false;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportParameterName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportParameterPrompt;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportParameters;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportParameterType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserInterfaceControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserInterfaceControlName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textReportParameterName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textReportParameterPrompt;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textReportParameterType;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUserControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUserControlUId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUserControlName;

        /// <summary>
        /// Header height ends at the second label line: 21 + 13 = 34 with the designer sizes. A
        /// data row ends below the text boxes: 0 + 22 + 4 = 26. Both replace the designer height of
        /// 42.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            drawHeader = header;
            if (header)
            {
                this.Height = this.labelUserInterfaceControlName.Top + this.labelUserInterfaceControlName.Height;
            }
            else
            {
                this.Height = this.textReportParameterName.Top + this.textReportParameterName.Height + 4;
            }
            // An object that is not an IGeneralObject is passed on as null.
            this.InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        /// <summary>
        /// Gives the spread the raw object behind this row, or null when no data object is
        /// attached.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                if (this.DataObject != null)
                    return this.DataObject.GO;
                return null;
            }
        }

        /// <summary>
        /// Every row, header or data, reports itself as deletable.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }

        public ControlUserDefinedReportSpread()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Header labels sit at y 0 and 21 and the inputs at y 0, so the two sets overlap. Only the
        /// visibility switch in InitDOControl keeps them apart.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelReportParameterName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelReportParameterPrompt = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelReportParameters = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelReportParameterType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelUserInterfaceControl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelUserInterfaceControlName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textReportParameterName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textReportParameterPrompt = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textReportParameterType = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findUserControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioUserControlUId = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUserControlName = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textReportParameterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReportParameterPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReportParameterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReportParameterName
            // 
            this.labelReportParameterName.AutoSize = true;
            this.labelReportParameterName.Location = new System.Drawing.Point(3, 21);
            this.labelReportParameterName.Name = "labelReportParameterName";
            this.labelReportParameterName.Size = new System.Drawing.Size(35, 13);
            this.labelReportParameterName.TabIndex = 0;
            this.labelReportParameterName.Text = "Name";
            this.labelReportParameterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReportParameterPrompt
            // 
            this.labelReportParameterPrompt.AutoSize = true;
            this.labelReportParameterPrompt.Location = new System.Drawing.Point(80, 21);
            this.labelReportParameterPrompt.Name = "labelReportParameterPrompt";
            this.labelReportParameterPrompt.Size = new System.Drawing.Size(40, 13);
            this.labelReportParameterPrompt.TabIndex = 1;
            this.labelReportParameterPrompt.Text = "Prompt";
            this.labelReportParameterPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReportParameters
            // 
            this.labelReportParameters.AutoSize = true;
            this.labelReportParameters.Location = new System.Drawing.Point(80, 0);
            this.labelReportParameters.Name = "labelReportParameters";
            this.labelReportParameters.Size = new System.Drawing.Size(95, 13);
            this.labelReportParameters.TabIndex = 2;
            this.labelReportParameters.Text = "Report Parameters";
            this.labelReportParameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReportParameterType
            // 
            this.labelReportParameterType.AutoSize = true;
            this.labelReportParameterType.Location = new System.Drawing.Point(263, 21);
            this.labelReportParameterType.Name = "labelReportParameterType";
            this.labelReportParameterType.Size = new System.Drawing.Size(31, 13);
            this.labelReportParameterType.TabIndex = 3;
            this.labelReportParameterType.Text = "Type";
            this.labelReportParameterType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUserInterfaceControl
            // 
            this.labelUserInterfaceControl.AutoSize = true;
            this.labelUserInterfaceControl.Location = new System.Drawing.Point(485, 0);
            this.labelUserInterfaceControl.Name = "labelUserInterfaceControl";
            this.labelUserInterfaceControl.Size = new System.Drawing.Size(110, 13);
            this.labelUserInterfaceControl.TabIndex = 4;
            this.labelUserInterfaceControl.Text = "User Interface Control";
            this.labelUserInterfaceControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUserInterfaceControlName
            // 
            this.labelUserInterfaceControlName.AutoSize = true;
            this.labelUserInterfaceControlName.Location = new System.Drawing.Point(414, 21);
            this.labelUserInterfaceControlName.Name = "labelUserInterfaceControlName";
            this.labelUserInterfaceControlName.Size = new System.Drawing.Size(35, 13);
            this.labelUserInterfaceControlName.TabIndex = 5;
            this.labelUserInterfaceControlName.Text = "Name";
            this.labelUserInterfaceControlName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(608, 21);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(34, 13);
            this.labelValue.TabIndex = 6;
            this.labelValue.Text = "Value";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textReportParameterName
            // 
            this.textReportParameterName.ColumnName = null;
            this.textReportParameterName.ControlContextKey = null;
            this.textReportParameterName.Location = new System.Drawing.Point(0, 0);
            this.textReportParameterName.Mask = null;
            this.textReportParameterName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textReportParameterName.Name = "textReportParameterName";
            this.textReportParameterName.OnEnterValue = null;
            this.textReportParameterName.Padding = new System.Windows.Forms.Padding(4);
            this.textReportParameterName.ReadOnly = true;
            this.textReportParameterName.Size = new System.Drawing.Size(74, 22);
            this.textReportParameterName.TabIndex = 7;
            // 
            // textReportParameterPrompt
            // 
            this.textReportParameterPrompt.ColumnName = null;
            this.textReportParameterPrompt.ControlContextKey = null;
            this.textReportParameterPrompt.Location = new System.Drawing.Point(83, 0);
            this.textReportParameterPrompt.Mask = null;
            this.textReportParameterPrompt.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textReportParameterPrompt.Name = "textReportParameterPrompt";
            this.textReportParameterPrompt.OnEnterValue = null;
            this.textReportParameterPrompt.Padding = new System.Windows.Forms.Padding(4);
            this.textReportParameterPrompt.ReadOnly = true;
            this.textReportParameterPrompt.Size = new System.Drawing.Size(176, 22);
            this.textReportParameterPrompt.TabIndex = 8;
            // 
            // textReportParameterType
            // 
            this.textReportParameterType.ColumnName = null;
            this.textReportParameterType.ControlContextKey = null;
            this.textReportParameterType.Location = new System.Drawing.Point(265, 0);
            this.textReportParameterType.Mask = null;
            this.textReportParameterType.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textReportParameterType.Name = "textReportParameterType";
            this.textReportParameterType.OnEnterValue = null;
            this.textReportParameterType.Padding = new System.Windows.Forms.Padding(4);
            this.textReportParameterType.ReadOnly = true;
            this.textReportParameterType.Size = new System.Drawing.Size(136, 22);
            this.textReportParameterType.TabIndex = 9;
            // 
            // findUserControl
            // 
            this.findUserControl.BackColor = System.Drawing.Color.White;
            this.findUserControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUserControl.ColumnName = "UserDefinedControlGroupUid";
            this.findUserControl.ControlContextKey = "UserControlGroup";
            this.findUserControl.FindTableName = "UserControlGroup";
            this.findUserControl.Location = new System.Drawing.Point(416, 0);
            this.findUserControl.Name = "findUserControl";
            this.findUserControl.Size = new System.Drawing.Size(123, 22);
            this.findUserControl.TabIndex = 10;
            this.findUserControl.ToolTipText = "";
            this.findUserControl.SelectionChanged += new System.EventHandler(this.findUserControl_SelectionChanged);
            // 
            // radioUserControlUId
            // 
            this.radioUserControlUId.Actions = null;
            this.radioUserControlUId.AutoSize = true;
            this.radioUserControlUId.ColumnName = null;
            this.radioUserControlUId.ColumnValue = null;
            this.radioUserControlUId.ControlContextKey = null;
            this.radioUserControlUId.Location = new System.Drawing.Point(572, 0);
            this.radioUserControlUId.Name = "radioUserControlUId";
            this.radioUserControlUId.Size = new System.Drawing.Size(58, 18);
            this.radioUserControlUId.TabIndex = 11;
            this.radioUserControlUId.TabStop = true;
            this.radioUserControlUId.Text = "Value";
            this.radioUserControlUId.UseVisualStyleBackColor = true;
            // 
            // radioUserControlName
            // 
            this.radioUserControlName.Actions = null;
            this.radioUserControlName.AutoSize = true;
            this.radioUserControlName.ColumnName = null;
            this.radioUserControlName.ColumnValue = null;
            this.radioUserControlName.ControlContextKey = null;
            this.radioUserControlName.Location = new System.Drawing.Point(636, 0);
            this.radioUserControlName.Name = "radioUserControlName";
            this.radioUserControlName.Size = new System.Drawing.Size(59, 18);
            this.radioUserControlName.TabIndex = 12;
            this.radioUserControlName.TabStop = true;
            this.radioUserControlName.Text = "Name";
            this.radioUserControlName.UseVisualStyleBackColor = true;
            // 
            // ControlUserDefinedReportSpread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelUserInterfaceControl);
            this.Controls.Add(this.radioUserControlName);
            this.Controls.Add(this.radioUserControlUId);
            this.Controls.Add(this.findUserControl);
            this.Controls.Add(this.textReportParameterType);
            this.Controls.Add(this.textReportParameterPrompt);
            this.Controls.Add(this.textReportParameterName);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.labelUserInterfaceControlName);
            this.Controls.Add(this.labelReportParameterType);
            this.Controls.Add(this.labelReportParameters);
            this.Controls.Add(this.labelReportParameterPrompt);
            this.Controls.Add(this.labelReportParameterName);
            this.Name = "ControlUserDefinedReportSpread";
            this.Size = new System.Drawing.Size(742, 42);
            ((System.ComponentModel.ISupportInitialize)(this.textReportParameterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReportParameterPrompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReportParameterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The parameter must not be null. The radio choice is made first and its Modified flag
        /// cleared so that loading does not count as an edit.
        /// </summary>
        public void SetReportParameter(IReportParameter parameter, Guid userDefinedControlUid, bool useValue)
        {
            this.textReportParameterName.Text = parameter.Name;
            this.textReportParameterPrompt.Text = parameter.Prompt;
            this.textReportParameterType.Text = parameter.DataType;
            this.findUserControl.LoadData(userDefinedControlUid);
            if (useValue)
            {
                this.radioUserControlUId.Checked = true;
                this.radioUserControlUId.Modified = false;
            }
            else
            {
                this.radioUserControlName.Checked = true;
                this.radioUserControlName.Modified = false;
            }
            // Runs the selection rule directly. If the picker's tag is not "FIND", this disables
            // both radios and forces Name, overriding useValue.
            this.findUserControl_SelectionChanged(this.findUserControl, EventArgs.Empty);
            // Cleared last because the handler call above can change the radio state.
            this.Modified = false;
        }

        public string ParameterName
        {
            get { return this.textReportParameterName.Text; }
        }
         
        public Guid UserDefinedControlUid
        {
            get
            {
                return this.findUserControl.SelectedGuid;
            }
        }

        public string UserDefinedControlName
        {
            get
            {
                return this.findUserControl.SelectedName;
            }
        }

        /// <summary>
        /// True when the radio labelled "Value" is checked. SetReportParameter and the selection
        /// handler decide which radio that is.
        /// </summary>
        public bool UseValue
        {
            get
            {
                return this.radioUserControlUId.Checked;
            }
        }

        /// <summary>
        /// The null check skips raising the event when nothing is subscribed.
        /// </summary>
        protected void OnDataValidated()
        {
            if (DataValidated != null)
                DataValidated(this, EventArgs.Empty);
        }

        public event EventHandler DataValidated;

        /// <summary>
        /// Only data rows call the base and add the picker context entry. The parent form must be a
        /// PrmForm, or the as-cast yields null and the indexer throws. Header rows skip both, so
        /// they need no data object.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            if (!drawHeader)
            {
                base.InitDOControl(dataObject);
                // Copies the form's group id into the picker's context so the picker sees the same
                // group as the form.
                this.findUserControl.ControlContext.Add("UserDefinedControlGroupUid",
                    (this.ParentDOForm as PrmForm).ControlContext["UserDefinedControlGroupUid"], true, false);
            }
            this.labelReportParameterName.Visible = drawHeader;
            this.labelReportParameterPrompt.Visible = drawHeader;
            this.labelReportParameterType.Visible = drawHeader;
            this.labelUserInterfaceControl.Visible = drawHeader;
            this.labelUserInterfaceControlName.Visible = drawHeader;
            this.labelValue.Visible = drawHeader;
            this.textReportParameterName.Visible = !drawHeader;
            this.textReportParameterPrompt.Visible = !drawHeader;
            this.textReportParameterType.Visible = !drawHeader;
            this.findUserControl.Visible = !drawHeader;
            this.radioUserControlName.Visible = !drawHeader;
            this.radioUserControlUId.Visible = !drawHeader;
        }

        /// <summary>
        /// With tag "FIND", both radios are enabled and Value becomes the default if neither is
        /// checked. With any other tag, both are disabled and Name is forced. The sender must be a
        /// FindTextControl.
        /// </summary>
        private void findUserControl_SelectionChanged(object sender, EventArgs e)
        {
            FindTextControl findText = sender as FindTextControl;
            if (findText.SelectedTag == "FIND")
            {
                this.radioUserControlName.Enabled = true;
                this.radioUserControlUId.Enabled = true;
                if (!this.radioUserControlName.Checked && !this.radioUserControlUId.Checked)
                    this.radioUserControlUId.Checked = true;
            }
            else
            {
                this.radioUserControlName.Enabled = false;
                this.radioUserControlUId.Enabled = false;
                this.radioUserControlName.Checked = true;
            }
        }

        #region ISpreadable Members

        /// <summary>
        /// These explicit members forward to the base control, so the spread can name, place and
        /// size rows through ISpreadable alone.
        /// </summary>
        string ISpreadable.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }


        System.Drawing.Point ISpreadable.Location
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

        System.Drawing.Size ISpreadable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        int ISpreadable.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        /// <summary>
        /// A spread setting this replaces the height that Init chose.
        /// </summary>
        int ISpreadable.Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        int ISpreadable.Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        object ISpreadable.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        bool ISpreadable.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        #endregion
    }
}
