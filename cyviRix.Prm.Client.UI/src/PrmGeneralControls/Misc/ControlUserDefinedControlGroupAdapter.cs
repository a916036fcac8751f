/*
 * A WinForms user control for editing one rule action or rule condition. InitDOControl works out
 * which entity to show, fills the name and notes labels, and builds a vertical stack of custom
 * controls from that entity's control group. LoadData then parses an XML parameters string and
 * gives each stacked control the node whose Name matches its own. SaveData collects the controls'
 * answers back into one XML string. InitDOControl must run before LoadData, because LoadData only
 * matches controls that already sit in Controls. The ISpreadable members forward to the control's
 * own properties.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;
using FarPoint.Win.Spread.CellType;
using System.Xml;
using System.Reflection;
using System.Data.SqlClient;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class ControlUserDefinedControlGroupAdapter : PrmDOUserControl, cyviRix.Prm.Client.Interfaces.ISpreadable
    {
        public ControlUserDefinedControlGroupAdapter()
        {
            InitializeComponent();
        }

        #region Public methods/properties

        /// <summary>
        /// Chooses the entity to display: the linked PrmAction or PrmCondition for rule links, or
        /// the entity object itself for list actions and conditions; any other business object type
        /// throws.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);


            Neo.Core.IEntityObject eo;
            if (DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmAction)
            {
                eo = (Neo.Core.IEntityObject)DataObject.GO.GetProperty("PrmAction");
            }
            else if (DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmCondition)
            {
                eo = (Neo.Core.IEntityObject)DataObject.GO.GetProperty("PrmCondition");
            }
            else if (DataObject.GO is cyviRix.Prm.BusinessObject.ListPrmAction || DataObject.GO is cyviRix.Prm.BusinessObject.ListPrmCondition)
            {
                eo = (Neo.Core.IEntityObject)DataObject.EO;
            }
            else
            {
                throw new Exception("Unsupported business object assigned to this control: " + DataObject.GO.GetType().ToString());
            }



            this._labelName.Text = (string)eo.GetProperty("Name");
            this._labelName.ToolTipText = (string)eo.GetProperty("Notes");


            // With no group, the control shrinks to just below the evaluate row, which is 20 + 18
            // + 16 = 54 pixels high with the designer values.
            object groupObject = eo.GetProperty("UserDefinedControlGroup");

            if (groupObject != null)
            {
                // The flag is true only for condition links, so the stack starts below the hidden
                // True/False row that LoadData later shows.
                LoadUserDefinedControls((cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup)groupObject, DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmCondition);
            }
            else
            {
                this.Size = new System.Drawing.Size(this.Size.Width, this._labelEvaluate.Location.Y + this._labelEvaluate.Height + 16);
            }


        }

        public override void LoadData()
        {
            base.LoadData();

            // Only condition links show the evaluate row; ConditionValue selects True, and any
            // other result of GetBool selects False.
            if (DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmCondition)
            {
                this._labelEvaluate.Visible = true;
                this._radioTrue.Visible = true;
                this._radioFalse.Visible = true;


                if (DataObject.GetBool("ConditionValue") == true)
                {
                    this._radioTrue.Checked = true;
                }
                else
                {
                    this._radioFalse.Checked = true;
                }
            }

            // An empty value on the link falls back to the parameters of the linked action or
            // condition; list objects with no parameters return without touching the controls.
            string parameters = DataObject.GetString("UserDefinedControlParameters");
            if (parameters == null || parameters == "")
            {
                if (DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmAction)
                {
                    parameters = (string)((Neo.Core.IGeneralObject)((Neo.Core.IEntityObject)DataObject.GO.GetProperty("PrmAction"))).GetProperty("UserDefinedControlParameters");
                }
                else if (DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmCondition)
                {
                    parameters = (string)((Neo.Core.IGeneralObject)((Neo.Core.IEntityObject)DataObject.GO.GetProperty("PrmCondition"))).GetProperty("UserDefinedControlParameters");
                }
                else
                {
                    return;
                }

                if (parameters == null || parameters == "")
                {
                    return;
                }
            }

            XmlDocument xp = new System.Xml.XmlDocument();
            xp.LoadXml(parameters);

            foreach (Control c in this.Controls)
            {
                if (c is cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl)
                {
                    // Takes the first Control element anywhere in the document whose Name child
                    // equals the control's name; a control with no matching node keeps the
                    // defaults loaded from ControlProperties.
                    XmlNode node = xp.DocumentElement.SelectSingleNode("//Control[Name = '" + c.Name + "']");

                    if (node != null)
                    {
                        ((cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl)c).LoadUserDefinedData(node.OuterXml);
                    }
                }
            }

        }

        /// <summary>
        /// Builds a fresh root document, so parameters from earlier loads that no control still
        /// holds are not carried over.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            XmlDocument xp = new System.Xml.XmlDocument();
            xp.LoadXml("<root/>");

            foreach (Control c in this.Controls)
            {
                if (c is cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl)
                {
                    XmlDocument xpControl = new System.Xml.XmlDocument();
                    xpControl.LoadXml(((cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl)c).SaveUserDefinedData());

                    // A control is saved only when the first Answer element in its XML has text,
                    // so blank answers are dropped.
                    if (xpControl.SelectSingleNode("//Answer").InnerText != "")
                    {
                        // ImportNode is needed because the node belongs to xpControl; appending a
                        // node owned by another document throws.
                        xp.DocumentElement.AppendChild(xp.ImportNode(xpControl.DocumentElement, true));
                    }
                }
            }

            // Written on every save, even when no control had an answer and the root is empty.
            DataObject.SetProperty("UserDefinedControlParameters", xp.OuterXml);

            if (DataObject.GO is cyviRix.Prm.BusinessObject.RelPrmRulePrmCondition)
            {
                // The stored condition value comes from the True radio alone; False is just its
                // unchecked state.
                DataObject.SetProperty("ConditionValue", this._radioTrue.Checked);
            }

            return base.SaveData(bBypassRequiredCheck);
        }




        #endregion  Public methods/properties



        #region Private methods and events

        /// <summary>
        /// Creates controls in ascending SortOrder, skipping inactive entries and any whose
        /// RunTimeClass does not yield a UserDefinedCustomControl.
        /// </summary>
        private void LoadUserDefinedControls(cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup udcg, bool bShowConditionModifier)
        {
            if (udcg == null)
            {
                return;
            }

            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedControl> list = udcg.ListUserDefinedControlUserDefinedControlGroup.GetSortedList("SortOrder", Neo.Core.SortDirection.Ascending);

            if (list != null)
            {
                int iPos;

                // With condition mode the start is 20 + 18 + 16 = 54; otherwise it is the name
                // label height plus 8, which is 28.
                if (bShowConditionModifier)
                {
                    iPos = this._labelEvaluate.Location.Y + this._labelEvaluate.Height + 16;
                }
                else
                {
                    iPos = this._labelName.Size.Height + 8;
                }

                // Stacks each control at x 0 and grows this control to fit. For example, starting
                // at 28 with heights 40 and 60, the controls land at 28 and 68, and the final
                // height is 128.
                foreach (cyviRix.Prm.BusinessObject.ListUserDefinedControl udc in list)
                {
                    if (!udc.Inactive)
                    {
                        cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl c;

                        c = global::Framework.Activation.TypeResolver.CreateInstance(((cyviRix.Prm.BusinessObject.ListControlType)udc.ControlType).RunTimeClass) as cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl;

                        if (c != null)
                        {
                            c.Label = udc.Label;
                            c.Name = udc.Name;
                            // ControlProperties gives the configured defaults; LoadData later
                            // overlays the saved node for the same Name.
                            c.LoadUserDefinedData(udc.ControlProperties);

                            c.Location = new System.Drawing.Point(0, iPos);

                            // Entering any generated control enables the parent form's accept
                            // button.
                            c.Enter += new EventHandler(userDefinedCustomControl_Enter);

                            this.Size = new System.Drawing.Size(this.Size.Width, iPos + c.Height);

                            iPos = iPos + c.Height;

                            this.Controls.Add(c);
                        }
                    }
                }
            }
        }

        private void userDefinedCustomControl_Enter(object sender, EventArgs e)
        {
            ((PrmButton)this.ParentForm.AcceptButton).Enabled = true;
        }

        /// <summary>
        /// Raised by both radios' CheckedChanged, so switching between True and False fires
        /// DataValidated once for the radio being unchecked and once for the one being checked.
        /// </summary>
        private void radio_CheckChanged(object sender, EventArgs e)
        {
            if (DataValidated != null)
            {
                DataValidated(this, new EventArgs());
            }
        }

        #endregion

        public event EventHandler DataValidated;

        #region ISpreadable Members

        public void Init(bool header, cyviRix.Prm.Client.Interfaces.IUserSpreadControl spread, object dataObject)
        {

        }

        /// <summary>
        /// Returns the underlying business object, or null before a data object is assigned.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                if (this.DataObject != null)
                {
                    return this.DataObject.GO;
                }

                return null;
            }
        }


        /// <summary>
        /// The explicit ISpreadable members below pass straight through to the inherited Control
        /// properties.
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

        System.Drawing.Point cyviRix.Prm.Client.Interfaces.ISpreadable.Location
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

        System.Drawing.Size cyviRix.Prm.Client.Interfaces.ISpreadable.Size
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

        /// <summary>
        /// Always reports that the row may be deleted.
        /// </summary>
        public bool AllowDelete
        {
            get
            {
                return true;
            }
        }


        #endregion

        #region Design code

        private System.ComponentModel.IContainer components;
        private PrmLabel _labelName;
        private PrmRadioButton _radioTrue;
        private PrmLabel _labelEvaluate;
        private PrmRadioButton _radioFalse;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the name bar fills the top 20 pixels, and the evaluate label and radios
        /// sit at y 20 to 21, hidden until LoadData shows them. The 160-pixel height is replaced
        /// when controls are loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelName = new PrmLabel();
            this._radioTrue = new PrmRadioButton();
            this._labelEvaluate = new PrmLabel();
            this._radioFalse = new PrmRadioButton();
            this.SuspendLayout();
            // 
            // _labelName
            // 
            this._labelName.AllowModifiedEvent = false;
            this._labelName.AutoUseParentDataObject = true;
            this._labelName.BackColor = System.Drawing.SystemColors.Highlight;
            this._labelName.ColumnName = null;
            this._labelName.ControlContextKey = null;
            this._labelName.ForeColor = System.Drawing.SystemColors.HighlightText;
            this._labelName.Location = new System.Drawing.Point(0, 0);
            this._labelName.Modified = false;
            this._labelName.Name = "_labelName";
            this._labelName.SaveWhenModified = false;
            this._labelName.Size = new System.Drawing.Size(586, 20);
            this._labelName.TabIndex = 0;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelName.ToolTipText = "";
            // 
            // _radioTrue
            // 
            this._radioTrue.AllowModifiedEvent = true;
            this._radioTrue.AutoSize = true;
            this._radioTrue.AutoUseParentDataObject = true;
            this._radioTrue.ColumnName = null;
            this._radioTrue.ColumnValue = null;
            this._radioTrue.ControlContextKey = null;
            this._radioTrue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._radioTrue.Location = new System.Drawing.Point(108, 21);
            this._radioTrue.Modified = false;
            this._radioTrue.Name = "_radioTrue";
            this._radioTrue.SaveWhenModified = false;
            this._radioTrue.Size = new System.Drawing.Size(53, 18);
            this._radioTrue.TabIndex = 1;
            this._radioTrue.TabStop = true;
            this._radioTrue.Text = "True";
            this._radioTrue.UseVisualStyleBackColor = true;
            this._radioTrue.Visible = false;
            this._radioTrue.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // _labelEvaluate
            // 
            this._labelEvaluate.AllowModifiedEvent = false;
            this._labelEvaluate.AutoUseParentDataObject = true;
            this._labelEvaluate.ColumnName = null;
            this._labelEvaluate.ControlContextKey = null;
            this._labelEvaluate.Location = new System.Drawing.Point(0, 20);
            this._labelEvaluate.Modified = false;
            this._labelEvaluate.Name = "_labelEvaluate";
            this._labelEvaluate.SaveWhenModified = false;
            this._labelEvaluate.Size = new System.Drawing.Size(102, 18);
            this._labelEvaluate.TabIndex = 2;
            this._labelEvaluate.Text = "When Condition is";
            this._labelEvaluate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelEvaluate.ToolTipText = "";
            this._labelEvaluate.Visible = false;
            // 
            // _radioFalse
            // 
            this._radioFalse.AllowModifiedEvent = true;
            this._radioFalse.AutoSize = true;
            this._radioFalse.AutoUseParentDataObject = true;
            this._radioFalse.ColumnName = null;
            this._radioFalse.ColumnValue = null;
            this._radioFalse.ControlContextKey = null;
            this._radioFalse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._radioFalse.Location = new System.Drawing.Point(167, 21);
            this._radioFalse.Modified = false;
            this._radioFalse.Name = "_radioFalse";
            this._radioFalse.SaveWhenModified = false;
            this._radioFalse.Size = new System.Drawing.Size(56, 18);
            this._radioFalse.TabIndex = 3;
            this._radioFalse.TabStop = true;
            this._radioFalse.Text = "False";
            this._radioFalse.UseVisualStyleBackColor = true;
            this._radioFalse.Visible = false;
            this._radioFalse.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // ControlUserDefinedControlGroupAdapter
            // 
            this.Controls.Add(this._radioFalse);
            this.Controls.Add(this._labelEvaluate);
            this.Controls.Add(this._radioTrue);
            this.Controls.Add(this._labelName);
            this.Name = "ControlUserDefinedControlGroupAdapter";
            this.Size = new System.Drawing.Size(586, 160);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
