/*
 * Edits a per-control XML configuration for an Rx summary display. It has five check boxes that
 * choose which sections to show, plus a multi-select procedure finder that is enabled only while
 * the quick-orders box is checked. LoadData reads RxSummary/SelectedValues, ticks each box whose
 * stored text is exactly "True", and loads the stored procedure code guids into the finder.
 * SaveData builds a new document that holds all five flags as "True" or "False", with the selected
 * codes nested under DisplayQuickOrders, so its output has the shape LoadData reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.Interfaces;
namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Provides data configuration for the Rx summary control
    /// </summary>
    public class ControlRXSummaryConfiguration : PrmDOUserControl, IUIControlType_Data_Configuration
    {
        /// <summary>
        /// Set to true once an RxSummary node has been loaded or a save has run. While it is true,
        /// SaveData also calls the base save before it builds the XML.
        /// </summary>
        private bool hasData;
        private System.ComponentModel.IContainer components = null;
        private PrmGroupBox groupComment;
        private PrmCheckBox prmCheckBoxQuickOrders;
        private PrmCheckBox prmCheckBoxeRxStatus;
        private PrmCheckBox prmCheckBoxProbDiagHist;
        private PrmCheckBox prmCheckBoxActiveMeds;
        private PrmCheckBox prmCheckBoxAllergies;
        private FindTextControl findProcedureCodes;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ControlRXSummaryConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads per control data into data fields
        /// </summary>
        /// <param name="objectContext">Current ObjectContext</param>
        /// <param name="data">XmlDocument storing per control data</param>
        public void LoadData(ObjectContext objectContext, XmlDocument data)
        {
            // The "//" path finds RxSummary at any depth in the document, not only at the root.
            XmlNode baseNode = data.SelectSingleNode("//RxSummary");
            // With no stored settings, the boxes keep their designer state (unchecked), and only
            // the finder's enabled state is synced before returning.
            if (baseNode == null)
            {
                prmCheckBoxQuickOrders_CheckedChanged(null, EventArgs.Empty);
                return;
            }
            hasData = true;
            string allergies = String.Empty;
            string meds = String.Empty;
            string pd = String.Empty;
            string erx = String.Empty;
            string quickOrders = String.Empty;
            // A missing element leaves its string empty, so the matching box is not ticked.
            if (data.SelectSingleNode("//RxSummary/SelectedValues/DisplayAllergies") != null)
                allergies = data.SelectSingleNode("//RxSummary/SelectedValues/DisplayAllergies").InnerText;
            if (data.SelectSingleNode("//RxSummary/SelectedValues/DisplayActiveMeds") != null)
                meds = data.SelectSingleNode("//RxSummary/SelectedValues/DisplayActiveMeds").InnerText;
            if (data.SelectSingleNode("//RxSummary/SelectedValues/DisplayProblemDiagnosisHistory") != null)
                pd = data.SelectSingleNode("//RxSummary/SelectedValues/DisplayProblemDiagnosisHistory").InnerText;
            if (data.SelectSingleNode("//RxSummary/SelectedValues/DisplayeRxDownloadStatus") != null)
                erx = data.SelectSingleNode("//RxSummary/SelectedValues/DisplayeRxDownloadStatus").InnerText;
            if (data.SelectSingleNode("//RxSummary/SelectedValues/DisplayQuickOrders") != null)
                quickOrders = data.SelectSingleNode("//RxSummary/SelectedValues/DisplayQuickOrders").InnerText;
            // The match is exact and case-sensitive: "true" or "TRUE" leaves a box unticked. Boxes
            // are only ever set to checked here, never cleared, so a box that is already checked
            // stays checked when the stored value is "False".
            if (allergies == "True") prmCheckBoxAllergies.SetChecked(true, false);
            if (meds == "True") prmCheckBoxActiveMeds.SetChecked(true, false);
            if (pd == "True") prmCheckBoxProbDiagHist.SetChecked(true, false);
            if (erx == "True") prmCheckBoxeRxStatus.SetChecked(true, false);
            if (quickOrders == "True") prmCheckBoxQuickOrders.SetChecked(true, false);
            // Called directly to bring the finder's Enabled state in line with the quick-orders
            // box after the flags are applied.
            prmCheckBoxQuickOrders_CheckedChanged(null, EventArgs.Empty);
            // If DisplayQuickOrders is absent, the cast yields null and DisplaySelectedQuickOrders
            // returns without loading any codes.
            DisplaySelectedQuickOrders((XmlElement)data.SelectSingleNode("//RxSummary/SelectedValues/DisplayQuickOrders"));
        }

        /// <summary>
        /// Reads each ProcedureCodes/Code child of DisplayQuickOrders and passes Guid.Empty as the
        /// default for its CodeGuid attribute. For example, two Code elements give a two-guid array
        /// to the finder, and no Code elements give an empty array. Only CodeGuid is read; the
        /// saved CodeName is ignored.
        /// </summary>
        private void DisplaySelectedQuickOrders(XmlElement root)
        {
            if (root == null) { return; }
            List<Guid> guids = new List<Guid>();
            XmlNodeList former = root.SelectNodes("ProcedureCodes/Code");
            foreach (XmlElement el in former)
            {
                guids.Add(Framework.Xml.XmlUtil.GetAttributeValue<Guid>(el, "CodeGuid", Guid.Empty));
            }
            findProcedureCodes.LoadData(guids.ToArray());
        }
        /// <summary>
        /// Stores per control data
        /// </summary>
        /// <param name="objectContext">Current ObjectContext</param>
        /// <param name="data">XmlDocument for storing per control data</param>
        /// <returns></returns>
        public bool SaveData(ObjectContext objectContext, out XmlDocument data)
        {
            // A new document is created on every call, so nothing from earlier saves carries over.
            data = new XmlDocument();
            if (hasData)
            {
                data.RemoveAll();
                base.SaveData(false);
            }
            // The layout built here is RxSummary/SelectedValues/<flag>, which is the same set of
            // paths that LoadData queries.
            XmlElement baseNode = data.CreateElement("RxSummary");
            data.AppendChild(baseNode);
            XmlElement selectedValues = data.CreateElement("SelectedValues");
            baseNode.AppendChild(selectedValues);
            XmlElement newNode = data.CreateElement("DisplayAllergies");
            if (prmCheckBoxAllergies.Checked)
                newNode.InnerText = "True";
            else
                newNode.InnerText = "False";
            selectedValues.AppendChild(newNode);
            newNode = data.CreateElement("DisplayActiveMeds");
            if (prmCheckBoxActiveMeds.Checked)
                newNode.InnerText = "True";
            else
                newNode.InnerText = "False";
            selectedValues.AppendChild(newNode);
            newNode = data.CreateElement("DisplayProblemDiagnosisHistory");
            if (prmCheckBoxProbDiagHist.Checked)
                newNode.InnerText = "True";
            else
                newNode.InnerText = "False";
            selectedValues.AppendChild(newNode);
            newNode = data.CreateElement("DisplayeRxDownloadStatus");
            if (prmCheckBoxeRxStatus.Checked)
                newNode.InnerText = "True";
            else
                newNode.InnerText = "False";
            selectedValues.AppendChild(newNode);
            // DisplayQuickOrders is built last because it also receives the ProcedureCodes list.
            newNode = data.CreateElement("DisplayQuickOrders");
            if (prmCheckBoxQuickOrders.Checked)
                newNode.InnerText = "True";
            else
                newNode.InnerText = "False";
            selectedValues.AppendChild(newNode);
            // The selected codes are written whether or not the quick-orders box is checked.
            CheckAndSaveQuickOrders(newNode);
            hasData = true;
            base.SaveData(false);
            // Always reports success, and data always holds the full structure.
            return true;
        }

        /// <summary>
        /// Appends one ProcedureCodes element, with one Code per selected item that carries its
        /// CodeName and CodeGuid attributes. An empty selection still writes an empty
        /// ProcedureCodes element.
        /// </summary>
        private void CheckAndSaveQuickOrders(XmlElement root)
        {
            if (findProcedureCodes != null)
            {
                XmlElement codes = root.OwnerDocument.CreateElement("ProcedureCodes");
                root.AppendChild(codes);
                foreach (Client.Data.SelectedItem item in findProcedureCodes.SelectedItems)
                {
                    XmlElement xe = root.OwnerDocument.CreateElement("Code");
                    xe.SetAttribute("CodeName", item.Name);
                    xe.SetAttribute("CodeGuid", item.GuidKey.ToString());
                    codes.AppendChild(xe);
                }
            }
        }


        /// <summary>
        /// Also called directly from LoadData with a null sender; neither argument is read.
        /// </summary>
        private void prmCheckBoxQuickOrders_CheckedChanged(object sender, EventArgs e)
        {
            findProcedureCodes.Enabled = prmCheckBoxQuickOrders.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the five check boxes, only the quick-orders box gets a CheckedChanged handler. The
        /// finder is multi-select and searches "ListProcedure".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupComment = new PrmGroupBox(this.components);
            this.findProcedureCodes = new FindTextControl();
            this.prmCheckBoxQuickOrders = new PrmCheckBox();
            this.prmCheckBoxeRxStatus = new PrmCheckBox();
            this.prmCheckBoxProbDiagHist = new PrmCheckBox();
            this.prmCheckBoxActiveMeds = new PrmCheckBox();
            this.prmCheckBoxAllergies = new PrmCheckBox();
            this.groupComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedureCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // groupComment
            // 
            this.groupComment.Controls.Add(this.findProcedureCodes);
            this.groupComment.Controls.Add(this.prmCheckBoxQuickOrders);
            this.groupComment.Controls.Add(this.prmCheckBoxeRxStatus);
            this.groupComment.Controls.Add(this.prmCheckBoxProbDiagHist);
            this.groupComment.Controls.Add(this.prmCheckBoxActiveMeds);
            this.groupComment.Controls.Add(this.prmCheckBoxAllergies);
            this.groupComment.Location = new System.Drawing.Point(10, 13);
            this.groupComment.Name = "groupComment";
            this.groupComment.Size = new System.Drawing.Size(356, 206);
            this.groupComment.TabIndex = 9;
            this.groupComment.TabStop = false;
            this.groupComment.Text = "Rx Summary Slider Displays";
            // 
            // findProcedureCodes
            // 
            this.findProcedureCodes.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedureCodes.DisplayOrderColumn = "DisplayOrder";
            this.findProcedureCodes.FindTableName = "ListProcedure";
            this.findProcedureCodes.Location = new System.Drawing.Point(168, 154);
            this.findProcedureCodes.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.findProcedureCodes.MultiSelect = true;
            this.findProcedureCodes.Name = "findProcedureCodes";
            this.findProcedureCodes.Size = new System.Drawing.Size(183, 20);
            this.findProcedureCodes.TabIndex = 5;
            this.findProcedureCodes.ToolTipText = "";
            // 
            // prmCheckBoxQuickOrders
            // 
            this.prmCheckBoxQuickOrders.AutoSize = true;
            this.prmCheckBoxQuickOrders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxQuickOrders.Location = new System.Drawing.Point(20, 154);
            this.prmCheckBoxQuickOrders.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmCheckBoxQuickOrders.Name = "prmCheckBoxQuickOrders";
            this.prmCheckBoxQuickOrders.Size = new System.Drawing.Size(146, 17);
            this.prmCheckBoxQuickOrders.TabIndex = 4;
            this.prmCheckBoxQuickOrders.Text = "Display Lab Quick Orders";
            this.prmCheckBoxQuickOrders.UseVisualStyleBackColor = true;
            this.prmCheckBoxQuickOrders.CheckedChanged += new System.EventHandler(this.prmCheckBoxQuickOrders_CheckedChanged);
            // 
            // prmCheckBoxeRxStatus
            // 
            this.prmCheckBoxeRxStatus.AutoSize = true;
            this.prmCheckBoxeRxStatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxeRxStatus.Location = new System.Drawing.Point(20, 121);
            this.prmCheckBoxeRxStatus.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmCheckBoxeRxStatus.Name = "prmCheckBoxeRxStatus";
            this.prmCheckBoxeRxStatus.Size = new System.Drawing.Size(166, 17);
            this.prmCheckBoxeRxStatus.TabIndex = 3;
            this.prmCheckBoxeRxStatus.Text = "Display eRx Download Status";
            this.prmCheckBoxeRxStatus.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxProbDiagHist
            // 
            this.prmCheckBoxProbDiagHist.AutoSize = true;
            this.prmCheckBoxProbDiagHist.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProbDiagHist.Location = new System.Drawing.Point(20, 87);
            this.prmCheckBoxProbDiagHist.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmCheckBoxProbDiagHist.Name = "prmCheckBoxProbDiagHist";
            this.prmCheckBoxProbDiagHist.Size = new System.Drawing.Size(187, 17);
            this.prmCheckBoxProbDiagHist.TabIndex = 2;
            this.prmCheckBoxProbDiagHist.Text = "Display Problem/Diagnosis History";
            this.prmCheckBoxProbDiagHist.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxActiveMeds
            // 
            this.prmCheckBoxActiveMeds.AutoSize = true;
            this.prmCheckBoxActiveMeds.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxActiveMeds.Location = new System.Drawing.Point(20, 57);
            this.prmCheckBoxActiveMeds.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmCheckBoxActiveMeds.Name = "prmCheckBoxActiveMeds";
            this.prmCheckBoxActiveMeds.Size = new System.Drawing.Size(122, 17);
            this.prmCheckBoxActiveMeds.TabIndex = 1;
            this.prmCheckBoxActiveMeds.Text = "Display Active Meds";
            this.prmCheckBoxActiveMeds.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxAllergies
            // 
            this.prmCheckBoxAllergies.AutoSize = true;
            this.prmCheckBoxAllergies.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAllergies.Location = new System.Drawing.Point(20, 26);
            this.prmCheckBoxAllergies.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmCheckBoxAllergies.Name = "prmCheckBoxAllergies";
            this.prmCheckBoxAllergies.Size = new System.Drawing.Size(102, 17);
            this.prmCheckBoxAllergies.TabIndex = 0;
            this.prmCheckBoxAllergies.Text = "Display Allergies";
            this.prmCheckBoxAllergies.UseVisualStyleBackColor = true;
            // 
            // ControlRXSummaryConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupComment);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlRXSummaryConfiguration";
            this.Size = new System.Drawing.Size(376, 233);
            this.groupComment.ResumeLayout(false);
            this.groupComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedureCodes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
