using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Xml;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;


namespace cyviRix.Prm.Client.UI.BaseControls {
    [DesignTimeVisible(true), ToolboxBitmap(typeof(ControlProcedureUnits), "Icons.CPTUnit.png")]
    public class ControlProcedureUnits : PrmDOUserControl, DesignerControl.IPropertiesToHide, IRequired, IPrmControlActionListProperty {
        private const string categoryName = " Procedure control properties";
        private const int minleftSide = 55;

        private string actionList = null;

        protected int leftSideOff = 140;
        protected UnitTypes unitType = UnitTypes.Minutes; 

        protected bool loadedDesignTime = false;
        protected bool loadingRunTime = false;

        protected Guid selectedItemUid = Guid.Empty;
        protected Guid mappedSelectedItemUid = Guid.Empty;

        protected string findTableName;
        protected Guid _selectedItemUid = Guid.Empty;
        protected decimal unitsDefaultValue = 0;

        private System.ComponentModel.IContainer components = null;
        private PrmCheckBox CheckBox1;
        private PrmSpellCheckNote Note1;
        private PrmNumericUpDown NumericUpDown1;
        private FindTextControl FindTextControl1;
        private PrmPanel leftPanel;
        private PrmPanel rightPanel;

        public ControlProcedureUnits() {
            InitializeComponent();
        }

        [Description("Occurs when the value of the CheckBox.Checked property changes.")]
        public event EventHandler CheckedChanged;

        [Description("Occurs when the value of the units/minutes up/down control changes.")]
        public event EventHandler NumericUpDownValueChanged;

        [Description("Occurs when the value of the SelectItemUid property changes.")]
        public event EventHandler SelectItemUidChanged;

        #region DesignerControl.IPropertiesToHide Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide {
            get {
                return new string[] {  "AutoEllipsis" };
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide {
            get {
                return new string[] { "UseMnemonic", "TextHeight", "TextWidth", "TextAlign" };
            }
        }

        #endregion

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            SetRightPanelVisible();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            loadedDesignTime = true;
        }

        public override void ClearData() {

        }

        public override bool ValidateRequiredInContainer(Control container) {
            if (Required) {
                string missing = "";

                if (!CheckBox1.Checked) {
                    if (string.IsNullOrEmpty(CheckBox1.Text)) {
                        missing = "The check box is required to be checked";
                    }
                } else if (string.IsNullOrEmpty(CheckBox1.Text) && FindTextControl1.SelectedItems.Count == 0) {
                    missing = "You must enter a value into the find control when the check box is checked";
                }

                if (!string.IsNullOrEmpty(missing)) {
                    MessageBox.Show(missing + " in \"" + (String.IsNullOrEmpty(RequiredLabel) ? this.Name : RequiredLabel) + "\" control.",
                        "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    Select();
                    return false;
                }
            }
            return true;
        }

        public override bool ValidateRequired() {
            return ValidateRequiredInContainer(null);
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData) {
            strData = "";

            if (CheckBox1.Checked) {
                string xmlStr = "";

                strData = "<SelectedItemUid>" + SelectedItemUid.ToString() + "</SelectedItemUid>";
                strData += string.Format("<CheckBox1> Value=\"{0}\" </CheckBox1>", CheckBox1.Checked ? "true" : "false");

                NumericUpDown1.SaveDataString(true, out xmlStr);
                if (!string.IsNullOrEmpty(xmlStr)) {
                    strData += "<NumericUpDown1>" + xmlStr + "</NumericUpDown1>";
                }
                                
                Note1.SaveDataString(true, out xmlStr);
                if (!string.IsNullOrEmpty(xmlStr)) {
                    XmlHelper helper = new XmlHelper();
                    xmlStr = helper.ConvertCharsToSpecialXML(xmlStr);
                    strData += "<Note1>" + xmlStr + "</Note1>";
                }

                if (string.IsNullOrEmpty(CheckBox1.Text)) {                    
                    FindTextControl1.SaveDataString(false, out xmlStr);
                    if (!string.IsNullOrEmpty(xmlStr)) {
                        strData += "<FindTextControl1>" + xmlStr + "</FindTextControl1>";
                    }
                }                
            }
            return true;
        }

        private string GetNodeTextValue(XmlElement root, string xPath) {
            string str = "";

            if (root != null) {
                XmlNode node = root.SelectSingleNode(xPath);

                if (node != null) {
                    str = node.InnerText;
                }
            }
            return str;
        }

        public override void LoadDataString(string strData) {
            loadingRunTime = true;

            XmlDocument xmlData = new XmlDocument();
            xmlData.LoadXml(strData);

            XmlNode node = xmlData.SelectSingleNode(Name);

            //store the inner data in an xml doc so that we can do a select
            //against it
            XmlDocument nodeData = new XmlDocument();
            nodeData.LoadXml("<root>" + node.InnerText + "</root>");
            string str;
            XmlNode node1;

            node1 = nodeData.DocumentElement.SelectSingleNode("//CheckBox1");
            if (node1 != null) {
                str = node1.InnerText;
                CheckBox1.LoadDataString(str);
            }

            node1 = nodeData.DocumentElement.SelectSingleNode("//NumericUpDown1");
            if (node1 != null) {
                str = node1.InnerText;
                NumericUpDown1.LoadDataString(str);
            }

            node1 = nodeData.DocumentElement.SelectSingleNode("//Note1");
            if (node1 != null) {
                str = node1.InnerText;
                Note1.LoadDataString(str);
            }

            node1 = nodeData.DocumentElement.SelectSingleNode("//FindTextControl1");
            if (node1 != null) {
                str = node1.InnerXml;
                FindTextControl1.LoadDataString("<value " + str + " />");
            }

            node1 = nodeData.DocumentElement.SelectSingleNode("//SelectedItemUid");
            if (node1 != null) {
                str = node1.InnerText;
                selectedItemUid = new Guid(str);
            }

            modified = false;
            loadingRunTime = false;
        }

        private void SetRightPanelVisible() {
            rightPanel.Visible = (NumericUpDown1.Visible || Note1.Visible);
            if (NumericUpDown1.Visible && !Note1.Visible) {//In this case, the unit box moves all the way to the right
                if (this.Width - NumericUpDown1.Width > minleftSide) {
                    leftPanel.Width = this.Width - NumericUpDown1.Width;
                }
            } else {
                if (rightPanel.Visible) {
                    leftPanel.Width = leftSideOff;
                } else {
                    leftPanel.Width = this.Width;
                }
            }
        }

        protected void OnCheckedChanged() {
            if (!loadedDesignTime || loadingRunTime) return;

            if (CheckedChanged != null) {
                    CheckedChanged(this, new EventArgs());                
            }
        }

        protected void OnNumericUpDownValueChanged() {
            if (!loadedDesignTime || loadingRunTime) return;

            if (NumericUpDownValueChanged != null) {
                NumericUpDownValueChanged(this, new EventArgs());
            }
        }

        protected void OnSelectItemUidChanged() {
            if (!loadedDesignTime || loadingRunTime) return;

            if (SelectItemUidChanged != null) {
                SelectItemUidChanged(this, new EventArgs());
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            rightPanel.Enabled = CheckBox1.Checked;
            
            if (!CheckBox1.Checked) {
                bool bFire = (selectedItemUid != Guid.Empty);
                selectedItemUid = Guid.Empty;

                FindTextControl1.Clear();
                NumericUpDown1.Value = unitsDefaultValue;
                Note1.ClearData();

                if (bFire) {
                    OnSelectItemUidChanged();
                }
            } else if (!string.IsNullOrEmpty(CheckBox1.Text)) {
                //CheckBoxText was used so we just need to set the selected item uid 
                //with the value that was passed in.  There are no other controls to
                //set the uid value
                selectedItemUid = _selectedItemUid;
                OnSelectItemUidChanged();
            }

            if (string.IsNullOrEmpty(CheckBox1.Text)) {
                FindTextControl1.Required = CheckBox1.Checked;
                FindTextControl1.Enabled = CheckBox1.Checked;
            } else {
                FindTextControl1.Enabled = false;
                FindTextControl1.Required = false;
            }

            OnCheckedChanged();
        }

        private void NumericUpDown1_ValueChanged(object sender, EventArgs e) {
            OnNumericUpDownValueChanged();
        }

        private void FindTextControl1_SelectionChanged(object sender, EventArgs e) {
            //If we haven't initialized the procedure control yet, then don't fire off running events.  This event
            //can be fired off during SaveData and LoadData.
            if (!loadedDesignTime || loadingRunTime) return;

            if (selectedItemUid != FindTextControl1.SelectedGuid) {
                selectedItemUid = FindTextControl1.SelectedGuid;
                OnSelectItemUidChanged();
            }
        }

        [CategoryAttribute(" Dralano"), DefaultValue("Actions")]
        [Description("Define Action List")]
        [Editor(typeof(FormLayoutControlActionListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Actions {
            get {
                return actionList;
            }
            set {
                actionList = value;
            }
        }

        internal class FindPropertyEditor : System.Drawing.Design.UITypeEditor {
            public FindPropertyEditor() {
            }

            public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
                if (PrmApplication.ApplicationContext == null) return System.Drawing.Design.UITypeEditorEditStyle.None;                

                return System.Drawing.Design.UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
                System.Windows.Forms.Design.IWindowsFormsEditorService svc = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;

                using (ObjectContext context1 = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                    using (FormFind find = new FormFind(context1, "ListFindTable", true, false)) {
                        if (svc.ShowDialog(find) == DialogResult.Cancel) return value;

                        if (find.ControlFind.SelectedItems.Count == 0) return null;

                        return find.ControlFind.SelectedItems[0].GetStoredPropertyValue<string>("Id");
                    }
                }
            }            
        }

        internal class CheckBoxPropertyEditor : System.Drawing.Design.UITypeEditor {
            public CheckBoxPropertyEditor() {
            }

            public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
                if (PrmApplication.ApplicationContext == null) return System.Drawing.Design.UITypeEditorEditStyle.None;

                return System.Drawing.Design.UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {                
                string tableNameToUse = "";

                DesignerControl designerControl = context.Instance as DesignerControl;
                Form form = null;

                ControlProcedureUnits ctrl = null;
                if (designerControl != null) {
                    ctrl = designerControl.Control as ControlProcedureUnits;
                } else {
                    ctrl = context.Instance as ControlProcedureUnits;
                }
                if (ctrl != null) {
                    tableNameToUse = ctrl.findTableName;
                    form = ctrl.FindForm();
                }

                if (string.IsNullOrEmpty(tableNameToUse)) return null;

                using (ObjectContext context1 = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                    using (FormFind find = new FormFind(context1, tableNameToUse, true, false)) {
                        if (find.ShowDialog(form) == DialogResult.Cancel) return value;

                        // when the user click the select button clear out the _selectedItemUid value.
                        if (ctrl != null) {
                            ctrl._selectedItemUid = Guid.Empty;                            
                        }

                        if (find.ControlFind.SelectedItems.Count == 0) return null;

                        if (ctrl != null) {
                            ctrl._selectedItemUid = find.ControlFind.SelectedItems[0].GuidKey;                            
                        }

                        return find.ControlFind.SelectedItems[0].Name;
                    }
                }
            }

            
        }

        #region properties

        [DefaultValue(""), Category(categoryName),
        Description("Get or set the check box text."),
        Editor(typeof(CheckBoxPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckBoxText {
            get {
                return CheckBox1.Text;
            }
            set {
                if (loadedDesignTime && !String.IsNullOrEmpty(findTableName) && !string.IsNullOrEmpty(value)) {
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())                    {
                        IReadXmlFindAttributes xmlAttributes = _readXmlFindAttributesService.GetFindTable(findTableName);

                        if (xmlAttributes == null) {
                            MessageBox.Show(this, "Find Table \"" + findTableName + "\" could not be found.",
                            "Invalid property value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                           
                        } else {

                            FetchSpecification fetch = new FetchSpecification(xmlAttributes.BusinessObjectType);

                            DynamicQualifier qual = new DynamicQualifier();
                            if (xmlAttributes.BusinessObjectType == typeof(ViewFindProcedure)) {
                                qual.AppendCondition("IDDescription", value);
                            } else {
                                qual.AppendCondition(xmlAttributes.NameColumn, value);
                            }

                            if (xmlAttributes.BusinessObjectType == typeof(ListUserDefinedData)) {
                                qual.AppendCondition("FindTableUid", xmlAttributes.FindTableUid);
                            }

                            fetch.Qualifier = qual.Qualifer;
                            fetch.FetchLimit = 1;

                            IEntityObject newObj = context.GetObject(fetch, GetObjectsRules.Default);

                            if (newObj == null) {
                                MessageBox.Show(this, "Value cannot be found in find table \"" + findTableName + "\".",
                                "Invalid property value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                selectedItemUid = Guid.Empty;
                            }
                        }
                    }   
                } 
                FindTextControl1.Visible = string.IsNullOrEmpty(value);
                if (string.IsNullOrEmpty(value)) {                    
                    selectedItemUid = Guid.Empty;
                }

                CheckBox1.Text = value;
            }
        }

		[DefaultValue(true), Category(categoryName),
        Description("Gets or sets the units visiable.")]
        public bool NoteVisible {
            get {
                return Note1.Visible;
            }
            set {
                if (value) {
                    rightPanel.Visible = true;
                }

                Note1.Visible = value;
                SetRightPanelVisible();
            }
        }

        [DefaultValue(140), Category(categoryName),
        Description("Gets or sets the offset value between the Check Box/Find control and the Numeric Up/Down control.")]
        public int LeftSideOffset {
            get {
                return leftPanel.Width;
            }
            set {
                if (!rightPanel.Visible || (NumericUpDown1.Visible && !Note1.Visible)) return;//In these cases, movable sideoffset doesn't make sense
               
                SuspendLayout();
                if (value < minleftSide) value = minleftSide;//Enforce lower bound on the width of the left side
                if (value > this.Width - minleftSide) value = this.Width - minleftSide;//Only enforce lower bound on the width of note control
                leftPanel.Width = value;
                leftSideOff = value;
                ResumeLayout(true);
            }
        }


        [Description("Gets or sets the minimum allowed value for the spin box up-down control."), DefaultValue(0), Category(categoryName)]
        public decimal UnitsMinimumValue {
            get {
                return NumericUpDown1.Minimum;
            }
            set {
                NumericUpDown1.Minimum = value;
            }
        }

        [Description("Gets or sets the maximum allowed value for the spin box up-down control."), DefaultValue(100), Category(categoryName)]
        public decimal UnitsMaximumValue {
            get {
                return NumericUpDown1.Maximum;
            }
            set {
                NumericUpDown1.Maximum = value;
            }
        }

        [Description("Gets or sets the default value assigned to the spin box up-down control."), DefaultValue(0), Category(categoryName)]
        public decimal UnitsDefaultValue {
            get {
                return NumericUpDown1.Value;
            }
            set {
                if (!loadedDesignTime && !loadingRunTime) {
                    unitsDefaultValue = value;
                }

                NumericUpDown1.Value = value;
            }
        }

        [Description("Returns value assigned to the spin box up-down control. Read only."), Category(categoryName)]
        public decimal UnitsValue {
            get {
                //Procedure can be true and units be false.  units comes into play when 
                //procedure is true.
                if (CheckBox1.Checked && NumericUpDown1.Visible) {
                    return NumericUpDown1.Value;
                }
                return 0;
            }
        }

        [DefaultValue(UnitTypes.Minutes), Category(categoryName),
        Description("Gets or sets the unit type for the NumericUpDown1; includes setting units visiable.  The default value is Minutes.")]
        public UnitTypes UnitType {
            get {
                return unitType;
            }
            set {
                unitType = value;
                if (value != UnitTypes.NotVisible) {
                    rightPanel.Visible = true;
                }
                NumericUpDown1.Visible = !(value == UnitTypes.NotVisible);
                SetRightPanelVisible();
            }
        }

        [DefaultValue(null), Category(categoryName),
        Description("Gets or sets the find table to be used by both the find control at runtime as will as the find control to pick the check box value."),
        Editor(typeof(FindPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual string FindTableName {
            get {
                return findTableName;
            }
            set {
                findTableName = value;
                FindTextControl1.FindTableName = value;
            }
        }

        [DefaultValue(false), Category(categoryName),
        Description("Returns the value of the check box property \"Checked\".")]
        public bool CheckBoxChecked {
            get {
                return CheckBox1.Checked;
            }
            set {
                CheckBox1.Checked = value;
            }
        }

        [Description("The guid value for the underlying mapped item that is mapped to the current selected item.  Runtime only only."),
        Category(categoryName), Browsable(false)]
        public Guid MappedSelectedItemUid {
            get {
                if (CheckBox1.Checked) {
                    return mappedSelectedItemUid;
                }
                return Guid.Empty; 
            }
            set {
                mappedSelectedItemUid = value;
            }
        }

        [Description("Returns the guid value for the selected item.  Runtime only and read only."), Category(categoryName)]
        public Guid SelectedItemUid {
            get {
                if (CheckBox1.Checked) {
                    return selectedItemUid;
                }
                return Guid.Empty; 
            }
        }

        [Description("Internal use only.  This value is only used if the \"CheckBoxText\" property has a value.")]
        public Guid InternalSelectedItemUid {
            get {
                if (string.IsNullOrEmpty(CheckBox1.Text)) return Guid.Empty;
                return _selectedItemUid;
            }
            set {
                //only set the selected item 
                if (!loadedDesignTime) {
                    _selectedItemUid = value;
                    //in order to display runtime values at design time
                    //we need to set the selected item
                    selectedItemUid = value;
                }
            }
        }

        [CategoryAttribute(" Dralano"), DefaultValue(false)]
        [Description("when true the background color of the control will change so that the user will know which entries are required.")]
        public bool Required {
            get {
                return CheckBox1.Required;
            }
            set {
                CheckBox1.Required = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.CheckBox1 = new PrmCheckBox();
            this.Note1 = new PrmSpellCheckNote();
            this.NumericUpDown1 = new PrmNumericUpDown();
            this.FindTextControl1 = new FindTextControl();
            this.leftPanel = new PrmPanel(this.components);
            this.rightPanel = new PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Note1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FindTextControl1)).BeginInit();
            this.leftPanel.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBox1
            // 
            this.CheckBox1.Actions = null;
            this.CheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.CheckBox1.Location = new System.Drawing.Point(4, 3);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Padding = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.CheckBox1.Size = new System.Drawing.Size(21, 14);
            this.CheckBox1.TabIndex = 0;
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.CheckBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Note1
            // 
            this.Note1.AcceptsReturn = true;
            this.Note1.AllowHorizontalScroll = false;
            this.Note1.AllowModifiedEvent = true;
            this.Note1.ControlContextKey = null;
            this.Note1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note1.FindTableName = "ListGeneralNote";
            this.Note1.Label = "Notes";
            this.Note1.Location = new System.Drawing.Point(41, 0);
            this.Note1.LoginName = null;
            this.Note1.Modified = false;
            this.Note1.Name = "Note1";
            this.Note1.NoteMaxLength = 32767;
            this.Note1.Rtf = "";
            this.Note1.Size = new System.Drawing.Size(174, 29);
            this.Note1.TabIndex = 1;
            this.Note1.UseExpandButton = false;
            // 
            // NumericUpDown1
            // 
            this.NumericUpDown1.Dock = System.Windows.Forms.DockStyle.Left;
            this.NumericUpDown1.IsZeroValidValue = false;
            this.NumericUpDown1.Location = new System.Drawing.Point(0, 0);
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Size = new System.Drawing.Size(41, 20);
            this.NumericUpDown1.TabIndex = 2;
            this.NumericUpDown1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumericUpDown1.ValueChanged += new System.EventHandler(this.NumericUpDown1_ValueChanged);
            // 
            // FindTextControl1
            // 
            this.FindTextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FindTextControl1.BackColor = System.Drawing.SystemColors.Control;
            this.FindTextControl1.Enabled = false;
            this.FindTextControl1.LabelText = "(find control) when the check box is checked";
            this.FindTextControl1.Location = new System.Drawing.Point(25, 0);
            this.FindTextControl1.Name = "FindTextControl1";
            this.FindTextControl1.Size = new System.Drawing.Size(113, 20);
            this.FindTextControl1.TabIndex = 3;
            this.FindTextControl1.ToolTipText = "";
            this.FindTextControl1.SelectionChanged += new System.EventHandler(this.FindTextControl1_SelectionChanged);
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.FindTextControl1);
            this.leftPanel.Controls.Add(this.CheckBox1);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(140, 29);
            this.leftPanel.TabIndex = 4;
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.Note1);
            this.rightPanel.Controls.Add(this.NumericUpDown1);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.Enabled = false;
            this.rightPanel.Location = new System.Drawing.Point(140, 0);
            this.rightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(215, 29);
            this.rightPanel.TabIndex = 5;
            // 
            // ControlProcedureUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.leftPanel);
            this.Name = "ControlProcedureUnits";
            this.Size = new System.Drawing.Size(355, 29);
            ((System.ComponentModel.ISupportInitialize)(this.Note1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FindTextControl1)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

    public class ControlProcedureUnitsActionListEditor : PrmCheckClearActionListEditor {
        private System.ComponentModel.IContainer components = null;

        public ControlProcedureUnitsActionListEditor(Control srcCtrl, String xmlDataStr, Control formDesigner) : base(srcCtrl, xmlDataStr, formDesigner) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
