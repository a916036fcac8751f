/*
 * Lists the text fields of a text control in a two-column grid, a check box and the field name, so
 * the user can mark which fields become hyperlinks; the choice is kept as an XML fragment of
 * OnField elements in Parameters. LoadData reads TextControl.TextFields and ticks each row whose
 * field text appears as an OnField Name in Parameters; SaveData rebuilds Parameters from the
 * ticked rows before the base save. TextControl and Parameters must be set before LoadData.
 * Parameters is parsed once, on the first lookup, and that parse is reused afterwards.
 */
using System;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using TXTextControl;
using System.Xml;
using FrameworkBO.FormattingTemplates;
using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlFormattingTemplateHyperlinks : PrmDOUserControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread linksSpread;

        /// <summary>
        /// Column 0 holds the check box, and its cell Tag holds the field's full text, which is
        /// what gets saved and matched as the OnField Name.
        /// </summary>
        private const int columnLinkActive = 0;
        private const int columnElement = 1;

        private IPrmTextControl textControl;
        /// <summary>
        /// A bare run of OnField elements with no root element, such as '&lt;OnField Name="A"
        /// UseFirstLine="true" /&gt;'; null is treated as empty.
        /// </summary>
        private string hyperlinkParameters;
        private bool useFirstLine;
        private string useText;
        /// <summary>
        /// Parse of hyperlinkParameters, built lazily by ExistingDefinitionFound; later changes to
        /// Parameters are not seen once it exists.
        /// </summary>
        private XmlDocument work;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ControlFormattingTemplateHyperlinks()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The grid is only cleared at run time, so the designer does not run spread code.
            if(!Utility.IsDesignMode)
            {
                linksSpread.ClearSpread();
            }
        }

        public IPrmTextControl TextControl
        {
            get { return textControl; }
            set { textControl = value; }
        }

        public string Parameters
        {
            get { return hyperlinkParameters; }
            set { hyperlinkParameters = value; }
        }


        public override void LoadData()
        {
            base.LoadData();
            LoadSpread();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            FormatParameters();
            return base.SaveData(bBypassRequiredCheck);
        }

        #region Private Methods

        private void LoadSpread()
        {
            // Turns null into empty so the parse sees "<Root></Root>" rather than failing.
            if(hyperlinkParameters == null) hyperlinkParameters = "";
            List<string> fieldList = new List<string>();
            linksSpread.SuspendLayout();
            linksSpread.ActiveSheet.ColumnHeaderVisible = true;
            linksSpread.ActiveSheet.ColumnCount = 2;
            TextCellType cType = new TextCellType();
            cType.ReadOnly = false;
            cType.Multiline = false;
            cType.MaxLength = 250;
            SetColumnProperties(0, "Show Hyperlink", 115, new CheckBoxCellType(), false); // allow hyperlink
            SetColumnProperties(1, "Element", 250, new TextCellType(), true); //element
            // Sized for every field first; rows for repeated names are skipped below, and the
            // count is trimmed afterwards.
            linksSpread.ActiveSheet.RowCount = textControl.TextFields.Count;
            int i = 0;

            foreach(TextField field in textControl.TextFields)
            {
                string fieldName = IsolateFieldName(field);
                // Fields are deduplicated by the isolated name, so only the first field with a
                // given name gets a row. Matching and saving still use that field's full Text.
                if(!fieldList.Contains(fieldName))
                {
                    if(ExistingDefinitionFound(field))
                    {
                            linksSpread.ActiveSheet.SetValue(i, columnLinkActive, true);
                            linksSpread.ActiveSheet.SetValue(i, columnElement, fieldName);
                            linksSpread.ActiveSheet.SetTag(i, 0, field.Text);
                    }
                    else
                    {
                        linksSpread.ActiveSheet.SetValue(i, columnElement, fieldName);
                        linksSpread.ActiveSheet.SetTag(i, 0, field.Text);
                    }
                    i = i + 1;
                    fieldList.Add(fieldName);
                }
            }
            // Drops the unused rows left over from skipped duplicates, e.g. 5 fields with 3
            // distinct names leave 3 rows.
            if(linksSpread.ActiveSheet.RowCount > i) linksSpread.ActiveSheet.RowCount = i;
            linksSpread.ResumeLayout();
        }

        /// <summary>
        /// Takes the text between the first '.' and the first '&lt;', or from the start when there
        /// is no dot before '&lt;'. "Table.Col&lt;x&gt;" gives dot 5 and '&lt;' 9, so Substring(6,
        /// 3) is "Col"; "Name" gives "Name"; a name that starts with '&lt;' gives "".
        /// </summary>
        private string IsolateFieldName(TextField field)
        {
            string fieldName = field.Name;
            int nameStart = fieldName.IndexOf('.');
            int nameEnd = fieldName.IndexOf('<');
            if(nameEnd == -1) nameEnd = fieldName.Length;
            // A dot at index 0, or one after the '<', is ignored, so ".abc" comes back as ".abc".
            if(nameStart > 0 && nameStart < nameEnd)
            {
                nameStart = nameStart + 1;
                return fieldName.Substring(nameStart, nameEnd-nameStart).Trim();
            }
            else if(nameEnd > 0)
            {
                return fieldName.Substring(0, nameEnd).Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reports whether some OnField element's Name equals the field's full text. The first
        /// match wins and copies its UseFirstLine and UseText attributes into the fields.
        /// </summary>
        private bool ExistingDefinitionFound(TextField field)
        {
            bool foundExisting = false;
            if(work == null)
            {
                work = new XmlDocument();
                // The wrapper gives the fragment a single root, because the saved value may hold
                // several top-level OnField elements; malformed XML makes LoadXml throw.
                work.LoadXml("<Root>" + hyperlinkParameters + "</Root>");
            }

            XmlNodeList nodes = work.GetElementsByTagName("OnField");
            if(nodes != null && nodes.Count > 0)
            {
                foreach(XmlNode node in nodes)
                {
                    XmlAttribute att = node.Attributes["Name"];
                    if(att != null && att.InnerText == field.Text)
                    {
                        XmlAttribute att2 = node.Attributes["UseFirstLine"];
                        // Boolean.Parse accepts only "true" or "false", in any case, and throws a
                        // FormatException for other text.
                        if(att2 != null) useFirstLine = Boolean.Parse(att2.InnerText);

                        XmlAttribute att3 = node.Attributes["UseText"];
                        if(att3 != null) useText = att3.InnerText;
                        foundExisting = true;
                        break;
                    }
                }
            }
            return foundExisting;
        }

        private void SetColumnProperties(int columnIndex, string text, int width, BaseCellType cellType, bool AllowSort)
        {
            linksSpread.ActiveSheet.Columns[columnIndex].AllowAutoSort = AllowSort;
            linksSpread.ActiveSheet.Columns[columnIndex].VerticalAlignment = CellVerticalAlignment.General;
            linksSpread.ActiveSheet.Columns[columnIndex].Width = width;
            // Check boxes are centred; every text cell type passed in is switched to multiline
            // with word wrap, overriding the caller's settings.
            if (cellType is CheckBoxCellType)
                linksSpread.ActiveSheet.Columns[columnIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
            if (cellType is TextCellType)
            {
                (cellType as TextCellType).Multiline = true;
                (cellType as TextCellType).WordWrap = true;
            }
            linksSpread.ActiveSheet.Columns[columnIndex].CellType = cellType;
            linksSpread.ActiveSheet.ColumnHeader.Cells[0, columnIndex].Text = text;
        }

        /// <summary>
        /// An empty result means no links. Otherwise each ticked row becomes '&lt;OnField
        /// Name="tag" UseFirstLine="true" /&gt;'.
        /// </summary>
        private void FormatParameters()
        {
            bool atLeastOne = false;
            for(int i = 0; i < linksSpread.ActiveSheet.Rows.Count; i++)
            {
                // A null cell has never been clicked and counts as unticked.
                if(linksSpread.ActiveSheet.Cells[i, 0].Value != null &&
                    (bool)linksSpread.ActiveSheet.Cells[i, 0].Value)
                {
                    atLeastOne = true;
                    break;
                }
            }
            if (atLeastOne)
            {
                XmlDocument xml = new XmlDocument();
                XmlElement root = xml.CreateElement("Hyperlink");
                xml.AppendChild(root);
                for (int r = 0; r < linksSpread.ActiveSheet.Rows.Count; r++)
                {
                    if (linksSpread.ActiveSheet.Cells[r, 0].Value != null &&
                        (bool)linksSpread.ActiveSheet.Cells[r, 0].Value)
                    {
                        XmlElement el = xml.CreateElement("OnField");
                        XmlAttribute att = xml.CreateAttribute("Name");
                        att.InnerText = linksSpread.ActiveSheet.Cells[r, columnLinkActive].Tag.ToString();
                        el.SetAttributeNode(att);
                        XmlAttribute att2 = xml.CreateAttribute("UseFirstLine");
                        // Always written as "true"; no UseText attribute is written, so a loaded
                        // UseText value is not kept on save.
                        att2.InnerText = "true";
                        el.SetAttributeNode(att2);
                        root.AppendChild(el);
                    }
                }
                // Only InnerXml is kept, dropping the Hyperlink wrapper, which matches the Root
                // wrapper that ExistingDefinitionFound adds when reading back.
                hyperlinkParameters = root.InnerXml;
            }
            else
            {
                hyperlinkParameters = "";
            }
        }
        #endregion


        #region Events

        /// <summary>
        /// Clicks on the check box column toggle the value by hand; a null value counts as
        /// unticked, so the first click sets true.
        /// </summary>
        private void linksSpread_CellClick(object sender, CellClickEventArgs e)
        {
            int col = e.Column;
            switch (col)
            {
                case columnLinkActive:
                        if (linksSpread.ActiveSheet.Cells[e.Row, e.Column].Value == null)
                            linksSpread.ActiveSheet.Cells[e.Row, e.Column].Value = true;
                        else 
                            linksSpread.ActiveSheet.Cells[e.Row, e.Column].Value = !(bool)linksSpread.ActiveSheet.Cells[e.Row, e.Column].Value;
                        // Marks the control as changed so that the save path runs
                        // FormatParameters.
                        Modified = true;

                        if (linksSpread.ActiveSheet.Cells[e.Row, columnLinkActive].Value != null &&
                            (bool)linksSpread.ActiveSheet.Cells[e.Row, columnLinkActive].Value)
                        {
                            TextCellType textType = new TextCellType();
                            textType.Multiline = false;
                            textType.MaxLength = 250;
                            textType.ReadOnly = false;
                            // When the box has just been ticked, the row is scrolled into view at
                            // the bottom and the grid stays in edit mode.
                            linksSpread.ShowRow(0, e.Row, VerticalPosition.Bottom);
                            linksSpread.EditMode = true;
                            linksSpread.EditModePermanent = true;
                        }
                    break;
            }
        }

        private void linksSpread_EditChange(object sender, EditorNotifyEventArgs e)
        {
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, anchored on all four sides so it resizes with the control, and wires
        /// its CellClick and EditChange handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.linksSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            ((System.ComponentModel.ISupportInitialize)(this.linksSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // linksSpread
            // 
            this.linksSpread.AccessibleDescription = "";
            this.linksSpread.AlternatingRowColor = System.Drawing.Color.White;
            this.linksSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.linksSpread.EditModePermanent = true;
            this.linksSpread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.linksSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.linksSpread.Location = new System.Drawing.Point(21, 3);
            this.linksSpread.Name = "linksSpread";
            this.linksSpread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.linksSpread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.linksSpread.Size = new System.Drawing.Size(498, 270);
            this.linksSpread.SortList = true;
            this.linksSpread.TabIndex = 1;
            this.linksSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.linksSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.linksSpread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.linksSpread_CellClick);
            this.linksSpread.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.linksSpread_EditChange);
            // 
            // ControlFormattingTemplateHyperlinks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linksSpread);
            this.IsFormResizable = true;
            this.Name = "ControlFormattingTemplateHyperlinks";
            this.Size = new System.Drawing.Size(533, 287);
            ((System.ComponentModel.ISupportInitialize)(this.linksSpread)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
