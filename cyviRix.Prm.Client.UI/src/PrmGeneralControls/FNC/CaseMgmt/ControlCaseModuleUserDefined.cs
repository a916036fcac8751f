#region Using
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Security;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using cyviRix.Framework.Audit;
    using cyviRix.Framework.Exceptions;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;
    using Neo.Core;
    using Framework.Activation;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    /// <summary>
    /// Defines <see cref="ControlCaseModuleUserDefined"/> that enables user configurable case modules to be distinguished.
    /// </summary>
    public class ControlCaseModuleUserDefined : PrmDOUserControl, ICaseTypeModule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Defines the <see cref="ListUserDefinedControlGroup"/> to be used to verify that the user defined control group was used properly.
        /// </summary>
        private ListUserDefinedControlGroup udcg;

        /// <summary>
        /// Defines the <see cref="Visit"/> to be used to determine whether the proper control state should be set; if <see cref="Visit.PatientCase"/> has an end date, this user control enabled state should be disabled.
        /// </summary>
        private Visit visit;

        /// <summary>
        /// Defines the <see cref="IVisitNote"/> to be used to verify save state, if needed.
        /// </summary>
        private IVisitNote visitNote;

        /// <summary>
        /// Defines the <see cref="ListCaseTypeModule"/> to be used to load user defined controls into a form.
        /// </summary>
        private ListCaseTypeModule miscCaseTypeModule;

        /// <summary>
        /// Defines the <see cref="prmPanelUDC"/> to be used to load user defined controls into a form.
        /// </summary>
        private PrmPanel prmPanelUDC;

        /// <summary>
        /// Defines the <see cref="PatientCaseModuleData"/> to be used to load existing or new user defined controls into a form.
        /// </summary>
        private PatientCaseModuleData caseModuleData;

        /// <summary>
        /// Defines the boolean variable to be used to determine if there are user defined controls to use.
        /// </summary>
        private bool bUDCFlag;
        
        /// <summary>
        /// Defines the constant to be used to be used for writing to the xml.
        /// </summary>
        private const string BASENODE = "UserDefinedControls";

        /// <summary>
        /// Defines the xml document to be used for editing the user defined control's values.
        /// </summary>
        private XmlDocument xmlDoc;
        #region Public Events

        /// <summary>
        /// Defines the <see cref="EventHandler"/> to be used.
        /// </summary>
        public event EventHandler CaseModuleEvent;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlCaseModuleUserDefined"/> class.
        /// </summary>
        public ControlCaseModuleUserDefined()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Developer notes: When disposing this class, every object contained within should be individually nulled.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        /// <returns></returns>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                this.visitNote = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        /// <param name="bBypassRequiredCheck">if set to <c>true</c> [b bypass required check].</param>
        /// <returns>Returns a <see cref="Boolean"/> value to determine whether the control's data was properly saved.</returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
          
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.prmPanelUDC = new PrmPanel(this.components);
            this.SuspendLayout();
            // 
            // prmPanelUDC
            // 
            this.prmPanelUDC.AllowModifiedEvent = true;
            this.prmPanelUDC.AutoScroll = true;
            this.prmPanelUDC.AutoUseParentDataObject = true;
            this.prmPanelUDC.BorderStyle = BorderStyle.Fixed3D;
            this.prmPanelUDC.ColumnName = null;
            this.prmPanelUDC.ControlContextKey = null;
            this.prmPanelUDC.Dock = DockStyle.Fill;
            this.prmPanelUDC.Location = new Point(0, 0);
            this.prmPanelUDC.Modified = false;
            this.prmPanelUDC.Name = "prmPanelUDC";
            this.prmPanelUDC.SaveWhenModified = false;
            this.prmPanelUDC.Size = new Size(704, 520);
            this.prmPanelUDC.TabIndex = 0;
            // 
            // ControlCaseModuleUserDefined
            // 
            this.Controls.Add(this.prmPanelUDC);
            this.Name = "ControlCaseModuleUserDefined";
            this.Size = new Size(704, 520);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Refreshes all controls in the <see cref="prmPanelUDC"/>.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Loads the saved data.
        /// </summary>
        private void LoadSavedData()
        {
            string strVal;
            XmlNode node = null;
            if (xmlDoc != null)
            {
                foreach (Control ctrl in this.prmPanelUDC.Controls)
                {
                    if (ctrl != null)
                    {
                        // Create node.
                        node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + ctrl.Name + "']");

                        // Verify node, if not, do nothing.
                        if (node != null)
                        {
                            // Get attribute value.
                            strVal = node.Attributes["Value"].Value;

                            // First, check to see what type of control...
                            if (ctrl is UserDefinedTextControlRunTime)
                            {
                                UserDefinedTextControlRunTime udctcrt = (UserDefinedTextControlRunTime)ctrl;
                                udctcrt.prmTextBoxControl.Text = strVal;
                            }
                            else if (ctrl is UserDefinedFindControlRunTime)
                            {
                                UserDefinedFindControlRunTime udfcrt = (UserDefinedFindControlRunTime)ctrl;
                                udfcrt.prmFindCtrl.Text = strVal;
                            }
                            else if (ctrl is UserDefinedFindDateControlRunTime)
                            {
                                UserDefinedFindDateControlRunTime udfdcrt = (UserDefinedFindDateControlRunTime)ctrl;
                                udfdcrt.prmFindDateBox.Text = strVal;
                            }
                            else if (ctrl is UserDefinedCheckBoxControlRunTime)
                            {
                                UserDefinedCheckBoxControlRunTime udcbcrt = (UserDefinedCheckBoxControlRunTime)ctrl;
                                // Any value other than the exact lowercase "true" loads as
                                // unchecked.
                                udcbcrt.Answer = (strVal == "true" ? "true" : "false");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the control saved value.
        /// </summary>
        /// <param name="ctrl">The control.</param>
        /// <param name="moduleData">The module data.</param>
        private void LoadControlSavedValue(Control ctrl, string moduleData)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;

                // Create node.
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + ctrl.Name + "']");

                // Verify node, if not, do nothing.
                if (node != null)
                {
                    // Get attribute value.
                    string strVal = node.Attributes["Value"].Value;

                    // First, check to see what type of control...
                    if (ctrl is UserDefinedTextControlRunTime)
                    {
                        UserDefinedTextControlRunTime udctcrt = (UserDefinedTextControlRunTime)ctrl;
                        udctcrt.prmTextBoxControl.Text = strVal;
                    }
                    else if (ctrl is UserDefinedFindControlRunTime)
                    {
                        UserDefinedFindControlRunTime udfcrt = (UserDefinedFindControlRunTime)ctrl;
                        udfcrt.prmFindCtrl.Text = strVal;
                    }
                    else if (ctrl is UserDefinedFindDateControlRunTime)
                    {
                        UserDefinedFindDateControlRunTime udfdcrt = (UserDefinedFindDateControlRunTime)ctrl;

                        udfdcrt.prmFindDateBox.Text = strVal;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the panel.
        /// </summary>
        private void ClearPanel()
        {
            // Always removes index 0 until the collection is empty, so removal never skips a
            // control and each removed one is disposed.
            while (prmPanelUDC.Controls.Count > 0)
            {
                Control ctrl = prmPanelUDC.Controls[0];
                prmPanelUDC.Controls.RemoveAt(0);
                ctrl.Dispose();
            }
        }

        /// <summary>
        /// Saves the UDC controls.
        /// </summary>
        /// <returns></returns>
        private string SaveUDCControls()
        {
            string udcXml = null;
            string strData;
            XmlNode node = null;
            foreach (Control control in prmPanelUDC.Controls)
            {
                // Every control in the panel must implement IUserDefinedCustomControl and derive
                // from UserDefinedCustomControl, or the casts throw.
                strData = ((IUserDefinedCustomControl)control).SaveUserDefinedData();

                if (strData != null && strData.Length > 0)
                {
                    // Create an xml document to load the xml stream.
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(strData);
                    node = xmlDoc.DocumentElement;

                    // Throw the outer execution away...
                    if (node != null)
                    {
                        // A wrapping UserDefinedControls root is stripped so only its first
                        // Control element is normalized.
                        if (node.LocalName == BASENODE)
                        {
                            node = node.SelectSingleNode("Control");
                        }

                        // Normalize the xml stream
                        udcXml += NormalizeXML(node.OuterXml, ((UserDefinedCustomControl)control).Label);
                    }
                }
            }
            return udcXml;
        }

        /// <summary>
        /// Places the controls on the form.
        /// </summary>
        /// <returns></returns>
        private bool PlaceControlsOnForm()
        {
            bool isSuccessful = false;
            int posY = 10;
            const int posX = 0;
            var inc = new Point(posX, posY);

            // Gets all controls for the specific user defined control group
            IEntityObjectList<ListUserDefinedControl> listUserDefinedControls = udcg.ListUserDefinedControlUserDefinedControlGroup.GetSortedList("SortOrder", SortDirection.Ascending);

            if ((listUserDefinedControls != null) && (listUserDefinedControls.Count > 0))
            {
                // True as soon as the list has entries, even if every entry is inactive and
                // nothing is placed.
                isSuccessful = true;

                // Sets the order in the panel.
                foreach (ListUserDefinedControl lUDC in listUserDefinedControls)
                {
                    if (lUDC.Inactive != true)
                    {
                        // The runtime class comes from the control's configuration; if it does not
                        // yield a UserDefinedCustomControl the cast gives null and the next line
                        // throws.
                        UserDefinedCustomControl newUserDefinedRunTimeControl = TypeResolver.CreateInstance(lUDC.ControlType.RunTimeClass) as UserDefinedCustomControl;

                        // Sets the control name to the control label...Use this for the xml in the future...
                        newUserDefinedRunTimeControl.Name = lUDC.Name;
                        newUserDefinedRunTimeControl.Label = lUDC.Label;
                        newUserDefinedRunTimeControl.LoadUserDefinedData(lUDC.ControlProperties);

                        this.prmPanelUDC.Controls.Add(newUserDefinedRunTimeControl);

                        // Places control at incremental point.
                        this.prmPanelUDC.Controls[this.prmPanelUDC.Controls.Count - 1].Location = inc;
                        // Controls are stacked top to bottom in SortOrder, starting 10 pixels
                        // down; with heights 30 and 40 they sit at y = 10, 40 and 80.
                        posY += newUserDefinedRunTimeControl.Height;  // incremental posY

                        inc = new Point(posX, posY); // new incremental point
                    }
                }
            }

            return isSuccessful;
        }

        private void SubscribeAllControls(bool state)
        {
            foreach (Control ctrl in this.prmPanelUDC.Controls)
            {
                SetSubscriptionToControlEvent(state, ctrl);
            }

        }
        /// <summary>
        /// Loads the controls.
        /// </summary>
        private void LoadControls()
        {
            int posY = 10;
            const int posX = 0;

            var inc = new Point(posX, posY);
            bool bSuccess = false;

            if ((udcg != null) && (bUDCFlag == true))
            {
                // Place controls into form.
                bSuccess = PlaceControlsOnForm();

                if (bSuccess)
                {
                    // Get a new xml string with all of the new controls in it...new code...
                    string udcXml = SaveUDCControls();

                    // Build xml string meant for discovering new data in already existing data base xml...new code...
                    string newUdcXml = "<CaseTypeModule Name=\"" + miscCaseTypeModule.Name + "\">" + udcXml + "</CaseTypeModule>";

                    // Discover any new data...new code...
                    string unSavedData = ICaseTypeModuleUtility.DiscoverNewControls(caseModuleData.ModuleData, newUdcXml);

                    // Save unsaved data with new data in case...if not exists...
                    if (caseModuleData.ModuleData != null)
                    {
                        caseModuleData.ModuleData = unSavedData;
                    }

                    // Allocate a new xml doc object...
                    if (xmlDoc == null)
                    {
                        xmlDoc = new XmlDocument();
                    }

                    // Check for control's attribute value...from already existing data base xml...
                    if ((caseModuleData.ModuleData != null) && (caseModuleData.ModuleData.Length > 0))
                    {
                        xmlDoc.LoadXml(caseModuleData.ModuleData);
                        LoadSavedData();
                    }
                    else     // Otherwise, should be new data in unSavedData string with empty attribute values...new code...
                    {
                        xmlDoc.LoadXml(unSavedData);
                        caseModuleData.ModuleData = unSavedData;   // Be sure to save to property of caseModuleData.ModuleData
                    }
                    // Change events are wired only after the stored values are loaded, so loading
                    // them does not write back into ModuleData.
                    SubscribeAllControls(true);
                }
                else
                {
                    MessageBox.Show("The User Defined Control Group has no controls defined! Verify that this module's configuration is correct.",
                        string.Format("{0} Module Configuration Error", miscCaseTypeModule.CaseModule.Name),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("No User Defined Controls were configured for this module! Verify that this module's configuration is correct.",
                    string.Format("{0} Module Configuration Error", miscCaseTypeModule.CaseModule.Name),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Disable any active control...
            if (!visit.PatientCase.IsDBNullValue("EndDate"))
            {
                SetEnabledState(false);
            }
        }

        /// <summary>
        /// Sets the state of the enabled.
        /// </summary>
        /// <param name="enabledState">if set to <c>true</c> [enabled state].</param>
        private void SetEnabledState(bool enabledState)
        {
            foreach (Control ctrl in this.prmPanelUDC.Controls)
            {
                if (!(ctrl is PrmLabel))
                {
                    ctrl.Enabled = enabledState;
                }
            }
        }

        /// <summary>
        /// Returns false for control types with no change event, which then never update
        /// ModuleData.
        /// </summary>
        private bool SetSubscriptionToControlEvent(bool bDoSubscribe, Control ctrl)
        {
            if (ctrl is UserDefinedTextControlRunTime)
            {
                UserDefinedTextControlRunTime udctcrt = (UserDefinedTextControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    // Subscribing twice adds the handler twice, so one change then runs
                    // UpdateModuleData twice.
                    udctcrt.TextBoxChanged += new EventHandler(textBox_TextBoxChanged);
                }
                else
                {
                    udctcrt.TextBoxChanged -= new EventHandler(textBox_TextBoxChanged);
                }
                return true;
            }
            if (ctrl is UserDefinedCheckBoxControlRunTime)
            {
                UserDefinedCheckBoxControlRunTime udcbcrt = (UserDefinedCheckBoxControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    udcbcrt.CheckBoxChanged += new EventHandler(checkBox_CheckBoxChanged);
                }
                else
                {
                    udcbcrt.CheckBoxChanged -= new EventHandler(checkBox_CheckBoxChanged);
                }
                return true;
            }
            if (ctrl is UserDefinedNumericControlRunTime)
            {
                UserDefinedNumericControlRunTime udnctrl = (UserDefinedNumericControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    udnctrl.NumericUpDownChanged += new EventHandler(numericUpDown_NumericUpDownChanged);
                }
                else
                {
                    udnctrl.NumericUpDownChanged -= new EventHandler(numericUpDown_NumericUpDownChanged);
                }
                return true;
            }
            if (ctrl is UserDefinedRadioButtonControlRunTime)
            {
                UserDefinedRadioButtonControlRunTime udrbctrl = (UserDefinedRadioButtonControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    udrbctrl.RadioButtonInGroupChanged += new EventHandler(rbGroup_RadioButtonInGroupChanged);
                }
                else
                {
                    udrbctrl.RadioButtonInGroupChanged -= new EventHandler(rbGroup_RadioButtonInGroupChanged);
                }
                return true;
            }
            if (ctrl is UserDefinedFindDateControlRunTime)
            {
                UserDefinedFindDateControlRunTime udfdcrt = (UserDefinedFindDateControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    udfdcrt.DateChanged += new EventHandler(findDate_DateChanged);
                }
                else
                {
                    udfdcrt.DateChanged -= new EventHandler(findDate_DateChanged);
                }
                return true;
            }
            if (ctrl is UserDefinedTableControlRunTime)
            {
                UserDefinedTableControlRunTime udtctrl = (UserDefinedTableControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    udtctrl.EditChanged += new EventHandler(table_EditChanged);
                }
                else
                {
                    udtctrl.EditChanged -= new EventHandler(table_EditChanged);
                }
                return true;
            }
            if (ctrl is UserDefinedFindControlRunTime)
            {
                UserDefinedFindControlRunTime udfctrl = (UserDefinedFindControlRunTime)ctrl;
                if (bDoSubscribe)
                {
                    udfctrl.SelectionChanged += new EventHandler(findCtrl_SelectionChanged);
                }
                else
                {
                    udfctrl.SelectionChanged -= new EventHandler(findCtrl_SelectionChanged);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Updates the control data.
        /// </summary>
        /// <param name="ctrl">The control.</param>
        private void UpdateControlData(Control ctrl)
        {
            XmlNode node = null;
            // Assumes xmlDoc was loaded by LoadControls; called earlier it throws on null.
            node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + ctrl.Name + "']");
            string strData = null;

            if (node != null)
            {
                // Get attribute value.
                // First, check to see what type of control...
                if (ctrl is UserDefinedTextControlRunTime)
                {
                    UserDefinedTextControlRunTime udctcrt = (UserDefinedTextControlRunTime)ctrl;
                    strData = udctcrt.prmTextBoxControl.Text;
                }
                else if (ctrl is UserDefinedFindDateControlRunTime)
                {
                    UserDefinedFindDateControlRunTime udfdctrt = (UserDefinedFindDateControlRunTime)ctrl;
                    strData = udfdctrt.prmFindDateBox.Text;
                }
                else if (ctrl is UserDefinedFindControlRunTime)
                {
                    UserDefinedFindControlRunTime udfcrt = (UserDefinedFindControlRunTime)ctrl;
                    strData = udfcrt.prmFindCtrl.Text;
                }
                // Controls other than text, date and find types keep their stored Value.
                if (strData != null)
                {
                    node.Attributes["Value"].Value = strData;
                }
                // ModuleData is replaced with the whole document after each node, so it always
                // reflects every value written so far.
                caseModuleData.ModuleData = xmlDoc.OuterXml;
             }

        }

        private void UpdateModuleData()
        {
            // Any one change rewrites the value of every control in the panel.
            foreach (Control ctrl in this.prmPanelUDC.Controls)
            {
                this.UpdateControlData(ctrl);
            }
            
        }

        /// <summary>
        /// Normalizes the XML.
        /// </summary>
        /// <param name="strInput">The string input.</param>
        /// <param name="strLabel">The string label.</param>
        /// <returns></returns>
        private string NormalizeXML(string strInput, string strLabel)
        {
            StringBuilder sb = new StringBuilder();

            // Create an xml document.
            XmlDocument xmlDoc = new XmlDocument();

            // Load the xml stream.
            xmlDoc.LoadXml(strInput);

            // Create node around beginning of xml string.
            XmlNode baseNode = xmlDoc.DocumentElement;

            // Throw the outer execution away...
            if (baseNode.LocalName == BASENODE)
            {
                baseNode = baseNode.SelectSingleNode("Control");
            }

            // Create subnodes needed...Could easily use others...
            XmlNode[] subNodes = new XmlNode[2];
            subNodes[0] = baseNode.SelectSingleNode("Name");
            subNodes[1] = baseNode.SelectSingleNode("Answer");

            // 'Normalized' code based on 'Name' and 'Answer'...
            if ((subNodes[0] != null) && (subNodes[1] != null))
            {
                // Inner text and label are escaped before being placed into attributes.
                sb.Append("<Control Name=\"" + SecurityElement.Escape(subNodes[0].InnerText) + "\" Value=\"" + SecurityElement.Escape(subNodes[1].InnerText) + "\" Label=\"" + SecurityElement.Escape(strLabel) + "\"/>");
            }
            // Empty when the control's XML lacks a Name or Answer element.
            return sb.ToString();

        }

        /// <summary>
        /// Inits the specified doc.
        /// </summary>
        /// <param name="doc">The doc.</param>
        public void Init(XmlDocument doc)
        {
            // Fills the given document with an empty UserDefinedControls root written as UTF-8.
            MemoryStream memStream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(memStream, Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement(BASENODE);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            xmlWriter.Flush();

            memStream.Flush();
            memStream.Position = 0;

            // The stream is rewound first, since Load reads from the current position.
            doc.Load(memStream);
            memStream.Close();
            xmlWriter.Close();
        }

        /// <summary>
        /// Gets the UDC XML.
        /// </summary>
        /// <returns></returns>
        private string GetUDCXML()
        {
            StringBuilder sbUDCXml = new StringBuilder();
            string strElement = "";

            XmlDocument doc = new XmlDocument();

            Init(doc);

            for (int i = 0; i < prmPanelUDC.Controls.Count; i++)
            {
                UserDefinedCustomControl udc = (UserDefinedCustomControl)prmPanelUDC.Controls[i];

                strElement = NormalizeXML(udc.SaveUserDefinedData(), udc.Label);

                sbUDCXml.Append(strElement);
            } 
            return sbUDCXml.ToString();
        }

        #region Interface ICaseTypeModule Members

        /// <summary>
        /// Activates the page.
        /// </summary>
        public void Activate()
        { 
        }

        /// <summary>
        /// Loads the module data.
        /// </summary>
        public void LoadModuleData()
        {

            // Nothing loads until Init has supplied the module data.
            if (caseModuleData != null)
            {
                // Make sure we destroy all controls before loading new ones...
                ClearPanel();
                // The panel is cleared first so reloading does not stack a second set of controls.
                LoadControls();
            }
        }

        /// <summary>
        /// Init All parameters.
        /// </summary>
        /// <param name="caseTypeModule">ListCaseTypeModule object.</param>
        /// <param name="moduleData">PatientCaseModuleData object.</param>
        /// <param name="objVisitNote">IVisitNote object.</param>
        /// <param name="readOnlyContext">ObjectContextCache object.</param>
        /// <param name="fncParent">FNCParentBase object.</param>
        public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData,
            IVisitNote objVisitNote, cyviRix.Framework.NeoWrapper.ObjectContextCache readOnlyContext,
                IFNCParent fncParent)
        {
            // Assign local variables
            miscCaseTypeModule = caseTypeModule;
            // When this flag is false LoadControls shows a configuration error instead of placing
            // controls.
            bUDCFlag = caseTypeModule.CaseModule.RequiresUserDefinedControlGroup;            
            udcg = caseTypeModule.CaseModule.UserDefinedControlGroup;
            visitNote = objVisitNote;
            // Requires a visit note with a visit; the visit's patient case is read later for the
            // end date and for auditing.
            visit = visitNote.Visit;
            caseModuleData = moduleData;
        }

        /// <summary>
        /// Saves the module data.
        /// </summary>
        public void SaveModuleData()
        {
            // save Case ModuleData
            Auditing.WriteAuditWithChanges("Case ModuleData - Other Info", "user", visit.PatientCase.PatientUid, caseModuleData.ModuleData);                
        }

        /// <summary>
        /// Mins the max.
        /// </summary>
        /// <param name="bMaximized">if set to <c>true</c> [b maximized].</param>
        public void MinMax(bool bMaximized)
        {
        }
        #endregion

        private void OnCaseModuleEvent(object sender, EventArgs e)
        {
            // If event has delegates...
            if (CaseModuleEvent != null)
            {
                CaseModuleEvent(sender, e);
            }
        }


        private void findCtrl_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

        private void table_EditChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

        private void textBox_TextBoxChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

        private void checkBox_CheckBoxChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

        private void findDate_DateChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

        private void rbGroup_RadioButtonInGroupChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

        private void numericUpDown_NumericUpDownChanged(object sender, EventArgs e)
        {
            this.UpdateModuleData();
        }

    }
}
