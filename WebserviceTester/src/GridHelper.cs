using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace WebserviceTester
{
    class GridHelper
    {
        /// <summary>
        /// Builds one read-only text column per attribute of the sample node, plus a hidden "data"
        /// column that keeps the source XmlNode for each row.
        /// </summary>
        protected static void InitColumns(DataGridView grid, XmlNode node)
        {
            grid.Columns.Clear();

            int iCol = 0;

            // attributes define columns
            foreach (XmlAttribute attrib in node.Attributes)
            {
                DataGridViewTextBoxColumn gridCol = new DataGridViewTextBoxColumn();
                gridCol.HeaderText  = attrib.Name;
                // Column names are positional ("col0", "col1", ...), so cells are filled by
                // attribute order rather than by attribute name.
                gridCol.Name        = "col" + iCol;
                gridCol.ReadOnly    = true;

                ++iCol;
                grid.Columns.Add(gridCol);
            }

            // The hidden column is added last so that its index never collides with the attribute
            // columns that PopulateCells fills by position.
            DataGridViewTextBoxColumn hiddenCol = new DataGridViewTextBoxColumn();
            hiddenCol.Name      = "data";
            hiddenCol.Visible   = false;
            hiddenCol.ReadOnly  = true;
            grid.Columns.Add(hiddenCol);

        } // End of InitColumns method


        /// <summary>
        /// Populate the grid - xml elements are members of the node with nodeOnjectName
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="node"></param>
        /// <param name="nodeItemName"></param>
        public static void PopulateGrid(DataGridView grid, string node, string nodeItemName, bool isMultiSelect)
        {
            grid.Rows.Clear();
            grid.AllowUserToAddRows = false;

            grid.Anchor = AnchorStyles.Top  | AnchorStyles.Bottom 
                        | AnchorStyles.Left | AnchorStyles.Right;

            if(isMultiSelect)
            {
                grid.MultiSelect = true;
            }
            else
            {
                //this disables manual multi-select, but not multi select due to selecting all 
                //with CTRL+A, so we'll handle that in GetSelectedRowsData()
                grid.MultiSelect = false; 
            }

            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.AllowUserToResizeRows = false;
        
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(node);
        
            // Matches nodeItemName at any depth under the root, so rows nested inside wrapper
            // elements are still found.
            XmlNodeList results = xmlDoc.SelectNodes("descendant::" + nodeItemName);
            // An empty result returns before the columns are rebuilt, so the old columns stay
            // while the rows are already cleared.
            if(results.Count < 1)
            {
                return;
            }

            grid.SuspendLayout();

            // Columns come only from the first matching node's attributes. Extra attributes of a
            // later node get no column and are not shown.
            InitColumns(grid, results[0]);
            PopulateCells(grid, results);

            grid.ResumeLayout();

            if (grid.Rows.Count > 0)
            {
                // Selecting the first row means a later GetSelectedRowsData call returns data even
                // if the user never clicks.
                grid.Rows[0].Selected = true;
            }

        } // End of PopulateGrid method
        
        
        /// <summary> 
        /// Add a row and fill it w/ all of the attribute values from nodes 
        /// </summary>
        protected static void PopulateCells(DataGridView grid, XmlNodeList nodes)
        {
            foreach (XmlNode node in nodes)
            {
                int iRow = grid.Rows.Add();             // Row

                int iCol = 0;
                foreach (XmlAttribute attrib in node.Attributes)
                {
                    if (iCol >= grid.Columns["data"].Index)
                    {
                        break;
                    }

                    // This assumes every node lists its attributes in the same order as the first
                    // node. Otherwise values land under the wrong headers.
                    grid[iCol, iRow].Value = attrib.Value;
                    
                    ++iCol;
                }

                // Storing the node itself lets GetSelectedRowsData return the full element,
                // including attributes that have no column.
                grid["data", iRow].Value = node;
            }
        } // End of PopulateCells method


        /// <summary>
        /// Returns null when nothing is selected. Otherwise it returns the single selected node, or
        /// a new "Results" element holding copies of every selected node.
        /// </summary>
        public static XmlNode GetSelectedRowsData(DataGridView grid)
        {
            if(grid.SelectedRows.Count < 1)
            {
                return null;
            }

            // With MultiSelect off, only the first selected row is returned. Selecting all rows
            // with CTRL+A still leaves several rows in SelectedRows.
            if (!grid.MultiSelect)
            {
                object oData = grid.SelectedRows[0].Cells["data"].Value;

                if (oData is XmlNode)
                {
                    return (XmlNode)oData;
                }
            }

            XmlDocument result = new XmlDocument();
            XmlNode retNode = result.CreateElement("Results");
            result.AppendChild(retNode);

            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                object oData = row.Cells["data"].Value;
                if (oData is XmlNode)
                {
                    // Each node belongs to a different document, so it must be imported before it
                    // can be appended to this one.
                    XmlNode node = result.ImportNode((XmlNode)oData, true);
                    retNode.AppendChild(node);
                }
            }

            return result["Results"];

        } // End of GetSelectedRowsData

    }
}
