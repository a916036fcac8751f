/*
 * Edits the detail rows of a print set in a six-column spread grid: report, printer name, printer
 * search button, top offset, left offset and delete button. LoadData fills one row per detail of
 * the parent print set, tags each row with an ExtendedPrintSetDetail wrapper, and then appends a
 * blank last row for entering a new report. The row tag carries state between handlers: it holds a
 * wrapper for loaded rows, or a bare PrinterSettings when a printer is chosen on a new row.
 * SaveData walks every row except the blank last one, creating details for new rows and copying
 * cell values into each detail.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;

using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Grid of the reports in a print set with their printers and offsets.
	/// </summary>
	public class SpreadPrintSetDetail : PrmDOUserControl
	{
		/// <summary>
		/// Button captions also act as identifiers: spread_CellClick switches on the clicked
		/// button's text to choose between delete and printer search.
		/// </summary>
		private const string BUTTON_TEXT_DELETE = "X";
		private const string BUTTON_TEXT_PRINTSEARCH = "L";

		#region Spread Private Member Variables
		private PrmSpread spread;
		private FarPoint.Win.Spread.SheetView spread_Sheet1;
		private System.ComponentModel.Container components = null;
		#endregion
		/// <summary>
		/// Column indexes in grid order. The values 0 to 5 match the ColumnCount of 6 set in
		/// InitializeComponent, where the Printer header spans both the Printer and PrinterSearch
		/// columns.
		/// </summary>
		private enum Columns
		{
			Report,
			Printer,
			PrinterSearch,
			OffsetTop,
			OffsetLeft,
			Delete
		}
 	
		#region Constructor/Disposed

		public SpreadPrintSetDetail()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer Generated Code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
			this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
			((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
			this.SuspendLayout();
			// 
			// spread
			// 
			this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.spread.EditModePermanent = true;
			this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.spread.Location = new System.Drawing.Point(0, 0);
			this.spread.Name = "spread";
			this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
			this.spread.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.SelectionStyleType.None;
			this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
																				this.spread_Sheet1});
			this.spread.Size = new System.Drawing.Size(704, 190);
			this.spread.TabIndex = 0;
			this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spread_CellClick);
			this.spread.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.spread_LeaveCell);
			this.spread.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.spread_Change);
			// 
			// spread_Sheet1
			// 
			this.spread_Sheet1.Reset();
			this.spread_Sheet1.ColumnCount = 6;
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 0).Text = "Report";
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 1).ColumnSpan = 2;
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 1).Text = "Printer";
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 3).Text = "Top Offset";
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 4).Text = "Left Offset";
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 5).Text = " ";
			this.spread_Sheet1.ColumnHeader.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spread_Sheet1.ColumnHeader.Columns.Get(0).Label = "Report";
			this.spread_Sheet1.ColumnHeader.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spread_Sheet1.ColumnHeader.Columns.Get(1).Label = "Printer";
			this.spread_Sheet1.ColumnHeader.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spread_Sheet1.ColumnHeader.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spread_Sheet1.ColumnHeader.Columns.Get(3).Label = "Top Offset";
			this.spread_Sheet1.ColumnHeader.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spread_Sheet1.ColumnHeader.Columns.Get(4).Label = "Left Offset";
			this.spread_Sheet1.ColumnHeader.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spread_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.spread_Sheet1.Columns.Get(0).Label = "Report";
			this.spread_Sheet1.Columns.Get(0).Width = 125F;
			this.spread_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.spread_Sheet1.Columns.Get(1).Label = "Printer";
			this.spread_Sheet1.Columns.Get(1).Locked = true;
			this.spread_Sheet1.Columns.Get(1).Width = 250F;
			this.spread_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.spread_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.spread_Sheet1.Columns.Get(2).Width = 25F;
			this.spread_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.spread_Sheet1.Columns.Get(3).Label = "Top Offset";
			this.spread_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.spread_Sheet1.Columns.Get(4).Label = "Left Offset";
			this.spread_Sheet1.Columns.Get(5).Width = 25F;
			this.spread_Sheet1.RowHeader.Visible = false;
			this.spread_Sheet1.Rows.Default.Height = 21F;
			this.spread_Sheet1.SheetName = "Sheet1";
			// 
			// SpreadPrintSetDetail
			// 
			this.Controls.Add(this.spread);
			this.Name = "SpreadPrintSetDetail";
			this.Size = new System.Drawing.Size(562, 190);
			((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region DOUserControl Methods
		/// <summary>
		/// The row count is set to the detail count first, so every row index exists before its
		/// cells are filled; AddBlankRow then adds one more row.
		/// </summary>
		public override void LoadData()
		{
			ListPrintSet parentPrintSet = (ListPrintSet)base.DataObject.GO;
			// Filters the print set's detail collection down to details carrying this print set's
			// own key.
			IEntityObjectList <PrintSetDetail>details = parentPrintSet.PrintSetDetailPrintSet.Find("PrintSetUid = {0}", parentPrintSet.PrintSetUid );
			spread.ActiveSheet.RowCount = details.Count;
			int row = 0;
			foreach (PrintSetDetail detail in details)
			{
				ExtendedPrintSetDetail extPrintSetDetail = new ExtendedPrintSetDetail(detail);
				spread.ActiveSheet.Rows[row].Tag = extPrintSetDetail;

				// Each row gets its own report find cell type, wired to
				// findCellType_SelectionChanged. Its SelectedItems collection becomes the cell
				// value, which SaveData and VerifyUniqueReport read back as the row's report.
				PrmSingleCellFindControl reportCellType = new PrmSingleCellFindControl("ListReport");
				reportCellType.SelectionChanged += new EventHandler(this.findCellType_SelectionChanged);
				reportCellType.LoadData(detail.ReportUid);
				spread.ActiveSheet.Cells[row, (int)Columns.Report].CellType = reportCellType;
				spread.ActiveSheet.Cells[row, (int)Columns.Report].Value = reportCellType.SelectedItems;

				// A null PrinterName leaves the printer cell empty, while null offsets are shown
				// as 0.
				if (!detail.IsDBNullValue("PrinterName"))
				{
					spread.ActiveSheet.Cells[row, (int)Columns.Printer].Value = detail.PrinterName;
				}
				
				ButtonCellType printerSearch = new ButtonCellType();
				printerSearch.Text = BUTTON_TEXT_PRINTSEARCH;
				spread.ActiveSheet.Cells[row, (int)Columns.PrinterSearch].CellType = printerSearch;

				spread.ActiveSheet.Cells[row, (int)Columns.OffsetTop].CellType =
					new PrmNumberCellType();
				if (!detail.IsDBNullValue("OffsetTop") )
				{
					spread.ActiveSheet.Cells[row, (int)Columns.OffsetTop].Value = detail.OffsetTop;
				}
				else
				{
					spread.ActiveSheet.Cells[row, (int)Columns.OffsetTop].Value = 0;
				}
				spread.ActiveSheet.Cells[row, (int)Columns.OffsetLeft].CellType = new PrmNumberCellType();
				if (!detail.IsDBNullValue("OffsetLeft") )
				{
					spread.ActiveSheet.Cells[row, (int)Columns.OffsetLeft].Value = detail.OffsetLeft;
				}
				else
				{
					spread.ActiveSheet.Cells[row, (int)Columns.OffsetLeft].Value = 0;
				}

				ButtonCellType delete = new ButtonCellType();
				delete.Text = BUTTON_TEXT_DELETE;
				spread.ActiveSheet.Cells[row, (int)Columns.Delete].CellType = delete;
				
				row++;
			}
			
			 AddBlankRow();
		}

		/// <summary>
		/// Copies grid values into detail objects in the parent form's object context and always
		/// returns true.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			ObjectContext objectContext = ParentDOForm.ObjectContext;
			Guid printSetUid = ParentDOForm.Guid;
			PrintSetDetailFactory printSetDetails = new PrintSetDetailFactory(objectContext);

			// RowCount - 1 skips the blank entry row. For example, with 3 loaded details plus the
			// blank row, RowCount is 4 and rows 0 to 2 are processed.
			for(int i = 0; i < (spread.ActiveSheet.RowCount -1) ; i++)
			{
				
				ExtendedPrintSetDetail extPrintSetDetail;
				PrintSetDetail printSetDetail;

				object currentTag = spread.ActiveSheet.Rows[i].Tag;
				// A loaded row reuses its wrapped detail. Any other row gets a new detail tied to
				// the form's Guid, keeping the PrinterSettings chosen through the printer button
				// if there is one, or else using new default settings.
				if (currentTag is ExtendedPrintSetDetail )
				{
					extPrintSetDetail = (ExtendedPrintSetDetail)currentTag;
					printSetDetail = extPrintSetDetail.PrintSetDetail;
				}
				else
				{
					printSetDetail = printSetDetails.CreateObject();
					printSetDetail.PrintSetUid = printSetUid;
					extPrintSetDetail = new ExtendedPrintSetDetail(printSetDetail);
					if (currentTag is PrinterSettings)
						extPrintSetDetail.PrinterSettingsObject = (PrinterSettings)currentTag;
					else
						extPrintSetDetail.PrinterSettingsObject = new PrinterSettings();
				}

				SelectedItemsCollection selectedReportCollection 
					= (SelectedItemsCollection)spread.ActiveSheet.Cells[i, (int)Columns.Report].Value;
				// Only the first selected item is taken as the row's report.
				printSetDetail.ReportUid = selectedReportCollection.Item(0).GuidKey;

				printSetDetail.PrinterName = (string)spread.ActiveSheet.Cells[i, (int)Columns.Printer].Value;
				printSetDetail.PrinterSettings = extPrintSetDetail.PrinterSettingsBuffer;
				// Convert.ToDecimal turns each number cell value into the stored offset; LoadData
				// and AddBlankRow seed these cells with 0.
				printSetDetail.OffsetTop = Convert.ToDecimal(spread.ActiveSheet.Cells[i, (int)Columns.OffsetTop].Value);
				printSetDetail.OffsetLeft = Convert.ToDecimal(spread.ActiveSheet.Cells[i, (int)Columns.OffsetLeft].Value);
			}

			return true;
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Only button cells outside the column header are handled. Setting e.Cancel stops the
		/// spread from processing the click any further.
		/// </summary>
		private void spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			Cell currentCell = spread.ActiveSheet.Cells[e.Row, e.Column];

			ICellType cellType = currentCell.CellType;
			if (cellType is ButtonCellType && !e.ColumnHeader)
			{
				ButtonCellType buttonCellType = (ButtonCellType)cellType;
				switch (buttonCellType.Text)
				{
					case BUTTON_TEXT_DELETE:
						e.Cancel = true;
						// The blank last row can never be deleted, so one entry row always
						// remains.
						if (e.Row < (spread.ActiveSheet.RowCount-1))
						{
							DeleteRow(e.Row);
							Modified = true;
						}
						return;
							
					case BUTTON_TEXT_PRINTSEARCH:
						// On OK, the chosen printer name is written to column 1 (Printer). The
						// settings are stored on the row's wrapper if it has one, or otherwise as
						// a bare PrinterSettings tag that SaveData later picks up. Modified is set
						// even when nothing was chosen.
						PrinterSettings printerSettings = SelectPrinter(currentCell);
						if (printerSettings != null)
						{
							spread.ActiveSheet.Cells[e.Row, 1].Text = printerSettings.PrinterName;
							if (spread.ActiveSheet.Rows[e.Row].Tag is ExtendedPrintSetDetail)
							{
								((ExtendedPrintSetDetail)spread.ActiveSheet.Rows[e.Row].Tag).PrinterSettingsObject = printerSettings;
							}
							else
							{
								spread.ActiveSheet.Rows[e.Row].Tag = printerSettings;
							}
						}
						e.Cancel = true;
						Modified = true;
						return;
				}
			}
		}

		/// <summary>
		/// Runs when a report is picked in any row's find cell, and treats the active row as the
		/// row that changed. If the pick is unique and was made in the blank last row, a new blank
		/// row is appended so one is always left for entry.
		/// </summary>
		private void findCellType_SelectionChanged(object sender, System.EventArgs e)
		{
			int row = spread.ActiveSheet.ActiveRow.Index;
			if( VerifyUniqueReport(row))
			{
				if (row == spread.ActiveSheet.RowCount - 1)
				{
					AddBlankRow();
				}
			}
			this.Modified = true;
		}
		
		/// <summary>
		/// When the user leaves a report cell, any row other than the blank last one is removed if
		/// it has no report or a duplicate one.
		/// </summary>
		private void spread_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
		{
			if (e.Column == (int)Columns.Report)
			{
				PrmSingleCellFindControl reportCellType 
					= (PrmSingleCellFindControl)spread.ActiveSheet.Cells[e.Row,e.Column].CellType;
				
				if (reportCellType.SelectedItems.Count == 0)
				{
					if (e.Row < (spread.ActiveSheet.RowCount-1))
					{
						DeleteRow(e.Row);
					}
				}
				else if (!VerifyUniqueReport(e.Row))
				{
					if (e.Row < (spread.ActiveSheet.RowCount-1))
					{
						DeleteRow(e.Row);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Appends one row at index RowCount with the same cell types and zero offsets that
		/// LoadData uses. The new row has no tag, and its report cell is loaded from Guid.Empty so
		/// it starts with no report selected.
		/// </summary>
		protected void AddBlankRow()
		{
			int newRow = spread.ActiveSheet.RowCount;
			spread.ActiveSheet.RowCount++;

			PrmSingleCellFindControl reportCellType = new PrmSingleCellFindControl("ListReport");
			spread.ActiveSheet.Cells[newRow, (int)Columns.Report].CellType = reportCellType;
			reportCellType.SelectionChanged += new EventHandler(this.findCellType_SelectionChanged);
			
			reportCellType.LoadData(Guid.Empty);
			ButtonCellType printerSearch = new ButtonCellType();
			printerSearch.Text = BUTTON_TEXT_PRINTSEARCH;
			spread.ActiveSheet.Cells[newRow, (int)Columns.PrinterSearch].CellType = printerSearch;
			spread.ActiveSheet.Cells[newRow, (int)Columns.OffsetTop].CellType = new PrmNumberCellType();
			spread.ActiveSheet.Cells[newRow, (int)Columns.OffsetTop].Value = 0;
			spread.ActiveSheet.Cells[newRow, (int)Columns.OffsetLeft].CellType = new PrmNumberCellType();
			spread.ActiveSheet.Cells[newRow, (int)Columns.OffsetLeft].Value = 0;
			ButtonCellType delete = new ButtonCellType();
			delete.Text = BUTTON_TEXT_DELETE;
			spread.ActiveSheet.Cells[newRow, (int)Columns.Delete].CellType = delete;
		}

		/// <summary>
		/// For a loaded row, the wrapped detail is marked for deletion through IEntityObject.Delete
		/// before the grid row is removed. Untagged rows and rows tagged with PrinterSettings are
		/// only removed from the grid.
		/// </summary>
		protected void DeleteRow(int row)
		{
			ExtendedPrintSetDetail extPrintSetDetail 
				= spread.ActiveSheet.Rows[row].Tag as ExtendedPrintSetDetail;
			if (extPrintSetDetail != null)
			{
				IEntityObject printSetDetail = extPrintSetDetail.PrintSetDetail;
				if (printSetDetail != null)
					printSetDetail.Delete();
			}

			spread.ActiveSheet.Rows[row].Remove();
			Modified = true;
		}

		/// <summary>
		/// An empty selection counts as unique. Otherwise the row's report is compared with every
		/// other row except the blank last one. On a match, a message is shown, the row's report is
		/// cleared back to an empty selection, its report cell is made active again, and the method
		/// returns false.
		/// </summary>
		protected bool VerifyUniqueReport(int row)
		{
			SelectedItemsCollection selectedReportCollection 
				= (SelectedItemsCollection)spread.ActiveSheet.Cells[row, (int)Columns.Report].Value;
			
			if (selectedReportCollection.Count == 0) 
				return true;

			Guid newReportUid = selectedReportCollection.Item(0).GuidKey;

			for(int i=0; i<spread.ActiveSheet.RowCount-1; i++)
			{
				if (i == row) continue;

				SelectedItemsCollection tempSelectedReportCollection 
					= (SelectedItemsCollection)spread.ActiveSheet.Cells[i, (int)Columns.Report].Value;
				if (tempSelectedReportCollection.Count > 0)
				{
					Guid tempReportUid = tempSelectedReportCollection.Item(0).GuidKey;
					if (tempReportUid == newReportUid)
					{
						MessageBox.Show(ParentDOForm, "You already have the report " + tempSelectedReportCollection.Item(0).Name + 
							" in the list.  You can only have each report once. ",
							 "Duplicate Report");
						PrmSingleCellFindControl reportCellType 
							= (PrmSingleCellFindControl)spread.ActiveSheet.Cells[row, (int)Columns.Report].CellType;
						reportCellType.LoadData(Guid.Empty);
						spread.ActiveSheet.Cells[row, (int)Columns.Report].Value
							= reportCellType.SelectedItems;
						spread.ActiveSheet.SetActiveCell(row, (int)Columns.Report);
						ParentDOForm.Focus();
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Seeds the dialog with the row's stored settings when a wrapper holds a non-empty buffer
		/// or the tag is a bare PrinterSettings; otherwise it uses fresh settings. OK returns the
		/// dialog's settings. Cancel returns the seeded settings, or null when none existed, in
		/// which case the caller leaves the row as it was.
		/// </summary>
		protected PrinterSettings SelectPrinter(Cell currentCell)
		{
			PrinterSettings printerSettings = null;
			PrinterSettings basisPrinterSettings = null;
			using (PrintDialog printDialog = new PrintDialog())
			{
				if (currentCell.Row.Tag != null)
				{
					object tag = currentCell.Row.Tag;
					if (tag is ExtendedPrintSetDetail)
					{
						ExtendedPrintSetDetail extPrintSetDetail = (ExtendedPrintSetDetail)tag;
						if (extPrintSetDetail.PrinterSettingsBuffer != null && extPrintSetDetail.PrinterSettingsBuffer.Length > 0 )
						{
							basisPrinterSettings = ((ExtendedPrintSetDetail)currentCell.Row.Tag).PrinterSettingsObject;
							printDialog.PrinterSettings = basisPrinterSettings;
						}
						else
						{
							printDialog.PrinterSettings = new PrinterSettings();
						}
					}
					else if (tag is PrinterSettings)
					{
						basisPrinterSettings = (PrinterSettings)tag;
						printDialog.PrinterSettings = basisPrinterSettings;
					}
				}
				else
				{
					printDialog.PrinterSettings = new PrinterSettings();
				}

				if (printDialog.ShowDialog() == DialogResult.OK)
					printerSettings = printDialog.PrinterSettings;
				else
					printerSettings = basisPrinterSettings;
			}
			return printerSettings;
		}


		/// <summary>
		/// Any cell edit marks the control as modified.
		/// </summary>
		private void spread_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
		{
			this.Modified = true;
		}

	}
}
