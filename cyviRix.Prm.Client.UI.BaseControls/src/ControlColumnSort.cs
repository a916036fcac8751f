/*
 * Binds one sort row to its XML element. Init must run first: it points the column finder at the
 * spread's column list, stores the element, and preselects the saved caption and direction.
 * SaveData then writes the current choice back into that same element, which SpreadDataObject
 * exposes to the host. A selection change in the finder raises DataValidated, and the explicit
 * ISpreadable members forward to the control's own Control properties.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.Data;
using System.Xml.Linq;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// One row of a sort editor. The column is picked from the spread's column XML, and the choice
    /// is written back as "name", "caption" and "ascending" attributes on the row's element.
    /// </summary>
    public class ControlColumnSort : PrmDOUserControl, ISpreadable
    {
        protected IUserSpreadControl spread;
        /// <summary>
        /// Set only by Init. The as cast leaves it null when dataObject is not an XElement, and
        /// SaveData writes into it unconditionally.
        /// </summary>
        private XElement element;
        private System.ComponentModel.IContainer components = null;
        private FindTextControl findColumn;
        private PrmLabel labelColumn;
        private PrmRadioButton radioAscending;
        private PrmRadioButton radioDescending;

        public ControlColumnSort()
        {
            InitializeComponent();
        }

        public event EventHandler DataValidated;

        /// <summary>
        /// spread.Tag must hold the column list XElement. dataObject is the sort element. When the
        /// "ascending" attribute is missing, it defaults to ascending.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.spread = spread;
            ((ControlFindSpreadColumnsFindDBAccess)findColumn.FindDBAccess).XColumns = (XElement)spread.Tag;

            element = dataObject as XElement;
            // Only the stored caption is passed in, not the name, so the preselection goes by
            // caption text.
            findColumn.LoadData(null, XUtil.GetAttributeValue(element, "caption"), null, true);

            // When the attribute is absent, the default of true selects Ascending.
            if (XUtil.GetAttributeValue<bool>(element, "ascending", true))
            {
                radioAscending.Checked = true;
            }
            else
            {
                radioDescending.Checked = true;
            }
        }

        /// <summary>
        /// With nothing selected, "name" keeps its old value, but "caption" and "ascending" are
        /// still written. "ascending" is stored as "True" or "False".
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (findColumn.SelectedItems.Count > 0)
            {
                // Only the first selected item is used. OtherObject holds the column XElement that
                // the find access attaches.
                XElement columnElement = (XElement)findColumn.SelectedItems.Item(0).OtherObject;

                // "propertyname" wins over "name" when both are present; an empty value falls back
                // to "name".
                string name = XUtil.GetAttributeValue(columnElement, "propertyname");
                if (string.IsNullOrEmpty(name))
                    name = XUtil.GetAttributeValue(columnElement, "name");
                element.SetAttributeValue("name", name);
            }
            element.SetAttributeValue("caption", findColumn.SelectedName);
            element.SetAttributeValue("ascending", Convert.ToString(radioAscending.Checked));
            // Runs after the attributes are written, and its result is returned unchanged.
            return base.SaveData(bBypassRequiredCheck);
        }

        public object SpreadDataObject
        {
            // Returns the same element instance, so the host sees what SaveData wrote.
            get { return element; }
        }

        public bool AllowDelete
        {
            // Fixed to true, so the host may always delete this row.
            get { return true; }
        }

        /// <summary>
        /// Lets the host re-validate as soon as the column choice changes.
        /// </summary>
        private void findColumn_SelectionChanged(object sender, EventArgs e)
        {
            // The null check avoids calling the event when no handler is attached.
            if (DataValidated != null)
                DataValidated(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.findColumn = new FindTextControl();
            this.labelColumn = new PrmLabel();
            this.radioAscending = new PrmRadioButton();
            this.radioDescending = new PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.findColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // findColumn
            // 
            this.findColumn.BackColor = System.Drawing.Color.White;
            this.findColumn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findColumn.FindTableName = "SpreadColumns";
            this.findColumn.Label = this.labelColumn;
            this.findColumn.Location = new System.Drawing.Point(63, 4);
            this.findColumn.Margin = new System.Windows.Forms.Padding(4);
            this.findColumn.Name = "findColumn";
            this.findColumn.Required = true;
            this.findColumn.Size = new System.Drawing.Size(251, 24);
            this.findColumn.TabIndex = 0;
            this.findColumn.ToolTipText = "";
            this.findColumn.SelectionChanged += new System.EventHandler(this.findColumn_SelectionChanged);
            // 
            // labelColumn
            // 
            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new System.Drawing.Point(3, 6);
            this.labelColumn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Size = new System.Drawing.Size(55, 17);
            this.labelColumn.TabIndex = 1;
            this.labelColumn.Text = "Column";
            this.labelColumn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioAscending
            // 
            this.radioAscending.Actions = null;
            this.radioAscending.AutoSize = true;
            this.radioAscending.AutoUseParentDataObject = false;
            this.radioAscending.Checked = true;
            this.radioAscending.Location = new System.Drawing.Point(327, 3);
            this.radioAscending.Margin = new System.Windows.Forms.Padding(4);
            this.radioAscending.Name = "radioAscending";
            this.radioAscending.Size = new System.Drawing.Size(98, 22);
            this.radioAscending.TabIndex = 2;
            this.radioAscending.TabStop = true;
            this.radioAscending.Text = "Ascending";
            this.radioAscending.UseVisualStyleBackColor = true;
            // 
            // radioDescending
            // 
            this.radioDescending.Actions = null;
            this.radioDescending.AutoSize = true;
            this.radioDescending.AutoUseParentDataObject = false;
            this.radioDescending.Location = new System.Drawing.Point(431, 4);
            this.radioDescending.Margin = new System.Windows.Forms.Padding(4);
            this.radioDescending.Name = "radioDescending";
            this.radioDescending.Size = new System.Drawing.Size(107, 22);
            this.radioDescending.TabIndex = 3;
            this.radioDescending.TabStop = true;
            this.radioDescending.Text = "Descending";
            this.radioDescending.UseVisualStyleBackColor = true;
            // 
            // ControlColumnSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.radioDescending);
            this.Controls.Add(this.radioAscending);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.findColumn);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlColumnSort";
            this.Size = new System.Drawing.Size(545, 32);
            ((System.ComponentModel.ISupportInitialize)(this.findColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Each ISpreadable member forwards to the inherited Control property of the same name,
        /// with no extra logic.
        /// </summary>
        string ISpreadable.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }


        System.Drawing.Point ISpreadable.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        System.Drawing.Size ISpreadable.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }

        int ISpreadable.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        int ISpreadable.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        int ISpreadable.Top
        {
            get { return this.Top; }
            set { this.Top = value; }
        }

        object ISpreadable.Tag
        {
            // This is the row control's own Tag, not the spread.Tag that Init reads the column
            // list from.
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        bool ISpreadable.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }
}
}
