/*
 * Builds a radio-button group at runtime from user-defined XML and reports which button is chosen.
 * LoadUserDefinedData keeps the raw XML and calls ActivateRadioButtons. That method clears the
 * panel, optionally places a question label, and streams through the XML, creating one
 * PrmRadioButton each time a ButtonLabel, ButtonValue and Default have all been read. The created
 * buttons are kept in activeControls, which the lookup methods scan. Each button's CheckedChanged
 * is relayed as RadioButtonInGroupChanged. Answer and SaveUserDefinedData translate between the
 * checked button's text and its ButtonValue through the stored XML.
 */
namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    using System.Collections;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using global::Framework.Activation;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;
    using System.Xml;
    using System.IO;

    public class UserDefinedRadioButtonControlRunTime : UserDefinedCustomControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ArrayList activeRBList;

        /// <summary>
        /// Holds the radio buttons made by the latest ActivateRadioButtons call, in creation order,
        /// so every scan below finds the first checked or matching button first.
        /// </summary>
        private ArrayList activeControls;
        /// <summary>
        /// Raw string last given to LoadUserDefinedData; the Answer getter reads values from it.
        /// </summary>
        private string strOriginalXml;

        private PrmPanel prmPanel;
        /// <summary>
        /// Used both as the label width and as each button's width; when a label is shown it is
        /// also the x offset of the buttons.
        /// </summary>
        private const int LABELWIDTH = 160;
        private const int LABELHEIGHT = 40;
        public UserDefinedRadioButtonControlRunTime()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            activeRBList = new System.Collections.ArrayList();
            activeControls = new ArrayList();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.SuspendLayout();
            // 
            // prmPanel
            // 
            this.prmPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanel.AutoScroll = true;
            this.prmPanel.AutoSize = true;
            this.prmPanel.Location = new System.Drawing.Point(0, 0);
            this.prmPanel.Name = "prmPanel";
            this.prmPanel.Size = new System.Drawing.Size(582, 48);
            this.prmPanel.TabIndex = 0;
            this.prmPanel.Text = "prmPanel";
            // 
            // UserDefinedRadioButtonControlRunTime
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.prmPanel);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "UserDefinedRadioButtonControlRunTime";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(582, 51);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary>
        /// Walks backwards so that RemoveAt does not shift the indexes still to be visited; each
        /// child is removed from the panel before it is disposed.
        /// </summary>
        private void DisposeAllPanelChildren()
        {
            for (int i = this.prmPanel.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrlChild = this.prmPanel.Controls[i];
                this.prmPanel.Controls.RemoveAt(i);
                ctrlChild.Dispose();
            }

            this.prmPanel.Refresh();
        }

        /// <summary>
        /// Rebuilds the panel from scratch, so calling it again never stacks a second set of
        /// buttons on the old ones.
        /// </summary>
        private void ActivateRadioButtons()
        {
            // Buttons start 5 pixels from the top and move down 25 pixels each.
            int vertLocation = 5;
            int horzLocation = 0;
            Point labelLocation = new Point(horzLocation, vertLocation);

            DisposeAllPanelChildren();
            this.activeControls.Clear();
            this.Refresh();

            // With a label, the first button lands at (160, 5) and the second at (160, 30);
            // without one, they start at (0, 5).
            if (this.strLabel != "")
            {
                PrmLabel lblQuestion = TypeResolver.CreateInstance("cyviRix.Prm.Client.UI.BaseControls.PrmLabel") as PrmLabel;
                lblQuestion.Text = this.Label;

                lblQuestion.Width = LABELWIDTH;
                lblQuestion.Height = LABELHEIGHT;
                lblQuestion.TextAlign = ContentAlignment.TopLeft;
                this.prmPanel.Controls.Add(lblQuestion);
                // The panel's last child here is the label just added.
                this.prmPanel.Controls[this.prmPanel.Controls.Count - 1].Location = labelLocation;

                horzLocation += lblQuestion.Width;
                labelLocation = new Point(horzLocation, vertLocation);
            }

            // These values and flags live across reads, because the three button fields arrive as
            // separate elements.
            string strButtonValue = "";
            string strButtonLabel = "";
            string strDefault = "";
            string strName = "";
            bool btnLbl = false;
            bool lblDef = false;
            bool valDef = false;

            // convert the string into a string reader and use
            // that as a stream for the XmlTextReader
            XmlTextReader reader = new XmlTextReader(new StringReader(this._strXmlInput));
            // With no resolver, the reader does not fetch external entities or DTDs.
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName.Equals("ButtonLabel"))
                    {
                        // ReadString returns the element's text content and moves the reader past
                        // it.
                        strButtonLabel = reader.ReadString();
                        btnLbl = true;
                    }
                    else
                        if (reader.LocalName.Equals("ButtonValue"))
                    {
                        strButtonValue = reader.ReadString();
                        valDef = true;
                    }
                    else
                        if (reader.LocalName.Equals("Default"))
                    {
                        strDefault = reader.ReadString();
                        lblDef = true;
                    }
                    else
                        if (reader.LocalName.Equals("Name"))
                    {
                        // Name sets no flag, so it is not needed to make a button and stays in
                        // effect for later buttons until another Name element is read.
                        strName = reader.ReadString();
                    }

                }

                // Checked after every Read, so a button is made as soon as all three fields have
                // been seen, in any order; only the flags are reset, not the strings.
                if(lblDef && valDef && btnLbl)
                {
                    btnLbl = false;
                    lblDef = false;
                    valDef = false;
                    PrmRadioButton prmRB = TypeResolver.CreateInstance("cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton") as PrmRadioButton;
                    if (prmRB != null)
                    {
                        prmRB.CheckedChanged += new System.EventHandler(this.activeControl_CheckedChanged);
                        this.activeControls.Add(prmRB);
                        prmRB.AutoSize = true;
                        // For example, Name "Q1" and label "Yes" give the name "Q1_Yes".
                        prmRB.Name = (strName + "_" + strButtonLabel);
                        prmRB.Location = labelLocation;
                        this.prmPanel.Controls.Add(prmRB);
                        prmRB.Width = LABELWIDTH;

                        prmRB.Text = strButtonLabel;
                        // Only the exact lowercase text "true" checks the button.
                        if (strDefault == "true")
                        {
                            prmRB.Checked = true;
                        }
                        else
                        {
                            prmRB.Checked = false;
                        }

                        // Cleared so that applying the default does not count as a user change.
                        prmRB.Modified = false;
                        
                        vertLocation += 25;
                        labelLocation = new Point(horzLocation, vertLocation);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text of the first checked button, or "" when none is checked.
        /// </summary>
        private string GetSelectedRadioButtonLabel()
        {
            for (int i = 0; i < this.activeControls.Count; i++)
            {
                PrmRadioButton prmRadioButton = (PrmRadioButton)this.activeControls[i];

                if (prmRadioButton != null)
                {
                    prmRadioButton = (PrmRadioButton)this.activeControls[i];
                    if (prmRadioButton.Checked)
                    {
                        return prmRadioButton.Text;
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// True when any Control element, at any depth in _xmlDoc, has both the given ButtonLabel
        /// and ButtonValue. Each Control must contain both children, or SelectSingleNode returns
        /// null and InnerText throws.
        /// </summary>
        private bool FindControlAnswerMatchFromXml(string strLabel, string strButtonValue)
        {
            //get values from the xml
            XmlNodeList controlNodes = this._xmlDoc.SelectNodes("//Control");

            foreach (XmlNode controlNode in controlNodes)
            {
                if (strLabel == controlNode.SelectSingleNode("ButtonLabel").InnerText)
                {
                    if (strButtonValue == controlNode.SelectSingleNode("ButtonValue").InnerText)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the state of the first button whose text pairs with strButtonValue in the XML,
        /// clears its Modified flag and stops; with no match nothing changes.
        /// </summary>
        private void SetRadioButtonCheckedState(bool bCheckedState, string strButtonValue)
        {
            for (int i = 0; i < this.activeControls.Count; i++)
            {
                PrmRadioButton prmRadioButton = (PrmRadioButton)this.activeControls[i];

                if (prmRadioButton != null)
                {
                    if (FindControlAnswerMatchFromXml(prmRadioButton.Text, strButtonValue))
                    {
                        prmRadioButton.Checked = bCheckedState;

                        prmRadioButton.Modified = false;

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reads strOriginalXml and returns the text of the first ButtonValue element that follows,
        /// in document order, a ButtonLabel equal to strLabel. For example, with label "Yes"
        /// followed by value "1", it returns "1"; with no match it returns "".
        /// </summary>
        private string GetRadioButtonValueString(string strLabel, string strXml)
        {
            // convert the string into a string reader and use
            // that as a stream for the XmlTextReader
            bool bLabelFound = false;
            XmlTextReader reader = new XmlTextReader(new StringReader(strOriginalXml));
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName.Equals("ButtonLabel"))
                    {
                        if (reader.ReadString() == strLabel)
                        {
                            bLabelFound = true;
                        }
                    }
                    else
                    {
                        if (reader.LocalName.Equals("ButtonValue"))
                        {
                            if (bLabelFound)
                            {
                                return reader.ReadString();
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Looks for the button whose text equals strLabel and reports "true" or "false" for its
        /// checked state, or "" when no button has that text.
        /// </summary>
        private string GetCheckedRadioButtonButtonValue()
        {
            for (int i = 0; i < this.activeControls.Count; i++)
            {
                PrmRadioButton prmRadioButton = (PrmRadioButton)this.activeControls[i];

                if (prmRadioButton != null)
                {
                    if (prmRadioButton.Text == this.strLabel)
                    {
                        if (prmRadioButton.Checked)
                        {
                            return "true";
                        }
                        return "false";
                    }
                }
            }

            return "";
        }

        private string GetCheckedRadioButtonLabel()
        {
            for (int i = 0; i < this.activeControls.Count; i++)
            {
                PrmRadioButton prmRadioButton = (PrmRadioButton)this.activeControls[i];

                if (prmRadioButton != null)
            {
                    if (prmRadioButton.Checked)
                    {
                        return prmRadioButton.Text;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Returns only one Control element as an XML string. For the checked label "Yes",
        /// &lt;Control&gt;&lt;ButtonLabel&gt;Yes&lt;/ButtonLabel&gt;&lt;ButtonValue&gt;1&lt;/ButtonValue&gt;&lt;Default&gt;false&lt;/Default&gt;&lt;/Control&gt;
        /// becomes
        /// &lt;Control&gt;&lt;ButtonLabel&gt;Yes&lt;/ButtonLabel&gt;&lt;Answer&gt;1&lt;/Answer&gt;&lt;/Control&gt;;
        /// other children such as Name stay.
        /// </summary>
        private string SaveSelectedRadioButton()
        {
            XmlDocument xmlToString = new XmlDocument();
            // Works on a copy, and each chosen Control is reloaded into its own document, so the
            // edits below never touch _xmlDoc.
            xmlToString.LoadXml(_xmlDoc.OuterXml);

            string strMatchLabel, strMatchValue, matchNode;
            XmlNodeList controlNodes = xmlToString.SelectNodes("//Control");

            strMatchLabel = GetCheckedRadioButtonLabel();

            if (strMatchLabel != "")
            {
                foreach (XmlNode controlNode in controlNodes)
                {
                    if (strMatchLabel == controlNode.SelectSingleNode("ButtonLabel").InnerText)
                    {
                        XmlDocument xmlBuilder = new XmlDocument();
                        xmlBuilder.LoadXml(controlNode.OuterXml);
                        XmlNode controlNode1 = xmlBuilder.DocumentElement;

                        strMatchValue = controlNode1.SelectSingleNode("ButtonValue").InnerText;
                        controlNode1.RemoveChild(controlNode1.SelectSingleNode("ButtonValue"));
                        // RemoveChild needs both ButtonValue and Default to be present; a missing
                        // child passes null and throws.
                        controlNode1.RemoveChild(controlNode1.SelectSingleNode("Default"));

                        XmlNode answerNode = xmlBuilder.CreateNode(System.Xml.XmlNodeType.Element, "Answer", "");
                        answerNode.InnerText = strMatchValue;
                        controlNode1.AppendChild(answerNode);
                        matchNode = xmlBuilder.OuterXml;
                        return matchNode;
                    }
                }
            }
            else // nothing selected: save the first button without an answer
            {
                // Returns on the first pass, so only the first Control element is used, with no
                // Answer added.
                foreach (XmlNode controlNode in controlNodes)
                {
                    XmlDocument xmlBuilder = new XmlDocument();
                    xmlBuilder.LoadXml(controlNode.OuterXml);
                    XmlNode controlNode1 = xmlBuilder.DocumentElement;

                    controlNode1.RemoveChild(controlNode1.SelectSingleNode("ButtonValue"));
                    controlNode1.RemoveChild(controlNode1.SelectSingleNode("Default"));
                    matchNode = xmlBuilder.OuterXml;
                    return matchNode;
                }
            }
            // Reached when there are no Control elements or no ButtonLabel matches the checked
            // text.
            return "";
        }

        public event EventHandler RadioButtonInGroupChanged;
        protected virtual void OnChanged(EventArgs e)
        {
            if (RadioButtonInGroupChanged != null)
            {
                RadioButtonInGroupChanged(this, e);
            }
        }

        /// <summary>
        /// Every button's change is relayed, so moving the selection from one button to another
        /// raises the event once for the button being unchecked and once for the one being checked.
        /// </summary>
        private void activeControl_CheckedChanged(object sender, EventArgs e)
        {
            this.OnChanged(e);
        }

        /// <summary>
        /// strData is not read; the data is loaded through this control's own Controls collection,
        /// then modified is cleared.
        /// </summary>
        public override void LoadDataString(string strData)
        {
            DOControlUtility.LoadData(Controls);
            this.modified = false;
        }

        /// <summary>
        /// Builds a fragment with no opening tag. With ColumnName "Q1" and control data "x", the
        /// result is ColumnName="Q1" &gt;x&lt;/Control&gt;. With empty data it is ColumnName="Q1"
        /// /&gt;. With an empty ColumnName it is /&gt;x.
        /// </summary>
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            string controlData;
            if (!DOControlUtility.SaveDataString(prmPanel.Controls, out controlData))
            {
                return false;
            }

            if (Uty.IsStringEmpty(controlData))
            {
                strData = string.Format("ColumnName=\"{0}\" />", ColumnName);
            }
            else if (!Uty.IsStringEmpty(ColumnName))
            {
                strData = string.Format("ColumnName=\"{0}\" >{1}</Control>", ColumnName, controlData);
            }
            else
            {
                strData = string.Format("/>{0}", controlData);
            }

            return true;
        }

        /// <summary>
        /// The getter refreshes _strAnswer from the checked button before deferring to base.Answer.
        /// </summary>
        public override string Answer
        {
            get
            {
                string strSelectedLabel = GetSelectedRadioButtonLabel();
                _strAnswer = GetRadioButtonValueString(strSelectedLabel, strOriginalXml);
                return base.Answer;
            }
            // The setter checks the button whose label pairs with the value in the XML, and stores
            // the value even when no button matched.
            set
            {
                //populate the correct radio button label
                SetRadioButtonCheckedState(true, value);

                _strAnswer = value;
            }
        }


        /// <summary>
        /// Empty or null input returns early, leaving the previous buttons and strOriginalXml in
        /// place. ActivateRadioButtons parses _strXmlInput rather than inString, and it runs after
        /// the base call.
        /// </summary>
        public override void LoadUserDefinedData(string inString)
        {
            if (inString == null || inString == "")
            {
                return;
            }
            base.LoadUserDefinedData(inString);
            strOriginalXml = inString;
            ActivateRadioButtons();
        }

        /// <summary>
        /// Returns the rewritten Control element of the checked button, or the first one without an
        /// Answer when nothing is checked.
        /// </summary>
        public override string SaveUserDefinedData()
        {
            return SaveSelectedRadioButton();
        }
    }
}
