/*
 * Lets the user choose which detail columns of the table named ReportData get subtotals in a group
 * footer, and writes the matching RDL rows into the document held by DesignXmlDraw. The
 * constructor reads the detail columns with GetTableDetailColumnNames and pre-checks each one
 * whose Sum or Count expression already appears under the grouping node, keeping those names and
 * the grouping name as the starting state. Apply, called by the host through IProperty, asks
 * IsDirty whether the checks or the grouping name differ from that state, and only then rebuilds
 * the group footer: a Sum cell for each checked numeric column, then label and value rows for the
 * group values, the group row count and a Count for each checked non-numeric column. It also adds
 * grand-total rows to the ReportData table footer unless the same expression is already there, and
 * then resizes the report body by the change in group footer height. Checking an item also
 * switches on footer options in the linked GroupingCtl.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;  // using List
using System.Globalization;  // using numberformatinfo
namespace fyiReporting.RdlDesign
{
    /// <summary>
    /// Summary description for Subtotal.
    /// </summary>
    [DesignTimeVisible(false)]
	internal class SubtotalCtl : System.Windows.Forms.UserControl, IProperty
	{
        // xmlDraw class which holds the RDL document we're editing
        private DesignXmlDraw _Draw;

        // The XmlNode of the Table - its  parent
        private XmlNode _GroupingParent;

        //private field for the Grouping Control that we got from TablixDialog
        private GroupingCtl _groupingCtl;

        // Grouping Name at time this Control is instantiated.
        // The Name is checked in IsDirty() method.
        private string _InitialGroupingName = string.Empty;

        /// <summary>
        /// Detail columns already subtotaled when InitValues ran; IsDirty compares the current
        /// checks against this list.
        /// </summary>
        private List<string> _InitialSubtotaledColumns = new List<string>();
        
        /// <summary>
        /// Column names taken from the ReportData detail textboxes in cell order; the checked list
        /// shows them in the same order, and Apply returns at once when this list is empty.
        /// </summary>
        private List<string> _TableDetailColumns = new List<string>();

        private PropertyTypeEnum _enumInsertEditMode = PropertyTypeEnum.Grouping;

        /// <summary>
        /// Write-only; the host passes the edit mode in, and it is stored in _enumInsertEditMode.
        /// </summary>
        public PropertyTypeEnum Mode
        {
            set { _enumInsertEditMode = value; }
        }

        // Set's the private GroupingCtl mnember
        public GroupingCtl GroupingCtl
        {
            // May stay null, in which case clbSubtotal_ItemCheck changes no grouping options.
            set { _groupingCtl = value; }
        }

		// Required designer variable.
		private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSelectSubtotalColumns;
        /// <summary>
        /// Holds one item per detail column name; Apply and IsDirty treat an item's index as the
        /// matching table cell index.
        /// </summary>
        private CheckedListBox clbSubtotal;

		/// <summary>
		/// groupingParent is the node holding the Grouping and Footer elements; the list is filled
		/// at once, so the document must already contain the table and its grouping when the
		/// control is built.
		/// </summary>
		public SubtotalCtl(DesignXmlDraw dxDraw, XmlNode groupingParent)
		{
  			_Draw = dxDraw;
			_GroupingParent = groupingParent;
            InitializeComponent();
            
            // Runs after InitializeComponent because it fills clbSubtotal, which does not exist
            // before that call.
            InitValues();
		}
    
        /// <summary>
        /// Fills the checked list and records the starting state for IsDirty. A column starts
        /// checked when its expected aggregate is found in the grouping parent, for example a
        /// numeric column Amount is checked if Sum(Fields!Amount.Value) already appears there.
        /// </summary>
        private void InitValues()
        {
            clbSubtotal.Items.Clear();

            _TableDetailColumns = GetTableDetailColumnNames();
            if (_TableDetailColumns == null || _TableDetailColumns.Count <= 0)
            {
                // With no detail columns the starting grouping name also stays empty, and Apply
                // returns before comparing anything.
                return;
            }

            bool bChecked = false;
            foreach (string s in _TableDetailColumns)
            {
                bChecked = IsColCurrentlyBeingSubtotaled(s);
                if (bChecked)
                {
                    _InitialSubtotaledColumns.Add(s);
                }
                clbSubtotal.Items.Add(s, bChecked);
            }

            // The grouping name is kept so that renaming the group alone makes the control dirty.
            _InitialGroupingName = GetGroupingName();
        }

		public bool IsValid()
		{
            // Ok to be valid even when no columns are in report
            // since we can later create a new subtotal for user.
            return true;
		}

		/// <summary>
		/// Rebuilds the group footer from scratch: the existing TableRows under Footer are removed,
		/// so earlier subtotal rows are replaced, not merged. Heights are read before the removal
		/// so that the body can be resized by the net difference at the end.
		/// </summary>
		public void Apply()
		{
            if (_TableDetailColumns == null || _TableDetailColumns.Count <= 0)
            {
                return;
            }

            if (IsDirty() == false)
            {
                return;
            }

            // With no Footer element under the grouping parent nothing is written; this method
            // does not create the footer.
            XmlNode nodeGroupFooter = _Draw.GetNamedChildNode(_GroupingParent, "Footer");
            if (nodeGroupFooter == null)
            {
                return;
            }

            // Both heights must be read before the footer rows are deleted below, or the old
            // footer height would be lost.
            float fReportBodyHeight = GetReportBodyHeight();
            float fTableGroupHeight = GetTableGroupHeight();

            _Draw.RemoveElement(nodeGroupFooter, "TableRows");
            XmlNode tableRows = _Draw.GetCreateNamedChildNode(nodeGroupFooter, "TableRows");
            // Two rows are inserted, the second below the first, and the second becomes the
            // working row for the Sum cells; nothing below writes to the first.
            _Draw.InsertTableRow(tableRows);
            XmlNode tableRow = GetLastTableRow(tableRows);
            _Draw.InsertTableRow(tableRow, false);       // row is added below the tableRow node
            tableRow = GetLastTableRow(tableRows);


            //start a new footer with a column of "Sum" or "Count" based on the datatype
            

            int i = 0;
            bool bNumericExpressionAdded = false;

            List<string> arrCountColumns = new List<string>();
            List<string> arrSumColumns = new List<string>();

            // Cells of the working row are paired with list items by position, so cell i receives
            // the subtotal for list item i.
            XmlNode firstRowCells = DesignXmlDraw.FindNextInHierarchy(tableRow, "TableCells");
            foreach (XmlNode TableCell in firstRowCells)
            {
                if (TableCell.Name != "TableCell")
                {
                    continue;
                }

                // Unchecked items still advance the index so that the following cells stay paired
                // with the right list items.
                if (!clbSubtotal.GetItemChecked(i))
                {
                    i++;
                    continue;
                }

                string sColName = clbSubtotal.Items[i].ToString();
                // The type comes from the rd:TypeName of the field in the Data dataset; a field
                // with no match gives an empty name, which is not numeric, so that column is
                // counted.
                string sAggregateFunct = IsNumeric(GetDataSetFieldTypeName(sColName)) ? "Sum" : "Count";

                if (sAggregateFunct == "Sum")
                {
                    // For a numeric column Amount this builds =Sum(Fields!Amount.Value) in the
                    // cell under that column, shown with the currency format C and right aligned.
                    string sValue = "=" + sAggregateFunct + "(Fields!" + sColName + ".Value)";
                    // Set the Subtotal expression for Sum
                    XmlNode nodeSum = DesignXmlDraw.FindNextInHierarchy(TableCell, "ReportItems", "Textbox");
                    _Draw.SetElement(nodeSum, "Value", sValue);
                    // Now set some presentation elements
                    _Draw.SetElement(nodeSum, "CanGrow", "false");
                    XmlNode nodeStyle = _Draw.GetCreateNamedChildNode(nodeSum, "Style");
                    _Draw.SetElement(nodeStyle, "PaddingRight", "2pt");
                    _Draw.SetElement(nodeStyle, "TextAlign", "Right");
                    _Draw.SetElement(nodeStyle, "Format", "C");

                    // Kept so that a grand total for the same column can be added to the
                    // ReportData footer later.
                    arrSumColumns.Add(sColName);

                    bNumericExpressionAdded = true;
                }
                else
                {
                    // Queue column names to be consolidated and totaled in a later footer row
                    arrCountColumns.Add(sColName);
                }

                i++;
            }

            // adding sum fields to last row and inserting a new row
            if (bNumericExpressionAdded)
            {
                // A new row is added only when some Sum was written, so the label rows start below
                // the Sum row and do not overwrite it.
                _Draw.InsertTableRow(tableRow, false);       // row is added below the tableRow node
            }

            // GetLastTableRow climbs to the enclosing TableRows and returns its last row: the row
            // just inserted, or the Sum row itself when no row was added.
            tableRow = GetLastTableRow(tableRow);

            // Labels go into the second-to-last cell and values into the last; with four columns
            // that is cell 2 for the label and cell 3 for the value. Both indexes are used only
            // inside the Count > 1 branch, so iLabelCol is never negative there.
            int iLabelCol = clbSubtotal.Items.Count - 2;
            string sExpression = string.Empty;
            int iValueCol = clbSubtotal.Items.Count - 1;
            string sValueExpression = string.Empty;

            // adding footer cells with column headings for calculating subtotals
            if (clbSubtotal.Items.Count > 1)
            {
                // Group by X :                         xxx
                List<string> aGroupBy = GetGroupingFieldNames();
                string sTempExpr = string.Empty;
                // One label and value row per group expression. For a group on Region the label is
                // "Group by Region : " and the value shows Fields!Region.Value, or the text no
                // value when it is Nothing.
                foreach (string strGroup in aGroupBy)
                {
                    sTempExpr = "\"" + "Group by " + strGroup + " : \"";
                    sExpression = "=" + sTempExpr;
                    sTempExpr = "Fields!" + strGroup + ".Value";
                    if (IsDate(strGroup))
                    {
                        // In this branch the value is wrapped in Format with the MM/dd/yyyy
                        // pattern, inside the same Nothing check.
                        sTempExpr = "IIf(" + sTempExpr +
                            " is nothing, \"no value\", Format(" + sTempExpr + ", \"MM/dd/yyyy\"))";
                    }
                    else
                    {
                        sTempExpr = "IIf(" + sTempExpr + " is nothing, \"no value\", " + sTempExpr + ")";
                    }

                    sValueExpression = "=" + sTempExpr;

                    UpdateTableRow(iLabelCol,
                                    sExpression,
                                    iValueCol,
                                    sValueExpression,
                                    tableRow);
                    // Each group row is followed by a new blank row, which becomes the target of
                    // the next label and value pair.
                    _Draw.InsertTableRow(tableRow, false);       // row is added below the tableRow node
                    tableRow = GetLastTableRow(tableRow);
                }

                // Number of rows :                     count
                string sGroupName = GetGroupingName();

                sExpression = "\"" + "Number of rows : " + "\"";
                sExpression = "=" + sExpression;
                // The row count is scoped to the grouping name, so a grouping named grpRegion
                // gives =CountRows("grpRegion"); a grouping without a Name gives an empty scope
                // string.
                sValueExpression = "CountRows(" + "\"" + sGroupName + "\"" + ")";
                sValueExpression = "=" + sValueExpression;

                UpdateTableRow(iLabelCol,
                                sExpression,
                                iValueCol,
                                sValueExpression,
                                tableRow);

                if (arrCountColumns.Count > 0)
                {
                    foreach (string strCol in arrCountColumns)
                    {
                        // Each count row is inserted before it is written, because the current row
                        // already holds the row-count pair.
                        _Draw.InsertTableRow(tableRow, false);       // row is added below the tableRow node
                        tableRow = GetLastTableRow(tableRow);

                        // Count of "strCol" items :     count(strCol)
                        sExpression = "\"" + "Count of " + strCol + " items : " + "\"";
                        sExpression = "=" + sExpression;
                        // For a text column Status this gives the label "Count of Status items : "
                        // and the value =Count(Fields!Status.Value).
                        sValueExpression = "Count(" + "Fields!" + strCol + ".Value" + ")";
                        sValueExpression = "=" + sValueExpression;

                        UpdateTableRow(iLabelCol,
                                        sExpression,
                                        iValueCol,
                                        sValueExpression,
                                        tableRow);
                    }
                }

                // This last inserted row gets no values, so the group footer ends with an empty
                // row.
                _Draw.InsertTableRow(tableRow, false);       // row is added below the tableRow node
                tableRow = GetLastTableRow(tableRow);

                
                // go to the TableFooter for the ReportData and add the new rows
                XmlNode nodeTableFooterForReportData = GetTableFooterForReportData();
                
                XmlNode nodeTableRows = DesignXmlDraw.FindNextInHierarchy(nodeTableFooterForReportData, "TableRows");
                XmlNode nodeLastRow = GetLastTableRow(nodeTableRows);

                 // Total number of rows :     CountRows("Data")
                sExpression = "\"" + "Total number of rows" + " : \"";
                sExpression = "=" + sExpression;
                // The scope is the literal dataset name Data, the same dataset that
                // GetDataSetFieldTypeName searches.
                sValueExpression = "CountRows(" + "\"" + "Data" + "\"" + ")";
                sValueExpression = "=" + sValueExpression;

                // Don't duplicate row if row feature is already present
                if (ExpressionPresentInTableFooterForReportData(sValueExpression) == false)
                {
                    // The presence check is a plain substring search of the footer XML, so the
                    // expression found anywhere in that footer stops this row from being added.
                    _Draw.InsertTableRow(nodeLastRow, false);       // row is added below the tableRow node
                    nodeLastRow = GetLastTableRow(nodeLastRow);

                    UpdateTableRow(iLabelCol,
                                    sExpression,
                                    iValueCol,
                                    sValueExpression,
                                    nodeLastRow);
                }

                if (arrSumColumns.Count > 0)
                {
                    foreach (string strCol in arrSumColumns)
                    {
                        // Grand Total for: strCol:      sum(strCol)
                        sExpression = "\"" + "Grand Total for " +
                            strCol + " : " + "\"";
                        sExpression = "=" + sExpression;
                        // For Amount this is =Sum(Fields!Amount.Value); a later Apply finds it and
                        // skips it, so grand totals are not repeated. Unchecking a column does not
                        // remove its grand total, since only the group footer is rebuilt.
                        sValueExpression = "Sum(" + "Fields!" + strCol + ".Value" + ")";
                        sValueExpression = "=" + sValueExpression;

                        // Don't duplicate row if row feature is already present
                        if (ExpressionPresentInTableFooterForReportData(sValueExpression) == true)
                        {
                            continue;
                        }

                        _Draw.InsertTableRow(nodeLastRow, false);       // row is added below the tableRow node
                        nodeLastRow = GetLastTableRow(nodeLastRow);

                        UpdateTableRow(iLabelCol,
                                        sExpression,
                                        iValueCol,
                                        sValueExpression,
                                        nodeLastRow);
                    }

                }
            }


            // New body height = old body height - old footer height + new footer height +
            // SepHeight; for a 200pt body whose footer grows from 24pt to 60pt that is 236pt plus
            // SepHeight.
            SetReportBodyHeight(fReportBodyHeight - fTableGroupHeight + GetTableGroupHeight() + _Draw.SepHeight);

        }

        /// <summary>
        /// A substring test on the grouping parent's InnerText, so the expression counts as present
        /// in any descendant text, not only the footer. Only the aggregate that matches the field
        /// type is searched for, so a Count on a numeric field is not detected.
        /// </summary>
        private bool IsColCurrentlyBeingSubtotaled(string sFieldName)
        {
            bool bRet = false;

            string sAggregateFunct = IsNumeric(GetDataSetFieldTypeName(sFieldName)) ? "Sum" : "Count";

            string sSearch = sAggregateFunct + "(Fields!" + sFieldName + ".Value)";
            int iFind = _GroupingParent.InnerText.IndexOf(sSearch);

            if (iFind >= 0)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Returns true when sFindExp occurs anywhere in the outer XML of the ReportData footer.
        /// </summary>
        private bool ExpressionPresentInTableFooterForReportData(string sFindExp)
        {
            XmlNode nodeTableFooterForReportData = GetTableFooterForReportData();
            string sFooter = nodeTableFooterForReportData.OuterXml;

            int iFind = sFooter.IndexOf(sFindExp);

            if (iFind >= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the first Height found under Body with invariant culture and one decimal, so
        /// 236.27 becomes 236.3pt; when no Height exists nothing is written.
        /// </summary>
        private void SetReportBodyHeight(float fHeight)
        {
            XmlNode nodeReport = _Draw.GetReportNode();
            XmlNode nodeBody = _Draw.GetNamedChildNode(nodeReport, "Body");
            XmlNode nodeHeight = DesignXmlDraw.FindNextInHierarchy(nodeBody, "Height");
            if (nodeHeight != null)
            {
                string sHeight = string.Format(NumberFormatInfo.InvariantInfo, "{0:0.0}pt", fHeight);
                nodeHeight.InnerText = sHeight;
            }
        }

        /// <summary>
        /// Returns 0 when Body has no Height, so the resize in Apply then depends only on the
        /// footer heights and SepHeight.
        /// </summary>
        private float GetReportBodyHeight()
        {
            XmlNode nodeReport = _Draw.GetReportNode();
            XmlNode nodeBody = _Draw.GetNamedChildNode(nodeReport, "Body");
            XmlNode nodeHeight = DesignXmlDraw.FindNextInHierarchy(nodeBody, "Height");
            if (nodeHeight != null)
            {
                return DesignXmlDraw.GetSize(nodeHeight.InnerText);
            }

            return 0f;
        }

        /// <summary>
        /// Adds up the Height of each TableRow in the group footer; a row without Height is read
        /// from the default "0", and a footer without TableRows gives 0.
        /// </summary>
        private float GetTableGroupHeight()
        {
            float fHeight = 0f;

            XmlNode nodeGroupFooter = _Draw.GetNamedChildNode(_GroupingParent, "Footer");
            XmlNode nodeTableRows = DesignXmlDraw.FindNextInHierarchy(nodeGroupFooter, "TableRows");
            if (nodeTableRows == null)
            {
                return 0f;
            }

            foreach (XmlNode nodeTableRow in nodeTableRows)
            {
                if (nodeTableRow.Name != "TableRow")
                {
                    continue;
                }

                fHeight += DesignXmlDraw.GetSize(_Draw.GetElementValue(nodeTableRow, "Height", "0"));
            }

            return fHeight;
        }

        /// <summary>
        /// Returns the Footer of the first Table under Body whose Name is ReportData in any letter
        /// case and that has a Footer; returns null when no table matches.
        /// </summary>
        private XmlNode GetTableFooterForReportData()
        {
            XmlNode nodeTableFooter = null;

            // Search for the ReportData table node
            XmlNode nodeReport = _Draw.GetReportNode();
            XmlNode nodeBody = _Draw.GetNamedChildNode(nodeReport, "Body");
            if (nodeBody != null)
            {
                XmlNode nodeReportItems = DesignXmlDraw.FindNextInHierarchy(nodeBody, "ReportItems");

                foreach (XmlNode node in nodeReportItems)
                {
                    if (node.Name != "Table")
                    {
                        continue;
                    }

                    XmlAttribute xmlName = node.Attributes["Name"];
                    if (xmlName == null)
                    {
                        continue;
                    }

                    if (xmlName.Value.ToUpper() == "REPORTDATA")
                    {
                        nodeTableFooter = DesignXmlDraw.FindNextInHierarchy(node, "Footer");
                        if (nodeTableFooter != null)
                        {
                            break;
                        }
                    }
                }
            }

            return nodeTableFooter;
        }



        /// <summary>
        /// Column names come from each detail textbox whose Value contains Fields!; removing =,
        /// Fields! and .Value turns =Fields!Amount.Value into Amount. Cells with other expressions
        /// are skipped, so the list can have fewer entries than the row has cells, and every detail
        /// row adds its names.
        /// </summary>
        private List<string> GetTableDetailColumnNames()
        {
            List<string> aData = new List<string>();

            // Search for the ReportData table node
            XmlNode nodeReport = _Draw.GetReportNode();
            XmlNode nodeBody = _Draw.GetNamedChildNode(nodeReport, "Body");
            if (nodeBody != null)
            {
                XmlNode nodeReportItems = DesignXmlDraw.FindNextInHierarchy(nodeBody, "ReportItems");

                foreach (XmlNode node in nodeReportItems)
                {
                    if (node.Name != "Table")
                    {
                        continue;
                    }

                    XmlAttribute xmlName = node.Attributes["Name"];
                    if (xmlName == null)
                    {
                        continue;
                    }

                    if (xmlName.Value.ToUpper() == "REPORTDATA")
                    {
                        // Search for the Data Fields
                        XmlNode nodeDetails = DesignXmlDraw.FindNextInHierarchy(node, "Details");
                        if (nodeDetails != null)
                        {
                            XmlNode nodeTableRows = DesignXmlDraw.FindNextInHierarchy(nodeDetails, "TableRows");
                            if (nodeTableRows != null)
                            {
                                foreach (XmlNode nodeTableRow in nodeTableRows)
                                {
                                    if (nodeTableRow.Name != "TableRow")
                                    {
                                        continue;
                                    }
                                    
                                    foreach (XmlNode nodeTableCells in nodeTableRow)
                                    {
                                        if (nodeTableCells.Name != "TableCells")
                                        {
                                            continue;
                                        }

                                        foreach (XmlNode nodeTableCell in nodeTableCells)
                                        {
                                            if (nodeTableCell.Name != "TableCell")
                                            {
                                                continue;
                                            }

                                            XmlNode nodeValue = DesignXmlDraw.FindNextInHierarchy(
                                                        nodeTableCell, "ReportItems", "Textbox", "Value");
                                            if (nodeValue == null)
                                            {
                                                continue;
                                            }

                                            string strTemp = nodeValue.InnerText;
                                            if (strTemp.IndexOf("Fields!") == -1)
                                            {
                                                continue;
                                            }

                                            strTemp = strTemp.Replace("=", "");
                                            strTemp = strTemp.Replace("Fields!", "");
                                            strTemp = strTemp.Replace(".Value", "");
                                            aData.Add(strTemp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return aData;
        }

        /// <summary>
        /// Finds the field in the dataset named Data whose DataField matches sFieldName in any
        /// letter case and returns its rd:TypeName; returns an empty string when no field or type
        /// name is found.
        /// </summary>
        private string GetDataSetFieldTypeName(string sFieldName)
        {
            string sRet = string.Empty;

            // Search for the Data dataset node
            XmlNode nodeReport = _Draw.GetReportNode();
            XmlNode nodeDataSets = _Draw.GetNamedChildNode(nodeReport, "DataSets");
            if (nodeDataSets != null)
            {
                foreach (XmlNode nodeDataSet in nodeDataSets)
                {
                    if (nodeDataSet.Name != "DataSet")
                    {
                        continue;
                    }

                    XmlAttribute xmlName = nodeDataSet.Attributes["Name"];
                    if (xmlName == null)
                    {
                        continue;
                    }

                    if (xmlName.Value.ToUpper() == "DATA")
                    {
                        XmlNode nodeFields = DesignXmlDraw.FindNextInHierarchy(nodeDataSet, "Fields");
                        if (nodeFields == null)
                        {
                            continue;
                        }

                        foreach (XmlNode nodeField in nodeFields)
                        {
                            if (nodeField.Name != "Field")
                            {
                                continue;
                            }

                            XmlNode nodeDataField = DesignXmlDraw.FindNextInHierarchy(nodeField, "DataField");
                            if (nodeDataField != null)
                            {
                                String sTemp = nodeDataField.InnerText;
                                if (sTemp.ToUpper() == sFieldName.ToUpper())
                                {
                                    XmlNode nodeTypeName = DesignXmlDraw.FindNextInHierarchy(nodeField, "rd:TypeName");
                                    if (nodeTypeName != null)
                                    {
                                        sRet = nodeTypeName.InnerText;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                  }
            }

            return sRet;
        }

        /// <summary>
        /// Accepts either a TableRows node or any node inside one, climbs to the nearest TableRows
        /// ancestor, and returns its last TableRow child; returns null when there is no such
        /// ancestor or it has no rows.
        /// </summary>
        private XmlNode GetLastTableRow(XmlNode node)
        {
            XmlNode nodeTableRows = null;
            XmlNode nodeLastRow = null;

            if (node.Name == "TableRows")
            {
                nodeTableRows = node;
            }
            else
            {
                for (nodeTableRows = node.ParentNode; nodeTableRows != null; nodeTableRows = nodeTableRows.ParentNode)
                {
                    if (nodeTableRows.Name == "TableRows")
                    {
                        break;
                    }
                }
            }

            if (nodeTableRows == null)
            {
                return nodeTableRows;
            }

            foreach (XmlNode nodeRow in nodeTableRows)
            {
                if (nodeRow.Name == "TableRow")
                {
                    nodeLastRow = nodeRow;
                }
            }

            return nodeLastRow;
        }

        /// <summary>
        /// Each GroupExpression is stripped the same way as the detail values, so
        /// =Fields!Region.Value gives Region.
        /// </summary>
        private List<string> GetGroupingFieldNames()
        {
            List<string> aData = new List<string>();
            XmlNode nodeGrouping = _Draw.GetNamedChildNode(_GroupingParent, "Grouping");
            XmlNode nodeGroupingExpressions = _Draw.GetNamedChildNode(nodeGrouping, "GroupExpressions");

            foreach (XmlNode node in nodeGroupingExpressions)
            {
                if (node.Name != "GroupExpression")
                {
                    continue;
                }
 
                String sTemp = node.InnerText;
                sTemp = sTemp.Replace("=", "");
                sTemp = sTemp.Replace("Fields!", "");
                sTemp = sTemp.Replace(".Value", "");
                aData.Add(sTemp);
            }

            return aData;
        }

        /// <summary>
        /// Returns an empty string when the Grouping element or its Name attribute is missing.
        /// </summary>
        private string GetGroupingName()
        {
            string sRet = string.Empty;

            XmlNode nodeGrouping = _Draw.GetNamedChildNode(_GroupingParent, "Grouping");
            if (nodeGrouping == null)
            {
                return string.Empty;
            }

            XmlAttribute xmlName = nodeGrouping.Attributes["Name"];
            if (xmlName == null)
            {
                return string.Empty;
            }

            sRet = xmlName.Value;
            return sRet;
        }

        /// <summary>
        /// Writes sValue1 into the cell at iIndx1 and sValue2 into the cell at iIndx2, counting
        /// only TableCell children. Both cells get right alignment, can grow and have any Format
        /// removed, so a currency format left on a reused cell does not apply to labels or counts.
        /// If the two indexes are equal, only sValue1 is written.
        /// </summary>
        private void UpdateTableRow(int iIndx1, string sValue1, int iIndx2, string sValue2, XmlNode trNode)
        {
            int i = 0;

            XmlNode tableCells = DesignXmlDraw.FindNextInHierarchy(trNode, "TableCells");
            foreach (XmlNode TableCell in tableCells)
            {
                if (TableCell.Name != "TableCell")
                {
                    continue;
                }

                if (i == iIndx1)
                {
                    XmlNode nodeValue1 = DesignXmlDraw.FindNextInHierarchy(TableCell, "ReportItems", "Textbox");
                    _Draw.SetElement(nodeValue1, "Value", sValue1);

                    _Draw.SetElement(nodeValue1, "CanGrow", "true");
                    XmlNode nodeStyle = _Draw.GetCreateNamedChildNode(nodeValue1, "Style");
                    _Draw.SetElement(nodeStyle, "PaddingRight", "2pt");
                    _Draw.SetElement(nodeStyle, "TextAlign", "Right");
                    _Draw.RemoveElement(nodeStyle, "Format");
                }
                else if (i == iIndx2)
                {
                    XmlNode nodeValue2 = DesignXmlDraw.FindNextInHierarchy(TableCell, "ReportItems", "Textbox");
                    _Draw.SetElement(nodeValue2, "Value", sValue2);

                    _Draw.SetElement(nodeValue2, "CanGrow", "true");
                    XmlNode nodeStyle = _Draw.GetCreateNamedChildNode(nodeValue2, "Style");
                    _Draw.SetElement(nodeStyle, "PaddingRight", "2pt");
                    _Draw.SetElement(nodeStyle, "TextAlign", "Right");
                    _Draw.RemoveElement(nodeStyle, "Format");
                }

                i++;
            }
        }

        /// <summary>
        /// Dirty when the grouping name changed, when a column is checked that was not checked at
        /// the start, or when a column checked at the start is now unchecked.
        /// </summary>
        private bool IsDirty()
        {
            bool bDirty = false;

            // If the grouping name changed, we are dirty.
            if (_InitialGroupingName != GetGroupingName())
            {
                bDirty = true;
            }
            else
            {
                // check to see if any new columns were checked since
                // all the unchecked ones were removed
                for (int i = 0; i < clbSubtotal.Items.Count; i++)
                {
                    string sItem = clbSubtotal.Items[i].ToString();
                    if (clbSubtotal.GetItemChecked(i) == true &&
                        _InitialSubtotaledColumns.Contains(sItem) == false)
                    {
                        bDirty = true;
                        break;
                    }
                }

                // check to make sure that at least one of the originally 
                // checked columns are still checked
                if (bDirty == false)
                {
                    foreach (string s in _InitialSubtotaledColumns)
                    {
                        int iIndexInListOfAllPossibleSubTotals = clbSubtotal.FindStringExact(s);
                        if (clbSubtotal.GetItemChecked(iIndexInListOfAllPossibleSubTotals) == false)
                        {
                            bDirty = true;
                            break;
                        }
                    }
                }
            }

            return bDirty;
        }

        /// <summary>
        /// Only these six type names count as numeric; any other name, including unsigned integers
        /// and an empty string, leads to Count instead of Sum.
        /// </summary>
        private bool IsNumeric(string sTypeName)
        {
            if (sTypeName == "System.Int16" ||
                sTypeName == "System.Int32" ||
                sTypeName == "System.Int64" ||
                sTypeName == "System.Single" ||
                sTypeName == "System.Double" ||
                sTypeName == "System.Decimal")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only for the exact name System.DateTime.
        /// </summary>
        private bool IsDate(string sTypeName)
        {
            if (sTypeName == "System.DateTime")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only a new check switches the options on; unchecking an item leaves the grouping options
        /// as they are.
        /// </summary>
        private void clbSubtotal_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //The existing SubTotal functionality expects that the Grouping XML
            //includes the Footer section and RepeatOnNewPage = true
            //To support this expectation, we use the following to check/enable 
            //the proper values in the Grouping dialog control when user applies
            //even a single subtotal
            if (e.NewValue == CheckState.Checked && _groupingCtl != null)
            {
                _groupingCtl.ChkboxIncludeGroupFooter.Checked = true;
                _groupingCtl.ChkboxRepeatGroupFooter.Checked = true;
            }
        }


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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSelectSubtotalColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.clbSubtotal = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(24, 165);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(186, 13);
            this.prmLabel2.TabIndex = 27;
            this.prmLabel2.Text = "Non-numeric columns will be counted.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(24, 146);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(165, 13);
            this.prmLabel1.TabIndex = 26;
            this.prmLabel1.Text = "Numeric columns will be summed.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSelectSubtotalColumns
            // 
            this.labelSelectSubtotalColumns.AutoSize = true;
            this.labelSelectSubtotalColumns.Location = new System.Drawing.Point(8, 8);
            this.labelSelectSubtotalColumns.Name = "labelSelectSubtotalColumns";
            this.labelSelectSubtotalColumns.Size = new System.Drawing.Size(132, 13);
            this.labelSelectSubtotalColumns.TabIndex = 25;
            this.labelSelectSubtotalColumns.Text = "Check columns to subtotal";
            this.labelSelectSubtotalColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clbSubtotal
            // 
            this.clbSubtotal.CheckOnClick = true;
            this.clbSubtotal.Location = new System.Drawing.Point(8, 27);
            this.clbSubtotal.Name = "clbSubtotal";
            this.clbSubtotal.Size = new System.Drawing.Size(350, 109);
            this.clbSubtotal.TabIndex = 24;
            this.clbSubtotal.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbSubtotal_ItemCheck);
            // 
            // SubtotalCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.labelSelectSubtotalColumns);
            this.Controls.Add(this.clbSubtotal);
            this.Name = "SubtotalCtl";
            this.Size = new System.Drawing.Size(488, 304);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
