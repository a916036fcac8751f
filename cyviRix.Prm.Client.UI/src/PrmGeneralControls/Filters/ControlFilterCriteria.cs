/*
 * Edits one filter criterion and keeps it as an XML string in Data. The user picks an item from
 * the list under ClinicalFilters/<criteria>, picks a relational operator, and enters a value in a
 * control that SetDataControl builds from that item's type node. LoadData parses Data, selects the
 * item, builds the value control, sets the operator and then fills the value control from the
 * first child element. SaveData goes the other way: it writes the name, the operator and a child
 * item element, then stores the result back in Data. The two-argument constructor must be used,
 * because SetDataControl reads xmlCriteria.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    public partial class ControlFilterCriteria : PrmDOFormEditControl
    {
        #region Protected Members
        /// <summary>
        /// The full filter definition. Both the criteria roots and the ClinicalFilters/type nodes
        /// are looked up in it.
        /// </summary>
        protected XmlDocument xmlCriteria;
        /// <summary>
        /// The name of a child element of ClinicalFilters. SaveData also uses it as the root
        /// element name of the saved XML.
        /// </summary>
        protected string criteria;
        protected string data;
        #endregion

        #region Public Properties
        /// <summary>
        /// The round-trip XML for this criterion. LoadData reads it, and a successful SaveData
        /// replaces it.
        /// </summary>
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        #endregion

        #region Constructors

        public ControlFilterCriteria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws DeveloperException when ClinicalFilters/&lt;criteria&gt; is missing. Otherwise
        /// the item list gets its choices from that element.
        /// </summary>
        public ControlFilterCriteria(XmlDocument xmlCriteria, string criteria)
            : this()
        {
            this.xmlCriteria = xmlCriteria;
            this.criteria = criteria;

            // Load the find control with the filter component
            var rootCriteria = xmlCriteria.SelectSingleNode("./ClinicalFilters/" + criteria) as XmlElement;
            if (rootCriteria == null) throw new DeveloperException("The criteria " + criteria + " was not found in the XML document");

            var findDBAccessXml = findItem.FindDBAccess as FindDBAccessXml;
            findDBAccessXml.Root = rootCriteria;
        }
        #endregion

        #region BaseDetailControl Protected Methods
        public override void LoadData()
        {
            var doc = new XmlDocument();

            // Load the control data
            if (!string.IsNullOrEmpty(data))
            {
                doc.LoadXml(this.data);
                // Selects the saved item by its name attribute. SetDataControl then reads this
                // selection to choose the value control.
                findItem.LoadData(null, doc.DocumentElement.GetAttribute("name"));

                // Set the control so we can load it
                SetDataControl();

                // Load the relational operator
                findRelationOperator.LoadData(doc.DocumentElement.GetAttributeValue<Guid>("relationalOperatorUid"));

                // Runs before the child element is loaded, so the saved include checkbox value is kept.
                findRelationOperator_SelectionChanged(null, EventArgs.Empty);

                // Pass the first child element for data loads
                if (doc.DocumentElement.ChildNodes.Count > 0)
                    LoadData(doc.DocumentElement.ChildNodes[0] as XmlElement);
            }
            else
            {
                // Runs even when Data is empty, so the panel's enabled state and the include
                // checkbox are set from the current operator.
                findRelationOperator_SelectionChanged(null, EventArgs.Empty);
            }

            // Runs after the child values are loaded, in both branches.
            base.LoadData();
        }

        /// <summary>
        /// Builds, for example, &lt;Crit name="X" relationalOperatorUid=".."
        /// relationalOperatorName=".." relationalOperator=".." value="abc"&gt;&lt;item value="abc"
        /// IncludeInResults="True"/&gt;&lt;/Crit&gt;, where Crit is the criteria name.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Create the document
            var doc = new XmlDocument();
            var elementCriteria = doc.CreateElement(this.criteria);
            doc.AppendChild(elementCriteria);

            // Set the name
            elementCriteria.SetAttribute("name", findItem.SelectedName);

            // Set the relational operator
            if (findRelationOperator.SelectedItems.Count > 0)
            {
                var criteriaRelationalOperator = findRelationOperator.SelectedItems.Item(0);
                elementCriteria.SetAttribute("relationalOperatorUid", criteriaRelationalOperator.GuidKey.ToString());
                elementCriteria.SetAttribute("relationalOperatorName", criteriaRelationalOperator.Name);
                elementCriteria.SetAttribute("relationalOperator", criteriaRelationalOperator.Tag);
            }

            // Save the control to xml child nodes
            string value;

            // A false result means required validation failed. Data then keeps its old value and
            // base.SaveData is skipped.
            if (!SaveData(elementCriteria, out value))
                return false;

            // An empty value leaves the value attribute off, for example when the date is null or
            // the text box is blank.
            if (!string.IsNullOrEmpty(value))
                elementCriteria.SetAttribute("value", value);

            // Set the data
            this.data = doc.OuterXml;

            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        #region Public Properties
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Only the first value control found is filled, in the order find, date, text box; the
        /// IncludeInResults attribute is always read first.
        /// </summary>
        protected void LoadData(XmlElement data)
        {
            if (data == null)
                return;

            // Defaults to false when the attribute is absent. It is read before the value controls
            // are checked.
            checkIncludeInResults.Checked = data.GetAttributeValue<bool>("IncludeInResults", false);

            var findTextPanel = panelData.GetControl<FindTextControl>();
            if (findTextPanel != null)
            {
                findTextPanel.LoadData(data);
                return;
            }

            var findDate = panelData.GetControl<FindDateBox>();
            if (findDate != null)
            {
                // When the date attribute is empty or missing, the date control keeps its current
                // value. The date is parsed with the current culture, the same culture whose
                // short-date format SaveData writes.
                var tempDateValue = data.GetAttribute("date");
                if (!string.IsNullOrEmpty(tempDateValue))
                    findDate.DateTimeValue = Convert.ToDateTime(tempDateValue);
                return;
            }

            var text = panelData.GetControl<PrmTextBox>();
            if (text != null)
            { 
                text.Text = data.GetAttribute("value"); 
                return; 
            }
        }

        /// <summary>
        /// Returns false only when the panel's required check fails. When no value control has a
        /// value, it returns true with value empty and no child element.
        /// </summary>
        protected bool SaveData(XmlElement root, out string value)
        {
            if (!this.panelData.ValidateRequired())
            {
                value = null;
                return false;
            }

            value = string.Empty;

            var findTextPanel = panelData.GetControl<FindTextControl>();
            if (findTextPanel != null)
            {
                // The find type writes one items element and lets FindTextControl fill its
                // children. The outer value becomes the control's displayed text.
                var dataItems = root.OwnerDocument.CreateElement("items");
                root.AppendChild(dataItems);
                findTextPanel.SaveData(dataItems);
                value = findTextPanel.Text;

                dataItems.SetAttribute("IncludeInResults", checkIncludeInResults.Checked.ToString());

                return true;
            }

            var findDate = panelData.GetControl<FindDateBox>();
            // A date control with no value falls through to the text check and then to the final
            // return, so nothing is written.
            if (findDate != null && findDate.DateTimeValueNull.HasValue)
            {
                value = findDate.DateTimeValue.ToShortDateString();
                var dataItem = root.OwnerDocument.CreateElement("item");
                root.AppendChild(dataItem);
                dataItem.SetAttribute("date", findDate.DateTimeValue.ToShortDateString());
                dataItem.SetAttribute("IncludeInResults", checkIncludeInResults.Checked.ToString());
                return true;
            }

            var text = panelData.GetControl<PrmTextBox>();
            if (text != null && !string.IsNullOrEmpty(text.Text))
            {
                value = text.Text;
                var dataItem = root.OwnerDocument.CreateElement("item");
                root.AppendChild(dataItem);
                dataItem.SetAttribute("value", text.Text);

                dataItem.SetAttribute("IncludeInResults", checkIncludeInResults.Checked.ToString());

                return true;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the value control for the selected item's type. With no item selected, the
        /// panel is emptied.
        /// </summary>
        protected void SetDataControl()
        {
            // Make sure an item is selected
            if (findItem.SelectedItems.Count == 0)
            {
                this.panelData.RemoveControl();
                return;
            }

            // Find the XML node for the type of data to use on the find control
            var criteriaType = findItem.SelectedItems.Item(0).Tag;
            // The item's Tag names a node under ClinicalFilters/type. A missing node throws
            // DeveloperException.
            var typeNode = xmlCriteria.SelectSingleNode("./ClinicalFilters/type/" + criteriaType) as XmlElement;
            if (typeNode == null) throw new DeveloperException("The criteria type " + criteriaType + " was not found");

            var aqn = typeNode.GetAttribute("aqn");
            this.panelData.SetControl(aqn);
            // Keeps the panel 8 pixels narrower than this control, for example 248 at the default
            // width of 256. The date case later overrides this to 120.
            this.panelData.Width = this.Width - 8;

            // Get the list of relational operators that are allowed
            var uids = new List<Guid>();
            // Each uid attribute must be a valid GUID string, or the Guid constructor throws.
            foreach (XmlElement relation in typeNode.SelectNodes("./include/relation"))
                uids.Add(new Guid(relation.GetAttribute("uid")));
            // Replaces the list stored under RelationalOperatorUid in the operator control's
            // context, so the list matches the new type.
            findRelationOperator.ControlContext["RelationalOperatorUid"] = uids;

            // Set up the control for the type
            var itemData = findItem.SelectedItems.Item(0).OtherObject as XmlElement;
            // Only find, date and text are accepted; any other Tag throws. Only the find case
            // changes settings: it points the find control at the item's id table and allows
            // multiple selection.
            switch (criteriaType)
            {
                case "find":
                    var find = this.panelData.GetControl<FindTextControl>();
                    find.FindTableName = itemData.GetAttribute("id");
                    find.MultiSelect = true;
                    break;
                case "date":
                    var date = panelData.GetControl<FindDateBox>();
                    this.panelData.Width = 120;
                    break;
				case "text":
                    var text = panelData.GetControl<PrmTextBox>();
					break;
				default:
					throw new DeveloperException("The type " + criteriaType + " was not expected");
            }
        }
        #endregion

        #region Event Handlers
        private void findItem_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.SetDataControl();
                // Reloads the current operator by name after SetDataControl has replaced the
                // allowed-operator list.
                if (!string.IsNullOrEmpty(findRelationOperator.SelectedName))
                    findRelationOperator.LoadData(null, findRelationOperator.SelectedName);
            }
        }

        private void findRelationOperator_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // An empty operator, IsNull or IsNotNull needs no value, so the value panel is
                // disabled.
                if (findRelationOperator.SelectedGuid == Guid.Empty || findRelationOperator.SelectedGuid == SystemGuid.RelationalOperator_IsNull || findRelationOperator.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    panelData.Enabled = false;
                else
                    panelData.Enabled = true;
                // EqualTo and IsNull clear the include checkbox, and every other operator sets it.
                // For example, IsNotNull disables the panel but checks the box.
                var isEqualToOrNull = findRelationOperator.SelectedGuid == SystemGuid.RelationalOperator_EqualTo ||
                                      findRelationOperator.SelectedGuid == SystemGuid.RelationalOperator_IsNull;
                checkIncludeInResults.Checked = !isEqualToOrNull;
            }
        }
        #endregion

        #region Designer Section
        /// <summary>
        /// Holds panelData, which is created with this container. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FindTextControl findItem;
        private FindTextControl findRelationOperator;
        private PrmPanelUserControl panelData;
        private PrmCheckBox checkIncludeInResults;

        /// <summary>
        /// Places the item and operator finders at the top, the include checkbox at y 55, and the
        /// value panel at y 78. Both finders are marked Required.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findItem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findRelationOperator = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelData = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.checkIncludeInResults = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRelationOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // findItem
            // 
            this.findItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findItem.BackColor = System.Drawing.SystemColors.Control;
            this.findItem.FindTableName = "XML";
            this.findItem.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findItem.LabelText = "Item";
            this.findItem.LeftSideOffset = 32;
            this.findItem.Location = new System.Drawing.Point(2, 2);
            this.findItem.Margin = new System.Windows.Forms.Padding(2);
            this.findItem.Name = "findItem";
            this.findItem.Required = true;
            this.findItem.Size = new System.Drawing.Size(249, 22);
            this.findItem.TabIndex = 0;
            this.findItem.ToolTipText = "";
            this.findItem.SelectionChanged += new System.EventHandler(this.findItem_SelectionChanged);
            // 
            // findRelationOperator
            // 
            this.findRelationOperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findRelationOperator.BackColor = System.Drawing.SystemColors.Control;
            this.findRelationOperator.FindTableName = "ListRelationalOperator";
            this.findRelationOperator.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findRelationOperator.LabelText = "Relation Operator";
            this.findRelationOperator.LeftSideOffset = 97;
            this.findRelationOperator.Location = new System.Drawing.Point(2, 28);
            this.findRelationOperator.Margin = new System.Windows.Forms.Padding(2);
            this.findRelationOperator.Name = "findRelationOperator";
            this.findRelationOperator.Required = true;
            this.findRelationOperator.Size = new System.Drawing.Size(249, 22);
            this.findRelationOperator.TabIndex = 1;
            this.findRelationOperator.ToolTipText = "";
            this.findRelationOperator.SelectionChanged += new System.EventHandler(this.findRelationOperator_SelectionChanged);
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.Location = new System.Drawing.Point(0, 78);
            this.panelData.Margin = new System.Windows.Forms.Padding(2);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(256, 59);
            this.panelData.TabIndex = 2;
            // 
            // checkIncludeInResults
            // 
            this.checkIncludeInResults.AutoSize = true;
            this.checkIncludeInResults.Location = new System.Drawing.Point(3, 55);
            this.checkIncludeInResults.Name = "checkIncludeInResults";
            this.checkIncludeInResults.Size = new System.Drawing.Size(116, 18);
            this.checkIncludeInResults.TabIndex = 3;
            this.checkIncludeInResults.Text = "Include in Results";
            this.checkIncludeInResults.UseVisualStyleBackColor = true;
            // 
            // ControlFilterCriteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkIncludeInResults);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.findRelationOperator);
            this.Controls.Add(this.findItem);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlFilterCriteria";
            this.Size = new System.Drawing.Size(256, 139);
            ((System.ComponentModel.ISupportInitialize)(this.findItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRelationOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }
        #endregion

    }
}
