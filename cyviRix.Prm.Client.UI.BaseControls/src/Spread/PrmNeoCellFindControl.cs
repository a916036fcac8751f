/*
 * Column type for PrmSpreadSingleSheetEO that gives each cell its own PrmSingleCellFindControl and
 * keeps the cell value as the selected GUID. InitializeColumn reads the find table name and
 * context entries from configuration, and InitializeCell builds and wires the per-cell control
 * from them. LoadData loads the stored GUID into that control, GetValue reads the first selected
 * item back, and the selection handler writes the GUID into the sheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using Neo.Core;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    public class PrmNeoCellFindControl : PrmSpreadSingleSheetEOCellTypeBase
    {
		protected string findTableName;
		protected IEnumerable<XElement> ControlContext;

		public PrmNeoCellFindControl()
		{
		}
		
		public override void InitializeColumn(XElement config)
		{
            findTableName = XUtil.GetAttributeValue<string>(config, "FindTableName", null);
			// Elements returns a lazy sequence, so it is enumerated again for each cell in
			// InitializeCell.
			ControlContext = config.Elements("ControlContext");
			base.InitializeColumn(config);
		}

		public override void InitializeCell(Cell cell)
		{
			// A new control per cell, unlike the shared editor in PrmColumnFindControl, so each
			// cell keeps its own selection.
			PrmSingleCellFindControl findControl = new PrmSingleCellFindControl(findTableName);
			if (ControlContext != null)
			{
				foreach (XElement item in ControlContext)
				{
                    // Entries without a Key are skipped.
                    if (string.IsNullOrEmpty(XUtil.GetAttributeValue(item, "Key"))) continue;
					findControl.ControlContext.Add(XUtil.GetAttributeValue(item, "Key"), XUtil.GetAttributeValue(item, "Value"));
				}
			}
			findControl.SelectionChanged += new EventHandler(PrmCellFindControl_SelectionChanged);
			findControl.GetEditorValueAsGuid = true;
			cell.CellType = findControl;
			// Tag stores the cell so the selection handler can find its row and column again.
			findControl.Tag = cell;
			base.InitializeCell(cell);
		}

		void spread_LeaveCell(object sender, LeaveCellEventArgs e)
		{
			
		}

		public override object LoadData(Cell cell)
        {
            // The stored cell data must be a Guid for this cast to succeed.
            Guid val = (Guid)PrmSpreadSingleSheetDataTemplate<IEntityObject>.GetCellData(cell);

      			PrmSingleCellFindControl ctrlFind = (PrmSingleCellFindControl)cell.CellType;
            ctrlFind.LoadData(val);
            cell.Value = ctrlFind.SelectedItems ;
			return ctrlFind.SelectedItems;

        }

		public override object GetValue(Cell cell)
		{
			PrmSingleCellFindControl ctrlFind = (PrmSingleCellFindControl)cell.CellType;
			// Only the first selected item counts; no selection gives Guid.Empty.
			Guid selected = ctrlFind.SelectedItems.Count > 0 ? ctrlFind.SelectedItems[0].GuidKey : Guid.Empty;
			return selected;
		}

		private void PrmCellFindControl_SelectionChanged(object Sender, EventArgs EventArgs)
		{
			PrmSingleCellFindControl cell = (PrmSingleCellFindControl)Sender;
			Cell theCell = (Cell)cell.Tag;
			Guid selected = cell.SelectedItems.Count > 0 ? cell.SelectedItems[0].GuidKey : Guid.Empty;
			// The cell's parent's parent is taken to be the sheet.
			SheetView sheet = (SheetView)theCell.Parent.Parent;
			sheet.SetValue(theCell.Row.Index, theCell.Column.Index, selected);
		}

    }
	
	
}
