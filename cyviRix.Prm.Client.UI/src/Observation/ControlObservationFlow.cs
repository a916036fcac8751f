/*
 * A Windows Forms control that shows observations as a grid: each row is one observation item,
 * each column after the first is one observation order sorted by date, and each cell holds the
 * formatted value for that item and order. LoadSpread builds the item rows, LoadColumnNames builds
 * the order columns, and LoadCells fills each column through LoadRows. Item rows carry their item
 * Guid in the Tag of column 0, headers carry their order Guid, and data cells carry their
 * ObservationValue. Clicks, selection and change events read these Tags. Value and order change
 * handlers subscribed during loading refresh one cell, one column or the whole grid.
 */
using System;
using FarPoint.Win.Spread;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Util;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using log4net;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class ControlObservationFlow : ControlObservationSpreadBase
	{
		/// <summary>
		/// Set while SelectObservation runs, so that a nested call, such as the one LoadColumnNames
		/// makes, returns at once.
		/// </summary>
		private bool inSelecting = false;
		/// <summary>
		/// Stops LoadSpread from starting again while it is running; it is cleared at the end of
		/// LoadSpread.
		/// </summary>
		private bool inLoading = false;
		/// <summary>
		/// Sheet column of the last selected order; 0 means none yet. A click on column 0 or on an
		/// empty-order column falls back to this column.
		/// </summary>
		private int activeColumnIndex = 0;
		/// <summary>
		/// Taken from the first observation order found. While it is Empty, the graph link and
		/// Print do nothing.
		/// </summary>
		private System.Guid patientUid = System.Guid.Empty;
        /// <summary>
        /// Created on the first hyperlink click, then reused, and disposed in Dispose.
        /// </summary>
        private GraphObservation graphObservation = null;
		private System.ComponentModel.IContainer components;
		private char noBreakSpace = '\u00A0'; // non-breaking space

		public ControlObservationFlow()
		{
			InitializeComponent();
		}

		protected override void SetSpreadDefaults()
		{
			base.SetSpreadDefaults ();
			// Users select whole rows; whole order columns are selected in code through
			// AddSelection.
			spreadReview.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
			spreadReview.SelectionBlockOptions = SelectionBlockOptions.Rows;
		}

		protected override void LoadSpread()
		{
			// A load already in progress, the designer, or missing data leaves the grid unchanged.
			if (inLoading || DesignMode || this.DataObject == null || this.DataObject.Context == null)
				return;

			inLoading = true;
			using (new PrmSuspendLayout(this))
			{
				spreadReview.ClearSpread();
				// retrieve the data
				IEntityObjectList<ViewObservationItem> itemList = GetObservationItemList();
				if (itemList != null && itemList.Count > 0)
				{
					// Restart with only the item column and no rows; one row is added per shown
					// item, and LoadColumnNames sets the order columns.
					spreadReview.ActiveSheet.ColumnCount = 1;
					spreadReview.ActiveSheet.RowCount = 0;
                                        // The width comes from the normal item labels, even when
                                        // the graphing dialog uses other labels.
                                        spreadReview.ActiveSheet.Columns[0].Width = MaxRowColumnWidth(itemList);
                    spreadReview.ActiveSheet.ColumnHeader.Cells[0, 0].Text = ItemName;
					spreadReview.ActiveSheet.ColumnHeader.Cells[0, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
					spreadReview.ActiveSheet.Columns[0].ShowSortIndicator = true;
					spreadReview.ActiveSheet.Columns[0].AllowAutoSort = true;

					// Freeze the first column
					spreadReview.ActiveSheet.FrozenColumnCount = 1;

					for (int i=0; i<itemList.Count; i++)
					{
						string itemLabel = string.Empty;
						if (_insideGraphingDialog)
						{
							itemLabel = AdditionalObservationCustomItemLabelText(itemList[i]);
						}
						else
						{
							itemLabel = ObservationCustomItemLabelText(itemList[i]);
						}

						// Items labelled "unknown" get no row, so a sheet row index can differ
						// from its index in itemList.
						if (itemLabel != "unknown")
						{
							spreadReview.ActiveSheet.RowCount++;
							if (!_insideGraphingDialog)
							{
								// Outside the graphing dialog the label is a hyperlink; the
								// ButtonClicked handler reads this row's Tag to open its graph.
								PrmHyperLinkCellType itemLabelLink = new PrmHyperLinkCellType();
								itemLabelLink.LinkArea = new System.Windows.Forms.LinkArea(0, itemLabel.Length);
								itemLabelLink.Text = itemLabel;
								spreadReview.ActiveSheet.Cells[spreadReview.ActiveSheet.RowCount - 1, 0].CellType = itemLabelLink;
							}
							else
							{
								spreadReview.ActiveSheet.Cells[spreadReview.ActiveSheet.RowCount - 1, 0].Locked = true;
							}
							spreadReview.ActiveSheet.Cells[spreadReview.ActiveSheet.RowCount - 1, 0].Text = itemLabel;
							spreadReview.ActiveSheet.Cells[spreadReview.ActiveSheet.RowCount - 1, 0].Value = itemLabel;
                                                        // LoadRows and spreadReview_ButtonClicked cast this
                                                        // Tag back to the item Guid.
                                                        spreadReview.ActiveSheet.Cells[spreadReview.ActiveSheet.RowCount - 1, 0].Tag = itemList[i].ObservationItemUid;
						}
					}

					// Order columns are built only when there are item rows to fill.
					LoadColumnNames();
				}
			}

			// These run even when no items were found and only adjust whatever columns the sheet
			// has.
			LoadCells();
			SetAllColumnWidths();

			// FlowDataColumnCount reports zero until this is set.
			dataLoaded = true;
			inLoading = false;
		}

		/// <summary>
		/// Refills every order column from the order Guid in its header Tag. LoadColumnNames gives
		/// every header from column 1 a Guid, Empty for removed orders, so the cast holds after a
		/// normal load.
		/// </summary>
		protected override void LoadCells()
		{
			if (DesignMode || this.DataObject == null || this.DataObject.Context == null)
				return;

			using (new PrmSuspendLayout(this))
			{
				for (int i=1; i<spreadReview.ActiveSheet.ColumnCount; i++)
				{
					System.Guid observationOrderUid = (System.Guid) spreadReview.ActiveSheet.ColumnHeader.Cells[0, i].Tag;

					LoadRows(i, observationOrderUid);
				}
			}
		}

		/// <summary>
		/// Sizes each order column to its widest text as measured by GetWidth, starting from the
		/// header. For example, a header of 70 and cells of 55 and 90 give a width of 90. Column 0
		/// keeps its width from MaxRowColumnWidth.
		/// </summary>
		private void SetAllColumnWidths()
		{
			using (new PrmSuspendLayout(this))
			{
				for (int i=1; i<spreadReview.ActiveSheet.ColumnCount; i++)
				{
					int longestText = GetWidth(spreadReview.ActiveSheet.ColumnHeader.Cells[0, i].Text);  // assume column header is the longest text

					for (int j=0; j<spreadReview.ActiveSheet.RowCount; j++)
					{
						int cellTextWidth = GetWidth(spreadReview.ActiveSheet.Cells[j, i].Text);
						if (cellTextWidth > longestText)
							longestText = cellTextWidth;
					}

					spreadReview.ActiveSheet.Columns[i].Width = longestText;
				}
			}
		}

		private void RemoveHyperLinkColumnSelect()
		{
			spreadReview.ActiveSheet.RemoveSelection(0, 1, spreadReview.ActiveSheet.RowCount, 1);
		}

		/// <summary>
		/// Starts from the measured width of "Name@@@" and grows to the widest item label plus one
		/// "@" of padding, truncated to whole pixels. For example, a base of 48.7 gives 48, and a
		/// label measuring 95.3 raises it to 95.
		/// </summary>
		private int MaxRowColumnWidth(IEntityObjectList<ViewObservationItem> items)
		{
			int width = 0;
			using (System.Drawing.Graphics graph = this.CreateGraphics())
			{
				width = (int)(graph.MeasureString("Name@@@", spreadReview.Font).Width);
				foreach (ViewObservationItem item in items)
				{
					string itemText = ObservationCustomItemLabelText(item);
					System.Drawing.SizeF size = graph.MeasureString(itemText + "@", spreadReview.Font);
					if (size.Width > width)
						width = (int)size.Width;
				}
			}
			return width;
		}

		/// <summary>
		/// Adds one header column per observation order after column 0 and chooses the order to
		/// select. Every order column gets the same width: the widest header plus padding, at least
		/// 30.
		/// </summary>
		private void LoadColumnNames()
		{
			int maxWidth = 30;
			using (System.Drawing.Graphics graph = this.CreateGraphics())
			{
				ObservationOrderFactory factory = new ObservationOrderFactory(DataObject.Context);
				IEntityObjectList<ObservationOrder> oos = factory.FindAllObjects();
				if (oos != null && oos.Count > 0)
				{
					// The patient for graphs and printing comes from the first order in the list.
					patientUid = oos[0].PatientUid;
				}

				// sort oos by date
				oos.Sort(new ObservationDateTimeComparer(true));

				spreadReview.ActiveSheet.ColumnHeader.Columns.Count = oos.Count + 1;
				// The first live order whose VisitUid matches _visitUid becomes the selected
				// order; if none matches, it stays Empty.
				_selectedObservationOrderUid = System.Guid.Empty;
				for (int i=0; i<oos.Count; i++)
				{
					ObservationOrder oo = oos[i];
					// Handlers are removed before they are added, so repeated loads never attach
					// them twice. Removing a handler that is not attached does nothing.
					oo.RowUpdateComplete -= new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(oo_RowUpdateComplete);
					oo.RowDelete -= new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(oo_RowDelete);
					if (!oo.IsDeleted && !oo.IsDetached)
					{
						if (_selectedObservationOrderUid == System.Guid.Empty && oo.VisitUid == _visitUid)
						{
							_selectedObservationOrderUid = oo.ObservationOrderUid;
						}

						DateTime dt = ObservationFormatter.GetDateTime(oo);
						string headerText = dt.ToShortDateString();
						// Orders tied to a visit also show the time; the others show only the
						// date.
						if (oo.VisitUid != System.Guid.Empty)
						{
							headerText = headerText + " " + dt.ToShortTimeString();
						}
						// Non-breaking spaces keep the date and time from being split at a space
						// in the header.
						spreadReview.ActiveSheet.ColumnHeader.Cells[0, i + 1].Text = headerText.Replace(' ', noBreakSpace);

						spreadReview.ActiveSheet.ColumnHeader.Cells[0, i + 1].Tag = oo.ObservationOrderUid;
						oo.RowUpdateComplete += new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(oo_RowUpdateComplete);
						oo.RowDelete += new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(oo_RowDelete);
						System.Drawing.SizeF size = graph.MeasureString(headerText + "@", spreadReview.Font);
						
						if (size.Width > maxWidth)
							maxWidth = (int)size.Width;
					}
					else
					{
						// A deleted or detached order still takes a column, but its Empty Tag
						// makes clicks ignore it and selection never match it.
						spreadReview.ActiveSheet.ColumnHeader.Cells[0, i + 1].Tag = System.Guid.Empty;
					}
				}
				for (int i = 1; i < spreadReview.ActiveSheet.ColumnHeader.Columns.Count; i++)
				{
					spreadReview.ActiveSheet.ColumnHeader.Columns[i].Width = maxWidth;
				}
			}

			// Selects the chosen column and tells listeners which order is selected.
			if (_selectedObservationOrderUid != System.Guid.Empty)
			{
				SelectObservation(_selectedObservationOrderUid);
				OnObservationOrderChanged(_selectedObservationOrderUid);
			}

		}

		/// <summary>
		/// Fills one order column by finding, for each row, the value with that row's item Guid and
		/// this order's Guid. The min/max index is keyed by item and comes from readOnlyContext
		/// when there is one. GetTextColor uses it to colour each value.
		/// </summary>
		private void LoadRows(int col, System.Guid observationOrderUid)
		{
			FarPoint.Win.Spread.CellType.TextCellType textCell = new FarPoint.Win.Spread.CellType.TextCellType();
			ObservationValueFactory factory = new ObservationValueFactory(DataObject.Context);

			ObjectIndex<VitalMinMax> vitalMin = null;
			if (readOnlyContext != null)
			{
				vitalMin = new ObjectIndex<VitalMinMax>(readOnlyContext, new string[] { "ObservationItemUid" });
			}
			else
			{
				vitalMin = new ObjectIndex<VitalMinMax>(DataObject.Context, new string[] { "ObservationItemUid" });
			}

			for (int i = 0; i < spreadReview.ActiveSheet.RowCount; i++)
			{
				// for "fix" for removing ObservationEventHandler after data changed event
				if (spreadReview.ActiveSheet.Cells[i, col].Tag is ObservationValue)
				{
					ObservationValue changedData = spreadReview.ActiveSheet.Cells[i, col].Tag as ObservationValue;
					changedData.RowUpdateComplete -= new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(ov_RowUpdateComplete);
				}
				// "end fix"
				System.Guid observationItemUid = (System.Guid) spreadReview.ActiveSheet.Cells[i, 0].Tag;

				ObservationValue observation = factory.FindFirst("ObservationItemUid = {0} AND ObservationOrderUid = {1}", observationItemUid, observationOrderUid);
				if (observation != null && !observation.IsDeleted && !observation.IsDetached)
				{
					spreadReview.ActiveSheet.Cells[i, col].CellType = textCell;
					spreadReview.ActiveSheet.Cells[i, col].Locked = true;
					spreadReview.ActiveSheet.Cells[i, col].Tag = observation;
					// Values of an order marked deleted are shown struck out.
					if (observation.ObservationOrder.IsDelete)
					{
						spreadReview.ActiveSheet.Cells[i, col].Font = strikeoutFont;
					}

					// query a growth percent from local property ...
					CreateGrowthChartPercent(observation.ObservationOrder);
					
					spreadReview.ActiveSheet.Cells[i, col].ForeColor = GetTextColor(vitalMin, observation);

                    // Formats the value with the current metric mode and unit option; the growth
                    // chart percent is passed along with the _withPercent flag.
                    spreadReview.ActiveSheet.Cells[i, col].Text = ObservationFormatter.AppendGrowthChartPercent(observation, ObservationFormatter.FormatValue(observation, _metricEntryMode, _reviewUnitOption), _withPercent, growthChartPercent);
					// "fix" for removing ObservationEventHandler after data changed event
					observation.RowUpdateComplete += new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(ov_RowUpdateComplete);
					// "end fix"
				}
				else
				{
					// A Tag of null marks a cell with no value, so later reloads skip it and
					// nothing is unsubscribed from it.
					spreadReview.ActiveSheet.Cells[i, col].Tag = null;
					spreadReview.ActiveSheet.Cells[i, col].Text = "";
					spreadReview.ActiveSheet.Cells[i, col].Locked = true;
				}
			}
		}

		/// <summary>
		/// Rebuilds the header text and cells of the one column whose Guid matches the order, using
		/// the same header format as LoadColumnNames. Column widths are recomputed even when the
		/// order is null or has no column.
		/// </summary>
		private void LoadAColumn(ObservationOrder observationOrder)
		{
			if (observationOrder != null)
			{
				using (new PrmSuspendLayout(this))
				{
					for (int i=1; i<spreadReview.ActiveSheet.ColumnCount; i++)
					{
						System.Guid observationOrderUid = (System.Guid) spreadReview.ActiveSheet.ColumnHeader.Cells[0, i].Tag;
						if (observationOrderUid == observationOrder.ObservationOrderUid)
						{
							DateTime dt = ObservationFormatter.GetDateTime(observationOrder);
							string headerText = dt.ToShortDateString();
							if (observationOrder.VisitUid != System.Guid.Empty)
							{
								headerText = headerText + " " + dt.ToShortTimeString();
							}
							spreadReview.ActiveSheet.ColumnHeader.Cells[0, i].Text = headerText.Replace(' ', noBreakSpace);
							LoadRows(i, observationOrderUid);
							break;
						}
					}
				}
			}
			SetAllColumnWidths();
		}

		/// <summary>
		/// Finds the column of the value's order and rewrites the matching cell. On the way,
		/// earlier rows whose values became deleted or detached are blanked and unsubscribed. With
		/// rows 0 to 3 and the match at row 2, only rows 0 and 1 are checked, because the scan
		/// stops at the match.
		/// </summary>
		private void ReloadCell(ObservationValue observationValue)
		{
			if (observationValue != null && !observationValue.IsDeleted && !observationValue.IsDetached)
			{
				ObjectIndex<VitalMinMax> vitalMin = null;
				if (readOnlyContext != null)
				{
					vitalMin = new ObjectIndex<VitalMinMax>(readOnlyContext, new string[] { "ObservationItemUid" });
				}
				else
				{
					vitalMin = new ObjectIndex<VitalMinMax>(DataObject.Context, new string[] { "ObservationItemUid" });
				}

				using (new PrmSuspendLayout(this))
				{
					for (int i=1; i<spreadReview.ActiveSheet.ColumnCount; i++)
					{
						System.Guid observationOrderUid = (System.Guid) spreadReview.ActiveSheet.ColumnHeader.Cells[0, i].Tag;
						if (observationOrderUid == observationValue.ObservationOrderUid)
						{
							for (int j=0; j<spreadReview.ActiveSheet.RowCount; j++)
							{
								if (spreadReview.ActiveSheet.Cells[j, i].Tag != null)
								{
									ObservationValue obsValue = spreadReview.ActiveSheet.Cells[j, i].Tag as ObservationValue;
									if (obsValue.IsDetached || obsValue.IsDeleted)
									{
										spreadReview.ActiveSheet.Cells[j, i].Text = "";
										obsValue.RowUpdateComplete -= new System.EventHandler<Neo.Framework.EntityObjectEventArgs>(ov_RowUpdateComplete);
									}
									else if (obsValue.ObservationValueUid == observationValue.ObservationValueUid)
									{
										if (obsValue.ObservationOrder.IsDelete)
										{
											spreadReview.ActiveSheet.Cells[j, i].Font = strikeoutFont;
										}

										// query a growth percent from local property ...
										CreateGrowthChartPercent(obsValue.ObservationOrder);
										
										spreadReview.ActiveSheet.Cells[j, i].ForeColor = GetTextColor(vitalMin, obsValue);

                                        spreadReview.ActiveSheet.Cells[j, i].Text = ObservationFormatter.AppendGrowthChartPercent(obsValue, ObservationFormatter.FormatValue(obsValue, _metricEntryMode, _reviewUnitOption), _withPercent, growthChartPercent);
										break;
									}
								}
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the graph for the clicked row's item, using that row's column 0 Tag, and shows it
		/// in the current metric mode.
		/// </summary>
		private void spreadReview_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			if (patientUid == System.Guid.Empty)
				return;

            System.Guid observationItemUid = (System.Guid)spreadReview.ActiveSheet.Cells[e.Row, 0].Tag;
            if (graphObservation == null)
            {
                graphObservation = new GraphObservation();
            }
            this.graphObservation.ShowObservationGraphForm(patientUid, observationItemUid, GraphDisplayModeType.GraphObservation, this.MetricEntryMode);
		}

		#region ObservationEventHandler
		private void oo_RowDelete(object sender, EntityObjectEventArgs e)
		{
			// BeginInvoke queues Reload on the control's thread, so it runs after the delete event
			// returns.
			BeginInvoke(new System.Windows.Forms.MethodInvoker(this.Reload));
		}

		/// <summary>
		/// The cell's text can change length, so column widths are recomputed after the cell is
		/// redrawn.
		/// </summary>
		private void ov_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			ObservationValue observationValue = e.EntityObject as ObservationValue;
			ReloadCell(observationValue);
			SetAllColumnWidths();
		}

		/// <summary>
		/// An update to the selected order rebuilds only its column; any other order reloads the
		/// whole grid.
		/// </summary>
		private void oo_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			ObservationOrder observationOrder = e.EntityObject as ObservationOrder;

			if (observationOrder.ObservationOrderUid == _selectedObservationOrderUid)
			{
				LoadAColumn(observationOrder);
			}
			else
			{
				LoadSpread();
			}
		}
		#endregion


		/// <summary>
		/// Moves the active cell to column 0 of the clicked row and, if the header has a non-empty
		/// order Guid, selects that whole column and reports the order. For a removed order's
		/// column, the previously active column is selected again.
		/// </summary>
		private void spreadReview_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			using (new PrmSuspendLayout(spreadReview))
			{
				spreadReview.ActiveSheet.SetActiveCell(e.Row, 0);
				if (spreadReview.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag is System.Guid)
				{
					System.Guid observationOrderUid = (System.Guid)spreadReview.ActiveSheet.ColumnHeader.Cells[0, e.Column].Tag;
					if (observationOrderUid != System.Guid.Empty)
					{
						int column = e.Column;
						if (column == 0)
						{
							column = activeColumnIndex;
						}
						activeColumnIndex = column;
						spreadReview.ActiveSheet.AddSelection(0, column, spreadReview.ActiveSheet.RowCount, 1);
						_selectedObservationOrderUid = observationOrderUid;
						OnObservationOrderChanged(observationOrderUid);
					}
					else
					{
						if (activeColumnIndex != 0)
						{
							spreadReview.ActiveSheet.AddSelection(0, activeColumnIndex, spreadReview.ActiveSheet.RowCount, 1);
						}
					}
				}

			}
		}

		/// <summary>
		/// Selects the column whose header Guid matches. When the Guid is Empty or has no column,
		/// the control reloads instead.
		/// </summary>
		public void SelectObservation(System.Guid observationOrderUid)
		{
			if (inSelecting)
				return;

			inSelecting = true;
			bool found = false;
			if (observationOrderUid != System.Guid.Empty)
			{
				using (new PrmSuspendLayout(this))
				{
					ObservationOrderFactory factory = new ObservationOrderFactory(this.DataObject.Context);
					for (int i=1; i<spreadReview.ActiveSheet.ColumnCount; i++)
					{
						System.Guid testUid = (System.Guid) spreadReview.ActiveSheet.ColumnHeader.Cells[0, i].Tag;
						if (observationOrderUid == testUid)
						{
							activeColumnIndex = i;
							spreadReview.ActiveSheet.AddSelection(0, i, spreadReview.ActiveSheet.RowCount, 1);
							_selectedObservationOrderUid = observationOrderUid;
							found = true;
							break;
						}
					}
				}
			}
			if (!found)
			{
				this.Reload();
			}
			inSelecting = false;
		}

		public int FlowDataColumnCount
		{
			get 
            {
                // For example, with 4 sheet columns after loading this returns 3.
                if (dataLoaded && spreadReview.ActiveSheet.ColumnCount>1) // column 0 holds the observation items and is not counted
				    return spreadReview.ActiveSheet.ColumnCount-1; 
                
                return 0;
            }
		}


		public void Print(bool preview)
		{
			// Nothing prints until an order has set the patient; "Flow" is passed to the base
			// Print along with the preview flag.
			if (patientUid == System.Guid.Empty)
				return;

			Print(patientUid, "Flow", preview);
		}

        protected override void Dispose(bool disposing)
        {
            // The graph form is disposed whether or not disposing is true, before the designer
            // components and the base class.
            if (this.graphObservation != null && !this.graphObservation.IsDisposed)
            {
                this.graphObservation.Dispose();
            }
            if (disposing && (components != null))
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
			((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadReview)).BeginInit();
			this.SuspendLayout();
			// 
			// spreadReview_Sheet1
			// 
			this.spreadReview_Sheet1.Reset();
			this.spreadReview_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.spreadReview_Sheet1.ColumnCount = 1;
			this.spreadReview_Sheet1.RowCount = 1;
			this.spreadReview_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
			// Formulas and custom names must be loaded with R1C1 reference style
			this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// spreadReview
			// 
			this.spreadReview.Size = new System.Drawing.Size(698, 330);
			this.spreadReview.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadReview_CellClick);
			this.spreadReview.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spreadReview_ButtonClicked);
			// 
			// ControlObservationFlow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ControlObservationFlow";
			this.Size = new System.Drawing.Size(698, 330);
			((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadReview)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
