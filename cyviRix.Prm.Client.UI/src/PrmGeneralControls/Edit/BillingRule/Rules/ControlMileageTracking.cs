/*
 * A billing-rule control that records mileage as rows of odometer start and end readings in a
 * grid, works out miles for each row and a running total, and stores it all as an XML string.
 * LoadData pulls that XML from the bound VisitProcedure, sets up the grid columns and rebuilds the
 * rows from it. Edit events recompute row and total miles, and keep one spare row at the bottom.
 * SaveData turns the grid back into XML, writes it to the VisitProcedure, and sets the procedure's
 * unit count from the total. InitSpread must run before any grid read or write, because it
 * resolves the column indexes those methods use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
    /// <summary>
    /// This rule is used for Mileage tracking and is configuable for different types of calculations. 
    /// </summary>
    public class ControlMileageTracking : ControlBillingRuleBase, IAddInConfiguration
    {
        #region Fields

        /// <summary>
        /// Owner window handed in by Init.
        /// </summary>
        protected System.Windows.Forms.IWin32Window parent;
        /// <summary>
        /// Mileage XML that the grid is loaded from and saved to; it is null until a constructor,
        /// the ConfigurationData setter or LoadData sets it.
        /// </summary>
        protected string configData;

        /// <summary>
        /// Bound visit procedure; InitDOControl sets it, and LoadData and SaveData read from and
        /// write to it.
        /// </summary>
        private VisitProcedure visitproc;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Leaves configData null and grid editing allowed, so LoadSpread falls back to four blank
        /// rows unless a visit procedure supplies XML.
        /// </summary>
        public ControlMileageTracking()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// allowDataEntry set to false makes InitSpread lock every column and makes the
        /// delete-button click do nothing.
        /// </summary>
        public ControlMileageTracking(string cfgData, bool allowDataEntry)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            configData = cfgData;
            allowSpreadEditing = allowDataEntry;
        }

        #endregion

        #region Methods

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (dataObject != null && dataObject.EO != null)
            {
                // Kept only when an EO exists; a null EO leaves any earlier visitproc in place.
                visitproc = (VisitProcedure)dataObject.EO;
            }
        }

        public override void LoadData()
        {
            base.LoadData();

            prmTextBoxTotMiles.Text = "";

            // Will always have to re-grab from VP
            // Because control may have been switched out
            // And destroyed from memory.
            if (visitproc != null)
            {
                // The XML held on the visit procedure replaces any configData passed to the
                // constructor.
                configData = visitproc.BillOdometerXml;
            }
            // Column indexes are -1 until InitSpread resolves them, so it has to run before
            // LoadSpread.
            InitSpread();
            LoadSpread();
            // Cleared after the grid is filled, so loaded values do not count as user changes.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string xmlstr = "";

            // Always store changes on the Visit (ScenarioPrice) object
            SaveDataString(true, out xmlstr);
            // Relies on InitDOControl having bound a visit procedure.
            visitproc.BillOdometerXml = xmlstr;

            int totmiles = CalcTotMiles();
            // A zero total leaves the procedure's existing Unit value unchanged.
            if (totmiles > 0)
            {
                visitproc.Unit = totmiles;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            StringBuilder sb = new StringBuilder();

            // Only rows with both readings filled are written, and DisplayOrder is the row's
            // current index. For example, if rows 0 and 2 are filled and row 1 is blank, the
            // output carries orders 0 and 2, and reloading it leaves row 1 blank again.
            foreach (Row r in prmSpreadSingleSheet1.Rows)
            {
                if (prmSpreadSingleSheet1.Cells[r.Index, ODOSTART_COL].Value != null && prmSpreadSingleSheet1.Cells[r.Index, ODOEND_COL].Value != null)
                {
                    // 1st line is <Odometer DisplayOrder="id_num">
                    sb.Append("<Odometer DisplayOrder=\"" + r.Index.ToString() + "\">");
                    // GetControlDataString returns null for columns other than the four data
                    // columns, so the delete column adds nothing.
                    foreach (Column c in prmSpreadSingleSheet1.Columns)
                    {
                        string text = GetControlDataString(r.Index, c.Index);
                        if (text != null)
                        {
                            sb.Append(text);
                        }
                    }
                    // Final line is </Odometer>
                    sb.Append("</Odometer>");
                }
            }
            if (sb.Length > 0)
            {
                // TotalMiles is worked out again from the whole grid, not read from the text box.
                int totmiles = CalcTotMiles();
                strData = "<Mileage TotalMiles=\"" + totmiles.ToString() + "\">" + sb.ToString() + "</Mileage>";
            }
            else
            {
                strData = ""; // Make us empty string, instead of null
            }

            return true;
        }

        private void Notes_EditingStopped(Object sender, EventArgs e)
        {
            UpdateChange();
        }

        private void OdoStart_EditingStopped(Object sender, EventArgs e)
        {
            // Rows are checked through the active row, which is the row whose cell just left edit
            // mode.
            int rowIdx = prmSpreadSingleSheet1.ActiveRowIndex;
            int retval = CompareStartEnd(rowIdx);
            // The code returns 1 when start is greater than end; that case shows the warning and
            // leaves the row's miles unchanged.
            if (retval > 0)
            {
                MessageBox.Show("Start Odometer must be greater than the End Odometer!", "Odometer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Equal readings (2) and a missing or non-numeric reading (-1) change nothing. They do
            // not set Modified or add a row.
            if (retval == 0)
            {
                UpdateSegMiles(rowIdx);
                UpdateChange();
            }
        }

        private void OdoEnd_EditingStopped(Object sender, EventArgs e)
        {
            int rowIdx = prmSpreadSingleSheet1.ActiveRowIndex;
            int retval = CompareStartEnd(rowIdx);
            if (retval > 0)
            {
                MessageBox.Show("Start Odometer must be greater than the End Odometer!", "Odometer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (retval == 0)
            {
                UpdateSegMiles(rowIdx);
                UpdateChange();
            }
        }

        private void UpdateChange()
        {
            Modified = true;
            AddNewRow();
        }

        private void AddNewRow()
        {
            // A row is added only when the last row is being edited, so one blank row always stays
            // ready at the bottom.
            if (prmSpreadSingleSheet1.ActiveRowIndex == (prmSpreadSingleSheet1.RowCount - 1))
            {
                prmSpreadSingleSheet1.RowCount += 1;
            }
        }

        private void InitSpread()
        {
            // This definition replaces the one the designer set, and the column indexes below are
            // looked up by name within it.
            prmSpreadSingleSheet1.ColumnDefinitionName = "BillMileageTracker";

            // Determine the col of different types
            ODOSTART_COL = prmSpreadSingleSheet1.GetColumnIndexByName("OdoStart");
            ODOEND_COL = prmSpreadSingleSheet1.GetColumnIndexByName("OdoEnd");
            SEGMILES_COL = prmSpreadSingleSheet1.GetColumnIndexByName("SegMiles");
            NOTES_COL = prmSpreadSingleSheet1.GetColumnIndexByName("Notes");

            // Make Delete column read-only so they can't fuss with it
            prmSpreadSingleSheet1.Columns[prmSpreadSingleSheet1.Columns.Count - 1].Locked = true;

            ((PrmNumberCellType)prmSpreadSingleSheet1.Columns[ODOSTART_COL].CellType).EditingStopped += new System.EventHandler(OdoStart_EditingStopped);
            ((PrmNumberCellType)prmSpreadSingleSheet1.Columns[ODOEND_COL].CellType).EditingStopped += new System.EventHandler(OdoEnd_EditingStopped);
            ((TextCellType)prmSpreadSingleSheet1.Columns[NOTES_COL].CellType).EditingStopped += new System.EventHandler(Notes_EditingStopped);
            // Handlers are attached on each call, and LoadData calls InitSpread every time it
            // runs.
            this.prmSpreadSingleSheet1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(prmSpreadSingleSheet1_CellClick);

            // Cells stay in edit mode, so EditingStopped fires as focus leaves each cell.
            prmSpreadSingleSheet1.EditModePermanent = true;

            this.prmSpreadSingleSheet1.AutoScroll = true;

            ButtonCellType btn = new ButtonCellType();
            btn.Text = "X";
            // The last column acts as the row-delete button; it is locked so its cells cannot be
            // typed into.
            prmSpreadSingleSheet1.Columns[prmSpreadSingleSheet1.ColumnCount - 1].CellType = btn;
            prmSpreadSingleSheet1.Columns[prmSpreadSingleSheet1.ColumnCount - 1].Locked = true;

            // if Unlocked, some cells aren't... so lock 'em.
            if (!allowSpreadEditing)
            {
                // With data entry off, every column is locked. The delete click is also blocked,
                // by the allowSpreadEditing check in the CellClick handler.
                foreach (Column c in prmSpreadSingleSheet1.Columns)
                {
                    prmSpreadSingleSheet1.Columns[c.Index].Locked = true;
                }
            }
        }

        private void prmSpreadSingleSheet1_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // The RowCount check keeps at least one row in the grid.
            if (allowSpreadEditing && e.Column == (prmSpreadSingleSheet1.Columns.Count - 1) && prmSpreadSingleSheet1.RowCount > 1)
            {
                prmSpreadSingleSheet1.Rows[e.Row].Remove();
                // The row is removed before the total is recomputed, so its miles drop out of the
                // new total.
                UpdateTotMiles();
                Modified = true;
            }
        }

        /// <summary>
        /// Returns 0 when start is less than end, 1 when start is greater, 2 when they are equal,
        /// and -1 when either value is missing or will not parse as an integer. For example, start
        /// 1200 and end 1250 returns 0.
        /// </summary>
        private int CompareStartEnd(int rowIdx)
        {
            int OdoStart = 0;
            int OdoEnd = 0;
            if (prmSpreadSingleSheet1.Cells[rowIdx, ODOEND_COL].Value != null &&
                    prmSpreadSingleSheet1.Cells[rowIdx, ODOSTART_COL].Value != null)
            {
                // Cell values may be numbers from editing or strings loaded from XML, so both are
                // turned into text and parsed.
                bool startval = int.TryParse(prmSpreadSingleSheet1.Cells[rowIdx, ODOSTART_COL].Value.ToString(), out OdoStart);
                bool endval = int.TryParse(prmSpreadSingleSheet1.Cells[rowIdx, ODOEND_COL].Value.ToString(), out OdoEnd);
                if (startval && endval)
                {
                    if (OdoStart < OdoEnd)
                    {
                        return 0;
                    }
                    else if (OdoStart > OdoEnd)
                    {
                        return 1;
                    }
                    else if (OdoStart == OdoEnd)
                    {
                        return 2;
                    }
                }
            }
            return -1;
        }

        private void UpdateSegMiles(int rowIdx)
        {
            // Stored as a string, the same form the value has when loaded from XML.
            prmSpreadSingleSheet1.Cells[rowIdx, SEGMILES_COL].Value = CalcSegMiles(rowIdx).ToString();
            UpdateTotMiles();
        }

        private void UpdateTotMiles()
        {
            prmTextBoxTotMiles.Text = CalcTotMiles().ToString();
        }

        /// <summary>
        /// Returns 0 for missing, non-numeric or reversed readings. For example, start 1200 and end
        /// 1250 gives 50, while start 1250 and end 1200 gives 0.
        /// </summary>
        private int CalcSegMiles(int rowIdx)
        {
            int OdoStart = 0;
            int OdoEnd = 0;
            if (prmSpreadSingleSheet1.Cells[rowIdx, ODOSTART_COL].Value != null &&
                prmSpreadSingleSheet1.Cells[rowIdx, ODOEND_COL].Value != null)
            {
                bool startval = int.TryParse(prmSpreadSingleSheet1.Cells[rowIdx, ODOSTART_COL].Value.ToString(), out OdoStart);
                bool endval = int.TryParse(prmSpreadSingleSheet1.Cells[rowIdx, ODOEND_COL].Value.ToString(), out OdoEnd);
                if (startval && endval)
                {
                    if (OdoEnd >= OdoStart)
                    {
                        int SegMiles = OdoEnd - OdoStart;
                        return SegMiles;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Every row is summed; blank and invalid rows each add 0.
        /// </summary>
        private int CalcTotMiles()
        {
            int TotMiles = 0;
            foreach (Row r in prmSpreadSingleSheet1.Rows)
            {
                TotMiles += CalcSegMiles(r.Index);
            }
            return TotMiles;
        }


        private void AddToSpread(int rowIdx, XmlNode node)
        {
            int myRowIdx = rowIdx;

            // A row index past the end only grows the grid by one and returns without reading
            // node. This is how LoadSpread's four calls with a null node build four blank rows
            // starting from zero rows.
            if (rowIdx > prmSpreadSingleSheet1.RowCount - 1)
            {
                prmSpreadSingleSheet1.RowCount++;
                myRowIdx = prmSpreadSingleSheet1.RowCount - 1;
                return;
            }

            // Columns are walked by index from OdoStart to Notes, so the column definition must
            // keep that order. Columns between them that match none of the four are skipped
            // because subNode stays null.
            for (int col = ODOSTART_COL; col <= NOTES_COL; col++)
            {
                XmlNode subNode = null;
                XmlAttribute att = null;

                if (col == ODOSTART_COL)
                {
                    subNode = node.SelectSingleNode("OdoStart");
                    att = subNode.Attributes["Miles"];
                }
                if (col == ODOEND_COL)
                {
                    subNode = node.SelectSingleNode("OdoEnd");
                    att = subNode.Attributes["Miles"];
                }
                if (col == SEGMILES_COL)
                {
                    subNode = node.SelectSingleNode("SegMiles");
                    att = subNode.Attributes["Miles"];
                }
                if (col == NOTES_COL)
                {
                    subNode = node.SelectSingleNode("Notes");
                    att = subNode.Attributes["value"];
                }

                if (subNode != null && att != null && att.Value != null)
                {
                    prmSpreadSingleSheet1.Cells[myRowIdx, col].Value = att.Value;
                }
            }
            // Each filled row also adds one row. For example, orders 0 and 1 give RowCount 2, and
            // then it grows to 4, leaving two blank rows after the data.
            prmSpreadSingleSheet1.RowCount++;
            return;
        }

        private void LoadSpread()
        {
            prmSpreadSingleSheet1.RowCount = 0;  // Start out with no rows
            if (configData != null && configData != string.Empty)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the string is
                // parsed.
                doc.XmlResolver = null;
                doc.LoadXml(configData);
                XmlElement r = doc.DocumentElement;

                int rowCnt = 0;
                // RowCount becomes the highest DisplayOrder plus one; missing or non-numeric
                // orders are ignored. For example, orders 0, 3 and 1 give rowCnt 4.
                foreach (XmlNode odoNode in doc.GetElementsByTagName("Odometer"))
                {
                    int order;
                    XmlAttribute orderAtt = odoNode.Attributes["DisplayOrder"];
                    if (orderAtt != null && int.TryParse(orderAtt.Value, out order) && order >= rowCnt)
                    {
                        rowCnt = order + 1;
                    }
                }
                prmSpreadSingleSheet1.RowCount = rowCnt;

                // Nodes are looked up by DisplayOrder, so rows come out in stored order whatever
                // order the elements appear in.
                for (int idx = 0; idx <= rowCnt; idx++)
                {
                    string selectStr = "Odometer[@DisplayOrder='" + idx.ToString() + "']";
                    XmlNode node = r.SelectSingleNode(selectStr);
                    if (node != null)
                    {
                        AddToSpread(idx, node);
                    }
                }

                // Get Total Miles
                XmlAttribute totmilesatt = r.GetAttributeNode("TotalMiles");
                // The total shown is the stored attribute, not a new sum over the rows.
                if (totmilesatt != null && totmilesatt.Value != null)
                {
                    prmTextBoxTotMiles.Text = totmilesatt.Value;
                }
            }
            // No config - so plot in a default set for 'em, 4 rows.
            else
            {
                // RowCount is 0 here, so each AddToSpread call adds one blank row without touching
                // the null node.
                for (int idx = 0; idx < 4; idx++)
                {
                    AddToSpread(idx, null);
                }
            }
        }

        /// <summary>
        /// Builds one child element per data column. A null cell gives an empty attribute, and
        /// other columns give null.
        /// </summary>
        private string GetControlDataString(int row, int col)
        {
            StringBuilder sb = new StringBuilder();

            if (col == ODOSTART_COL)
            {
                if (prmSpreadSingleSheet1.Cells[row, col].Value != null)
                {
                    sb.Append("<OdoStart ");
                    sb.Append("Miles=\"" + prmSpreadSingleSheet1.Cells[row, col].Value.ToString() + "\"/>");
                    return sb.ToString();
                }
                else
                {
                    return "<OdoStart Miles=\"\"/>";
                }
            }

            if (col == ODOEND_COL)
            {
                if (prmSpreadSingleSheet1.Cells[row, col].Value != null)
                {
                    sb.Append("<OdoEnd ");
                    sb.Append("Miles=\"" + prmSpreadSingleSheet1.Cells[row, col].Value.ToString() + "\"/>");
                    return sb.ToString();
                }
                else
                {
                    return "<OdoEnd Miles=\"\"/>";
                }
            }

            if (col == SEGMILES_COL)
            {
                if (prmSpreadSingleSheet1.Cells[row, col].Value != null)
                {
                    sb.Append("<SegMiles ");
                    sb.Append("Miles=\"" + prmSpreadSingleSheet1.Cells[row, col].Value.ToString() + "\"/>");
                    return sb.ToString();
                }
                else
                {
                    return "<SegMiles Miles=\"\"/>";
                }
            }

            if (col == NOTES_COL)
            {
                if (prmSpreadSingleSheet1.Cells[row, col].Value != null)
                {
                    sb.Append("<Notes ");
                    // Only the notes text is passed through SecurityElement.Escape, so characters
                    // such as quotes and ampersands in the notes cannot break the attribute.
                    sb.Append("value=\"" + System.Security.SecurityElement.Escape(prmSpreadSingleSheet1.Cells[row, col].Value.ToString()) + "\"/>");
                    return sb.ToString();
                }
                else
                {
                    return "<Notes value=\"\"/>";
                }
            }
            return null;
        }

        public override void ResetRuleValuesToDefaults()
        {
        }

        #endregion

        #region IAddInConfiguration Members

        public string ConfigurationData
        {
            get
            {
                // Reading the property rebuilds the XML from the current grid and overwrites
                // configData.
                SaveDataString(true, out configData);
                return configData;
            }
            set
            {
                configData = value;
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlMileageTracking));
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelTotMiles = new PrmLabel();
            this.prmTextBoxTotMiles = new PrmTextBox();
            this.buttonDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmSpreadSingleSheet1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet();
            this.prmPanel1.SuspendLayout();
            this.prmPanelSpread.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTotMiles)).BeginInit();
            this.SuspendLayout();
            // 
            // prmCheckBoxApply
            // 
            this.prmCheckBoxApply.Location = new System.Drawing.Point(422, 351);
            // 
            // prmButtonDefaults
            // 
            this.prmButtonDefaults.Location = new System.Drawing.Point(6, 344);
            // 
            // prmPanel1
            // 
            this.prmPanel1.Size = new Size(511, 330);
            this.prmPanel1.Location = new System.Drawing.Point(7, 6);
            this.prmPanel1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.prmPanel1.Controls.Add(this.prmTextBoxTotMiles);
            this.prmPanel1.Controls.Add(this.prmLabelTotMiles);
            this.prmPanel1.Controls.Add(this.buttonDown);
            this.prmPanel1.Controls.Add(this.buttonUp);
            this.prmPanel1.Controls.Add(this.prmPanelSpread);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.TabIndex = 23;
            // 
            // prmLabelTotMiles
            // 
            this.prmLabelTotMiles.AutoSize = true;
            this.prmLabelTotMiles.Location = new System.Drawing.Point(4, 301);
            this.prmLabelTotMiles.Name = "prmLabelTotMiles";
            this.prmLabelTotMiles.Size = new System.Drawing.Size(58, 13);
            this.prmLabelTotMiles.TabIndex = 21;
            this.prmLabelTotMiles.Text = "Total Miles";
            this.prmLabelTotMiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelTotMiles.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
            this.buttonDown.Location = new System.Drawing.Point(441, 146);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(24, 24);
            this.buttonDown.TabIndex = 20;
            this.buttonDown.Visible = false;
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
            this.buttonUp.Location = new System.Drawing.Point(441, 110);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(24, 24);
            this.buttonUp.TabIndex = 19;
            this.buttonUp.Visible = false;
            // 
            // prmPanelSpread
            // 
            this.prmPanelSpread.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.prmPanelSpread.Controls.Add(this.prmSpreadSingleSheet1);
            this.prmPanelSpread.Size = new System.Drawing.Size(419, 277);
            this.prmPanelSpread.Location = new System.Drawing.Point(2, 3);
            this.prmPanelSpread.Name = "prmPanelSpread";
            this.prmPanelSpread.TabIndex = 11;
            // 
            // prmSpreadSingleSheet1
            // 
            this.prmSpreadSingleSheet1.AutoScroll = true;
            this.prmSpreadSingleSheet1.ColumnDefinitionName = "BillFeeScheduleRule";
            this.prmSpreadSingleSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSpreadSingleSheet1.EditModePermanent = false;
            this.prmSpreadSingleSheet1.EnableDeleteItem = true;
            this.prmSpreadSingleSheet1.Location = new System.Drawing.Point(0, 0);
            this.prmSpreadSingleSheet1.Size = new System.Drawing.Size(419, 277);
            this.prmSpreadSingleSheet1.Name = "prmSpreadSingleSheet1";
            this.prmSpreadSingleSheet1.RowCount = 10; // Default height is 10
            this.prmSpreadSingleSheet1.TabIndex = 1;
            this.prmSpreadSingleSheet1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // prmTextBoxTotMiles
            // 
            this.prmTextBoxTotMiles.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.prmTextBoxTotMiles.Location = new System.Drawing.Point(75, 298);
            this.prmTextBoxTotMiles.Name = "prmTextBoxTotMiles";
            this.prmTextBoxTotMiles.ReadOnly = true;
            this.prmTextBoxTotMiles.Size = new System.Drawing.Size(130, 27);
            this.prmTextBoxTotMiles.TabIndex = 23;
            // 
            // ControlMileageTracker
            // 
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlMileageTracker";
            this.Size = new System.Drawing.Size(523, 380);
            this.Controls.SetChildIndex(this.prmButtonDefaults, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxApply, 0);
            this.Controls.SetChildIndex(this.prmPanel1, 0);
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.prmPanelSpread.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTotMiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region IAddInConfiguration Members


        /// <summary>
        /// Present the caller with a copy of our configuration screen...
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            // The control itself is hosted inside the edit form for the length of the dialog.
            using (FormEdit dlg = new FormEdit("Fee Schedule Bill Rule", Guid.Empty, (PrmDOUserControl)this))
            {
                if (dlg.ShowDialog(owner) == DialogResult.Cancel)
                {
                    // On cancel, configData is left as it was.
                    return DialogResult.Cancel;
                }

                // Save configuration here
                DOControlUtility.SaveDataString(this.Controls, out configData);
                return DialogResult.OK;
            }
        }

        #endregion

        #region IAddIn Members

        public void Init(cyviRix.Prm.BusinessObject.ListAddIn addIn, System.Windows.Forms.IWin32Window parent)
        {
            // Only the owner window is kept; the add-in argument is not used.
            this.parent = parent;
            return;
        }
        #endregion

        #region Constants

        /// <summary>
        /// These hold -1 until InitSpread looks up the real indexes by column name.
        /// </summary>
        private int ODOSTART_COL = -1;
        private int ODOEND_COL = -1;
        private int SEGMILES_COL = -1;
        private int NOTES_COL = -1;

        #endregion

        #region Fields (4)

        /// <summary>
        /// Set from the constructor's allowDataEntry; it controls column locking and the delete
        /// click.
        /// </summary>
        private bool allowSpreadEditing = true;
        private IContainer components;
        private PrmButton buttonDown;
        private PrmButton buttonUp;
        private PrmPanel prmPanel1;
        private PrmPanel prmPanelSpread;
        public PrmSpreadSingleSheet prmSpreadSingleSheet1;
        private PrmLabel prmLabelTotMiles;
        private PrmTextBox prmTextBoxTotMiles;

        #endregion
    }
}
