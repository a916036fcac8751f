/*
 * Shows one visit's observation orders as rows and observation items as columns in a read-only
 * spread grid, with one value per cell. LoadSpread builds the columns from the item list and the
 * rows from the visit's orders, sorted by date and time. It then sets dataLoaded, fills the cells
 * through LoadCells, selects the first sorted order and fits the column widths. Three Tags are
 * shared state: the column header Tag holds the item uid, the row header Tag holds the order uid,
 * and the cell Tag holds the ObservationValue shown. Change events on orders and values refresh
 * one row or one cell, while a deleted order triggers a full Reload.
 */
#region Name Space

using System;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;

#endregion

namespace cyviRix.Prm.Client.UI.Observation
{
	public class ControlObservationList : ControlObservationSpreadBase
	{
		/// <summary>
		/// Taken from the first order found for the visit; while it is Guid.Empty, header clicks
		/// and Print do nothing.
		/// </summary>
		Guid patientUid = Guid.Empty;

		/// <summary>
		/// Stops SelectObservation from being entered again while it runs, for example from the
		/// Reload it calls when no row matches.
		/// </summary>
		bool inSelecting = false;

		public ControlObservationList()
		{
			InitializeComponent();
		}

		protected override void SetSpreadDefaults()
		{
			base.SetSpreadDefaults();

			// Whole-row, single selection, so each selection stands for exactly one observation
			// order.
			spreadReview.SelectionBlockOptions = SelectionBlockOptions.Rows;
			spreadReview.ActiveSheet.SelectionUnit = SelectionUnit.Row;
			spreadReview.ActiveSheet.OperationMode = OperationMode.SingleSelect;
		}

		protected override void LoadSpread()
		{
			if (DesignMode)
				return;

			if (DataObject == null || DataObject.Context == null)
				return;

			using (new PrmSuspendLayout(this))
			{
				spreadReview.ClearSpread();
				IEntityObjectList<ViewObservationItem> observationItemList;

				#region 建立欄位

				// 批次取得 ObservationItemList
				observationItemList = GetObservationItemList();
				// An item whose label text is "unknown" gets no column. Column indexes can then
				// differ from list indexes, which is why the item uid is kept in the header Tag.
				// For example, 5 items with 2 "unknown" labels give 3 columns.
				if (observationItemList != null && observationItemList.Count > 0)
				{
					spreadReview.ActiveSheet.ColumnCount = 0;
					for (int i = 0; i < observationItemList.Count; i++)
					{
						string columnText = ObservationCustomItemLabelText(observationItemList[i]);
						if (columnText != "unknown")
						{
							spreadReview.ActiveSheet.ColumnCount++;
							spreadReview.ActiveSheet.ColumnHeader.Cells[0, spreadReview.ActiveSheet.ColumnCount - 1].Tag = observationItemList[i].ObservationItemUid;
							spreadReview.ActiveSheet.ColumnHeader.Cells[0, spreadReview.ActiveSheet.ColumnCount - 1].Text = columnText;
							spreadReview.ActiveSheet.Columns[spreadReview.ActiveSheet.ColumnCount - 1].Width = GetWidth(columnText);
						}
					}
				}
				#endregion

				#region 建立列
				ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
				// Orders are matched by the visit uid held in _visitUid.
				IEntityObjectList<ObservationOrder> orders = observationOrderFactory.Find("VisitUid = {0}", _visitUid);

				if (orders != null && orders.Count > 0)
				{
					// The patient comes from the first order as returned by the factory, before
					// sorting.
					patientUid = orders[0].PatientUid;
				}

				// Sorting is skipped when the factory returns no order list, leaving an empty grid.
				if (orders != null)
					orders.Sort(new ObservationDateTimeComparer(true));

				if (orders != null && orders.Count > 0)
				{
					// After this reset the check below is true only in the first pass, so the
					// first order in sorted order becomes the selection.
					_selectedObservationOrderUid = Guid.Empty;

					spreadReview.ActiveSheet.RowCount = orders.Count;
					for (int i = 0; i < orders.Count; i++)
					{
						if (_selectedObservationOrderUid == Guid.Empty)
						{
							_selectedObservationOrderUid = orders[i].ObservationOrderUid;
						}

						// LoadCells, LoadARow, SelectObservation and the click handler read the
						// order uid back from here.
						spreadReview.ActiveSheet.RowHeader.Cells[i, 0].Tag = orders[i].ObservationOrderUid;
						// These handlers let later edits to an order refresh its row, or rebuild
						// the grid when it is deleted.
						orders[i].RowDelete += new EventHandler<EntityObjectEventArgs>(oo_RowDelete);
						orders[i].RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(oo_RowUpdateComplete);
					}
				}
				#endregion
			}

			// LoadCells runs outside the layout suspension and fills values only once dataLoaded
			// is true, so the flag is set before it is called.
			dataLoaded = true;

			LoadCells();

			SelectObservation(_selectedObservationOrderUid);

			SetAllColumnWidths();
		}

		protected override void LoadCells()
		{
			if (DesignMode)
				return;

			if (!dataLoaded)
				return;

			if (DataObject.Context == null)
				return;

			using (new PrmSuspendLayout(this))
			{
				for (int row = 0; row < spreadReview.ActiveSheet.RowCount; row++)
				{
					// Each row must carry a Guid Tag for this cast to succeed. LoadSpread sets one
					// for every row it creates.
					Guid orderUid = (Guid)spreadReview.ActiveSheet.RowHeader.Cells[row, 0].Tag;

					LoadColumns(row, orderUid);
				}
			}

			SetAllColumnWidths();
		}

		/// <summary>
		/// Re-renders every cell of one row from the value store, looking up each column's item uid
		/// from its header Tag.
		/// </summary>
		private void LoadColumns(int row, Guid observationOrderUid)
		{
			var informationOnlyCellType = new TextCellType();
			ObservationValueFactory observationValueFactory = new ObservationValueFactory(DataObject.Context);

			// Min/max limits keyed by item uid, which GetTextColor uses to pick each cell's text
			// colour.
			var vitalMinMaxList = new ObjectIndex<VitalMinMax>(readOnlyContext, "ObservationItemUid");

			for (int col = 0; col < spreadReview.ActiveSheet.ColumnCount; col++)
			{
				ObservationValue observationValue = spreadReview.ActiveSheet.Cells[row, col].Tag as ObservationValue;
				if (observationValue != null)
				{
					// The old value's handler is removed before the Tag is replaced, so repeated
					// loads do not stack handlers on the same value.
					observationValue.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(ov_RowUpdateComplete);
				}

				Guid observationItemUid = (Guid)spreadReview.ActiveSheet.ColumnHeader.Cells[0, col].Tag;

				// 血壓多筆資料只顯示第一筆
				observationValue = observationValueFactory.FindFirst("ObservationItemUid = {0} AND ObservationOrderUid = {1}", observationItemUid, observationOrderUid);

				// The cells are locked text cells, so the grid only displays values and cannot
				// edit them.
				spreadReview.ActiveSheet.Cells[row, col].CellType = informationOnlyCellType;
				spreadReview.ActiveSheet.Cells[row, col].Locked = true;
				if (observationValue != null)
				{
					spreadReview.ActiveSheet.Cells[row, col].Tag = observationValue;
					if (observationValue.ObservationOrder.IsDelete)
					{
						// A value that belongs to an order marked deleted is shown struck out.
						spreadReview.ActiveSheet.Cells[row, col].Font = strikeoutFont;
					}

					// This fills the growthChartPercent field that the text formatting two lines
					// below reads, so it must run first.
					CreateGrowthChartPercent(observationValue.ObservationOrder);
					spreadReview.ActiveSheet.Cells[row, col].ForeColor = GetTextColor(vitalMinMaxList, observationValue);
					spreadReview.ActiveSheet.Cells[row, col].Text = ObservationFormatter.AppendGrowthChartPercent(observationValue, ObservationFormatter.FormatValue(observationValue, this._metricEntryMode, this._reviewUnitOption), this._withPercent, growthChartPercent);

					observationValue.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(ov_RowUpdateComplete);
				}
			}
		}

		/// <summary>
		/// Refreshes the single cell that shows this value. If the value is deleted or detached, or
		/// no column has its item uid, nothing changes.
		/// </summary>
		private void ReloadCell(ObservationValue observationValue)
		{
			if (observationValue == null)
				return;

			using (new PrmSuspendLayout(this))
			{
				for (int col = 0; col < spreadReview.ActiveSheet.ColumnCount; col++)
				{
					Guid observationItemUid = (Guid)spreadReview.ActiveSheet.ColumnHeader.Cells[0, col].Tag;

					if (observationValue.RowState != DataRowState.Deleted && observationValue.RowState != DataRowState.Detached && observationItemUid == observationValue.ObservationItemUid)
					{
						Neo.Core.Util.ObjectIndex<VitalMinMax> vitalMinMaxList = new Neo.Core.Util.ObjectIndex<VitalMinMax>(readOnlyContext, "ObservationItemUid");

						// Only the column matching the value's item is walked. Stale cells met on
						// the way are cleared, and the method returns at the matching cell.
						for (int row = 0; row < spreadReview.ActiveSheet.RowCount; row++)
						{
							if (spreadReview.ActiveSheet.Cells[row, col].Tag != null)
							{
								ObservationValue o = spreadReview.ActiveSheet.Cells[row, col].Tag as ObservationValue;
								// A cell whose value was deleted or detached loses its text and
								// Tag, so it is skipped in later passes.
								if (o.IsDetached || o.IsDeleted)
								{
									spreadReview.ActiveSheet.Cells[row, col].Text = "";
									spreadReview.ActiveSheet.Cells[row, col].Tag = null;
								}
								else if (o.ObservationValueUid == observationValue.ObservationValueUid)
								{
									if (o.ObservationOrder.IsDelete)
									{
										spreadReview.ActiveSheet.Cells[row, col].Font = strikeoutFont;
									}

									CreateGrowthChartPercent(o.ObservationOrder);
									spreadReview.ActiveSheet.Cells[row, col].ForeColor = GetTextColor(vitalMinMaxList, o);
									spreadReview.ActiveSheet.Cells[row, col].Text = ObservationFormatter.AppendGrowthChartPercent(o, ObservationFormatter.FormatValue(o, this._metricEntryMode, this._reviewUnitOption), this._withPercent, growthChartPercent);

									return;
								}
							}
						}
						// Each item has at most one column, so no other column needs checking.
						return;
					}
				}
			}
		}

		/// <summary>
		/// Finds the row whose header Tag equals the order uid and reloads only that row through
		/// LoadColumns.
		/// </summary>
		private void LoadARow(ObservationOrder observationOrder)
		{
			if (observationOrder == null)
				return;

			using (new PrmSuspendLayout(this))
			{
				ObservationValueFactory observationValueFactory = new ObservationValueFactory(DataObject.Context);

				for (int row = 0; row < spreadReview.ActiveSheet.RowCount; row++)
				{
					Guid orderUid = (Guid)spreadReview.ActiveSheet.RowHeader.Cells[row, 0].Tag;

					if (orderUid == observationOrder.ObservationOrderUid)
					{
						LoadColumns(row, orderUid);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Sets each column's width to the widest GetWidth of its header text and all its cell
		/// texts. For example, a header of 60 and cells of 40 and 85 give 85.
		/// </summary>
		private void SetAllColumnWidths()
		{
			using (new PrmSuspendLayout(this))
			{
				for (int col = 0; col < spreadReview.ActiveSheet.ColumnCount; col++)
				{
					int maxWidth = GetWidth(spreadReview.ActiveSheet.ColumnHeader.Cells[0, col].Text);

					for (int row = 0; row < spreadReview.ActiveSheet.RowCount; row++)
					{
						int newWidth = GetWidth(spreadReview.ActiveSheet.Cells[row, col].Text);

						if (newWidth > maxWidth)
						{
							maxWidth = newWidth;
						}
					}

					spreadReview.ActiveSheet.Columns[col].Width = maxWidth;
				}
			}
		}

		private void ov_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			ObservationValue observationValue = e.EntityObject as ObservationValue;
			ReloadCell(observationValue);
			// New text may be wider than before, so the widths are recomputed after each cell
			// refresh.
			SetAllColumnWidths();
		}

		private void oo_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			ObservationOrder observationOrder = e.EntityObject as ObservationOrder;
			LoadARow(observationOrder);
			SetAllColumnWidths();
		}

		private void oo_RowDelete(object sender, EntityObjectEventArgs e)
		{
			// BeginInvoke posts Reload to the message loop, so the grid is rebuilt after the
			// delete event has finished, not during it.
			this.BeginInvoke(new MethodInvoker(Reload));
		}

		GraphObservation graphObservation;

		private void spreadReview_CellClick(object sender, CellClickEventArgs e)
		{
			// A header click opens the graph for that column's item. A click on a body cell
			// reports that row's order instead.
			if (e.ColumnHeader == true)
			{
				if (patientUid == Guid.Empty)
				{
					#region 患者沒有設定資料

					return; 
				#endregion
				}

				Guid itemUID = (Guid)spreadReview.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag;

				// A single graph object is created on first use and reused for later clicks.
				// Dispose releases it.
				if (graphObservation == null)
					graphObservation = new GraphObservation();
				
				graphObservation.ShowObservationGraphForm(patientUid, itemUID, GraphDisplayModeType.GraphObservation, this.MetricEntryMode);
			}
			else
			{
				// The type check skips rows whose header carries no order uid.
				if (spreadReview.ActiveSheet.RowHeader.Cells[e.Row, 0].Tag is Guid)
				{
					Guid orderUID = (Guid)spreadReview.ActiveSheet.RowHeader.Cells[e.Row, 0].Tag;
					OnObservationOrderChanged(orderUID);
				}
			}
		}

		/// <summary>
		/// Selects the row of the given order and records it as the current selection. If no row
		/// matches, the whole list is reloaded.
		/// </summary>
		public void SelectObservation(Guid observationOrderUid)
		{
			if (inSelecting)
				return;

			inSelecting = true;
			bool find = false;

			for (int row = 0; row < spreadReview.ActiveSheet.RowCount; row++)
			{
				if (this.spreadReview.ActiveSheet.RowHeader.Cells[row, 0].Tag is Guid)
				{
					Guid orderUid = (Guid)spreadReview.ActiveSheet.RowHeader.Cells[row, 0].Tag;

					if (observationOrderUid == orderUid)
					{
						spreadReview.ActiveSheet.AddSelection(row, 0, 1, spreadReview.ActiveSheet.ColumnCount);
						_selectedObservationOrderUid = observationOrderUid;
						find = true;
						break;
					}
				}
			}

			if (!find)
			{
				Reload();
			}

			inSelecting = false;
		}

		public void Print(bool preview)
		{
			if (patientUid == Guid.Empty)
				return;

			// Prints for the patient taken from the loaded orders, labelled "List".
			Print(patientUid, "List", preview);
		}

		public PrmSpread Spread
		{
			get { return spreadReview; }
		}

		protected override void Dispose(bool disposing)
		{
			// The graph is disposed whether or not disposing is true, and only if it exists and is
			// not disposed already.
			if (graphObservation != null && !graphObservation.IsDisposed)
			{
				graphObservation.Dispose();
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 組件設計器產生的程式碼

		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
		/// 修改此方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadReview)).BeginInit();
			this.SuspendLayout();
			// 
			// spreadReview_Sheet1
			// 
			this.spreadReview_Sheet1.Reset();
			this.spreadReview_Sheet1.SheetName = "Sheet1";
			this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.spreadReview_Sheet1.ColumnCount = 1;
			this.spreadReview_Sheet1.RowCount = 1;
			this.spreadReview_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
			this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// spreadReview
			// 
			this.spreadReview.Size = new System.Drawing.Size(838, 273);
			this.spreadReview.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadReview_CellClick);
			// 
			// ControlObservationList
			// 
			this.Name = "ControlObservationList";
			this.Size = new System.Drawing.Size(838, 273);
			((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadReview)).EndInit();
			this.ResumeLayout(false);
		}
        #endregion
    }
}
