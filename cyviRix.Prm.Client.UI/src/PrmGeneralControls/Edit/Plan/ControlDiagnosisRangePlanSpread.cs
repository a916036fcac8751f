/*
 * Edits the ordered rows that link diagnosis search definitions to plans for one
 * ListDiagnosisRangePlan, shown in a single-sheet spread with up and down buttons. The provider
 * field picks one of two modes that every method branches on. When the parent form's
 * ControlContext holds a Provider, the rows are that provider's active
 * RelProviderDiagnosisRangePlan objects, and rows cannot be created, deleted or marked inactive.
 * Otherwise the rows are the plan's RelDiagnosisRangePlan objects, edited through find-control
 * cells and the notes column. The host calls InitDOControl, then LoadData, then SaveData, which
 * renumbers DisplayOrder from the row positions and validates before saving.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Plan
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using FarPoint.Win.Spread;

	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.Client.UI.BaseControls.Spread;

	using Neo.Core;

	public class ControlDiagnosisRangePlanSpread : PrmDOUserControl
	{
		/// <summary>
		/// Set true only at the end of InitializeSpread; until then LoadSpread binds nothing.
		/// </summary>
		private bool spreadInitialized;
		/// <summary>
		/// Null selects plan-level editing of RelDiagnosisRangePlan rows; non-null selects provider
		/// mode with RelProviderDiagnosisRangePlan rows.
		/// </summary>
		private cyviRix.Prm.BusinessObject.Provider provider = null;

		/// <summary>
		/// Assigned by InitData only when the data object's entity is a ListDiagnosisRangePlan;
		/// CreateNewObject uses its Context and uid.
		/// </summary>
		private ListDiagnosisRangePlan drp = null;
		/// <summary>
		/// In provider mode this stays the empty list created in InitData.
		/// </summary>
		private IEntityObjectList<RelDiagnosisRangePlan> rdrpList = null;
		/// <summary>
		/// The provider's relations filtered to Inactive=0 and sorted by DisplayOrder; bound to the
		/// spread in provider mode.
		/// </summary>
		IEntityObjectList<RelProviderDiagnosisRangePlan> rpdrpList = null;

		private enum MoveDirection
		{
			UP,
			DOWN
		}

		/// <summary>
		/// Spread column indexes; column 0 has no name here, and MoveRow parks the active cell
		/// there while moving rows.
		/// </summary>
		private enum SprdCols
		{
			DXSRCHDEF_COL = 1,
			PLAN_COL = 2,
			NOTES_COL = 3,
			INACTIVE_COL = 4
		}

		List<RelProviderDiagnosisRangePlan> DeleteList;

		private System.ComponentModel.IContainer components;
		private PrmPanel prmPanel1;
		private PrmButton buttonDown;
		private PrmPanel prmPanelSpread;
		private PrmSpreadSingleSheetNeo spread;
		private PrmButton buttonUp;

		public ControlDiagnosisRangePlanSpread() : base()
		{
			this.InitializeComponent();

			DeleteList = new List<RelProviderDiagnosisRangePlan>();
		}

		/// <summary>
		/// InitData must run first, because InitializeSpread configures columns and editing from
		/// the provider it sets.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

			InitData(dataObject.EO);

			InitializeSpread();
		}

		/// <summary>
		/// Modified is cleared after loading so that filling the grid does not count as a user
		/// edit.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			LoadSpread();

			this.Modified = false;
		}

		/// <summary>
		/// DisplayOrder is rewritten from row positions before validation, so the saved order
		/// matches the visible order even after rows were moved or removed.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			ResetDisplayOrder();

			string errMessage = string.Empty;
			if (!ValidateData(out errMessage))
			{
				MessageBox.Show(errMessage, "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// Collects the distinct DiagnosisRangePlan objects referenced by the rows, skipping rows
		/// that have no bound entity, such as the blank entry row.
		/// </summary>
		private IEntityObjectList<ListDiagnosisRangePlan> GetDiagnosisRangePlans()
		{
			IEntityObjectList<ListDiagnosisRangePlan> plans = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisRangePlan>();

			foreach (Row row in spread.Rows)
			{
				if (provider != null)
				{
					RelProviderDiagnosisRangePlan rpdrp = spread.GetDataObjectForRow<RelProviderDiagnosisRangePlan>(row.Index);
					if (rpdrp != null)
					{
						if (!plans.Contains(rpdrp.DiagnosisRangePlan))
						{
							plans.Add(rpdrp.DiagnosisRangePlan);
						}
					}
				}
				else
				{
					RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(row.Index);
					if (rdrp != null)
					{
						if (!plans.Contains(rdrp.DiagnosisRangePlan))
						{
							plans.Add(rdrp.DiagnosisRangePlan);
						}
					}
				}
			}

			return plans;
		}

		/// <summary>
		/// Gives each bound row a DisplayOrder equal to its row index; rows A, B, C become 0, 1, 2
		/// whatever they held before. Unbound rows are skipped but still use up an index.
		/// </summary>
		private void ResetDisplayOrder()
		{
			foreach (Row row in spread.Rows)
			{
				if (provider != null)
				{
					RelProviderDiagnosisRangePlan rpdrp = spread.GetDataObjectForRow<RelProviderDiagnosisRangePlan>(row.Index);
					if (rpdrp != null)
					{
						rpdrp.DisplayOrder = (short)row.Index;
					}
				}
				else
				{
					RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(row.Index);
					if (rdrp != null)
					{
						rdrp.DisplayOrder = (short)row.Index;
					}
				}
			}
		}

		/// <summary>
		/// Loads the rows for the current mode; in provider mode it first calls
		/// SyncDiagnosisRangePlan with the plan's IsPlan relations and the plan uid, then reads the
		/// provider's active relations.
		/// </summary>
		private void InitData(IEntityObject eo)
		{
			if (eo is ListDiagnosisRangePlan)
			{
				drp = (ListDiagnosisRangePlan)eo;
				rdrpList = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisRangePlan>();
				// The key is checked for null before GetValue is read, so forms without a Provider
				// entry fall into plan mode.
				if (ParentDOForm.ControlContext["Provider"] != null)
				{
					provider = (cyviRix.Prm.BusinessObject.Provider)ParentDOForm.ControlContext.GetValue("Provider").Value;
				

					if (provider != null)
					{
						provider.SyncDiagnosisRangePlan(drp.RelDiagnosisRangePlanDiagnosisRangePlan.Find("DpnGroup.IsPlan=true"), drp.DiagnosisRangePlanUid);

						rpdrpList = provider.RelProviderDiagnosisRangePlanProvider.Find("Inactive=0");
						rpdrpList.Sort("DisplayOrder", SortDirection.Ascending);
					}
				}
				else
				{
					// The filter keeps only relations whose DpnGroup is flagged IsPlan.
					rdrpList = drp.RelDiagnosisRangePlanDiagnosisRangePlan.Find("DpnGroup.IsPlan=true");
				}
			}

			// Sorting by DisplayOrder makes the bound rows appear in their stored order.
			if (rdrpList.Count > 0)
			{
				rdrpList.Sort("DisplayOrder", SortDirection.Ascending);
			}
		}

		private void InitializeSpread()
		{
			this.spreadInitialized = false;

			using (new cyviRix.Prm.Client.UI.BaseControls.PrmSuspendLayout(this.spread))
			{
				if (provider == null)
				{
					this.spread.ColumnDefinitionName = "RelDiagnosisRangePlan";
				}
				else
				{
					this.spread.ColumnDefinitionName = "RelProviderDiagnosisRangePlan";
					// In provider mode the last column of that column definition is hidden.
					this.spread.Columns[this.spread.Columns.Count - 1].Visible = false;
				}
				
				this.spread.EditModePermanent = true;
				// Provider mode turns off create and delete and hides the Inactive column, so only
				// ordering can change there.
				this.spread.EnableDeleteItem = (provider == null);
				this.spread.EnableCreateNewItem = (provider == null);
				this.spread.Columns[(int)SprdCols.INACTIVE_COL].Visible = (provider == null);

				// The spread calls GetDefaultProperty to get values for entity properties; it
				// answers for the two find-control columns.
				this.spread.GetDataObjectValueMethod = this.GetDefaultProperty;


				
				// Find-control selection handlers are attached only in plan mode; they write the
				// picked uid into the active row's entity.
				if (provider == null)
				{
					((PrmColumnFindControl)this.spread.Columns[(int)SprdCols.DXSRCHDEF_COL].CellType).FindControl.SelectionChanged += this.FindControlDxSrchDef_SelectionChanged;
					((PrmColumnFindControl)this.spread.Columns[(int)SprdCols.PLAN_COL].CellType).FindControl.SelectionChanged += this.FindControlPlan_SelectionChanged;
					
					this.spread.Columns[(int)SprdCols.DXSRCHDEF_COL].Locked = false;
					this.spread.Columns[(int)SprdCols.PLAN_COL].Locked = false;
					this.spread.Columns[(int)SprdCols.NOTES_COL].Locked = false;

					((PrmColumnFindControl)this.spread.Columns[(int)SprdCols.PLAN_COL].CellType).FindControl.ControlContext.Add("IsPlan", true);
				}

				// Replaces the designer's 10 rows with one row before data is bound.
				this.spread.RowCount = 1;

				this.spreadInitialized = true;
			}
		}



		/// <summary>
		/// Binds the mode's list to the spread. In plan mode it also writes a
		/// PrmCellFindControlValue (name and uid) into the two find-control cells of each row.
		/// </summary>
		private void LoadSpread()
		{
			using (new PrmSuspendLayout(this.spread))
			{
				if (this.spreadInitialized)
				{
					// The row counter assumes the spread rows follow rdrpList order one to one, as
					// bound just above.
					int row = 0;
					if (provider != null)
					{
						spread.EntityList = rpdrpList;
					}
					else
					{
						spread.EntityList = rdrpList;
						foreach (RelDiagnosisRangePlan rel in rdrpList)
						{
							if (rel.DiagnosisRangePlanUid != Guid.Empty)
							{
								PrmCellFindControlValue dxSearchValue = new PrmCellFindControlValue(rel.DiagnosisSearchDefinition.Name, rel.DiagnosisSearchDefinitionUid, null);
								this.spread.Cells[row, (int)SprdCols.DXSRCHDEF_COL].Value = dxSearchValue;
							}

							if (rel.DpnGroupUid != Guid.Empty)
							{
								PrmCellFindControlValue planValue = new PrmCellFindControlValue(rel.DpnGroup.Name, rel.DpnGroupUid, null);
								this.spread.Cells[row, (int)SprdCols.PLAN_COL].Value = planValue;
							}

							row++;
						}
					}
				}
			}

			this.Modified = false;
		}

		/// <summary>
		/// Reads the active row, not the row of o: for DiagnosisSearchDefinitionUid or DpnGroupUid
		/// it returns that row's find-control cell value and sets handled. Any other name, or a
		/// cell without such a value, returns null with handled false.
		/// </summary>
		public object GetDefaultProperty(object o, string name, string datatype, ref bool handled)
		{
			handled = false;

			if (name == "DiagnosisSearchDefinitionUid")
			{
				if (spread.Cells[spread.ActiveRowIndex, (int)SprdCols.DXSRCHDEF_COL].Value != null
					&& spread.Cells[spread.ActiveRowIndex, (int)SprdCols.DXSRCHDEF_COL].Value is PrmCellFindControlValue)
				{
					PrmCellFindControlValue cellValue = (PrmCellFindControlValue)spread.Cells[spread.ActiveRowIndex, (int)SprdCols.DXSRCHDEF_COL].Value;

					if (cellValue != null)
					{
						handled = true;

						return cellValue;
					}
				}
			}

			if (name == "DpnGroupUid")
			{
				if (spread.Cells[spread.ActiveRowIndex, (int)SprdCols.PLAN_COL].Value != null
					&& spread.Cells[spread.ActiveRowIndex, (int)SprdCols.PLAN_COL].Value is PrmCellFindControlValue)
				{
					PrmCellFindControlValue cellValue = (PrmCellFindControlValue)spread.Cells[spread.ActiveRowIndex, (int)SprdCols.PLAN_COL].Value;

					if (cellValue != null)
					{
						handled = true;

						return cellValue;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Creates a new RelDiagnosisRangePlan entity for the current row of the spread
		/// and adds a row when the current row is the last one.
		/// </summary>
		private RelDiagnosisRangePlan CreateNewObject()
		{
			// Provider mode never creates rows, so callers get null there.
			if (provider == null)
			{
				using (new PrmSuspendLayout(this.spread))
				{
					IEntityObject eo = this.drp.Context.CreateObject(typeof(RelDiagnosisRangePlan), new object[] { Guid.NewGuid() });

					if (eo != null)
					{
						((RelDiagnosisRangePlan)eo).DiagnosisRangePlanUid = this.drp.DiagnosisRangePlanUid;
						((RelDiagnosisRangePlan)eo).DisplayOrder = (short)(spread.RowCount - 1);

						this.spread.SetEntityObjectForRow(this.spread.ActiveRowIndex, eo);
						this.spread.RefreshData(this.spread.Rows[this.spread.ActiveRowIndex]);

						// When the new entity fills the last row, one row is appended, so a blank
						// row stays available for entry.
						if (this.spread.RowCount - 1 == this.spread.ActiveRowIndex)
						{
							this.spread.RowCount++;
						}

						return (RelDiagnosisRangePlan)eo;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Returns true as soon as another row's column 1 cell holds a find value with the same
		/// SelectedGuid; empty cells and the row at rowIdx are ignored.
		/// </summary>
		private bool DxSearchDefDuplicatesFound(Guid selectedUid, int rowIdx)
		{
			bool rowFound = false;
			foreach (Row row in spread.Rows)
			{
				if (row.Index != rowIdx)
				{
					Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue value = (Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue)this.spread.Cells[row.Index, 1].Value;
					if (value != null)
					{
						if (value.SelectedGuid == selectedUid)
						{
							rowFound = true;
							break;
						}
					}
				}
			}

			return rowFound;
		}

		/// <summary>
		/// A row with exactly one of the two uids set yields an error message and stops the scan at
		/// that row. A row with neither set is queued for deletion.
		/// </summary>
		private bool ValidateData(out string errMessage)
		{
			bool saveValid = true;
			string msg = string.Empty;
			List<int> MissingColumnRows = new List<int>();

			foreach (Row row in spread.Rows)
			{
				RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(row.Index);
				if (rdrp != null)
				{
					if (rdrp.DiagnosisSearchDefinitionUid != Guid.Empty && rdrp.DpnGroupUid == Guid.Empty)
					{
						msg = "Missing value in Plan column";
					}
					else if (rdrp.DiagnosisSearchDefinitionUid == Guid.Empty && rdrp.DpnGroupUid != Guid.Empty)
					{
						msg = "Missing value in Diagnosis Search Definition column";
					}
					else if (rdrp.DiagnosisSearchDefinitionUid == Guid.Empty && rdrp.DpnGroupUid == Guid.Empty)
					{
						MissingColumnRows.Add(row.Index);
					}

					if (msg != string.Empty && msg.Length > 0)
					{
						saveValid = false;
						break;
					}
				}
			}

			// Queued rows are deleted even when an error was found. Removal runs from the highest
			// index down so earlier removals don't shift later ones; rows 2 and 5 are removed as
			// 5, then 2.
			foreach (int rowToDel in MissingColumnRows.OrderByDescending(i => i))
			{
				RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(rowToDel);
				if (rdrp != null)
				{
					rdrp.Delete();

					spread.Rows.Remove(rowToDel, 1);
				}
			}
		
			errMessage = msg;

			return saveValid;
		}

		/// <summary>
		/// Copies the chosen search definition uid into the active row's entity, creating the
		/// entity first if the row had none, then raises the modified notification.
		/// </summary>
		private void FindControlDxSrchDef_SelectionChanged(object sender, EventArgs args)
		{
			Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue cellValue = (Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue)this.spread.Cells[this.spread.ActiveRowIndex, (int)SprdCols.DXSRCHDEF_COL].Value;

			RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(spread.ActiveRowIndex);
			if (rdrp == null)
			{
				rdrp = CreateNewObject();
			}

			rdrp.DiagnosisSearchDefinitionUid = cellValue.SelectedGuid;

			this.Modified = true;
			OnModifiedChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Same flow as the search definition handler, for the plan column's DpnGroupUid.
		/// </summary>
		private void FindControlPlan_SelectionChanged(object sender, EventArgs args)
		{
			RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(spread.ActiveRowIndex);
			if (rdrp == null)
			{
				rdrp = CreateNewObject();
			}
			PrmCellFindControlValue cellValue = (Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue)this.spread.Cells[this.spread.ActiveRowIndex, (int)SprdCols.PLAN_COL].Value;
			rdrp.DpnGroupUid = cellValue.SelectedGuid;

			this.Modified = true;
			OnModifiedChanged(EventArgs.Empty);
		}

		/// <summary>
		/// The sheet row is removed only in plan mode with a bound list.
		/// </summary>
		private void spread_DataObjectDeleted(object sender, Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectEventArgs e)
		{
			if (this.spread.EntityList != null && provider == null)
			{
				this.spread.Spread.ActiveSheet.RemoveRows(e.Row, 1);

				this.Modified = true;
			}
		}

		/// <summary>
		/// Leaving the notes cell copies its text into Notes, but only for rows that already have
		/// an entity.
		/// </summary>
		private void spread_LeaveCell(object sender, LeaveCellEventArgs e)
		{
			using (new PrmSuspendLayout(this.spread))
			{
				if (provider == null)
				{
					if (spread.GetDataObjectForRow<RelDiagnosisRangePlan>(e.Row) != null)
					{
						if (e.Column == (int)SprdCols.NOTES_COL)
						{
							RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(e.Row);
							if (rdrp == null)
							{
								rdrp = CreateNewObject();
							}

							rdrp.Notes = this.spread.Cells[e.Row, e.Column].Text;

							this.Modified = true;
							OnModifiedChanged(EventArgs.Empty);
						}
					}
				}
			}
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			this.MoveRow(this.spread.ActiveRowIndex, MoveDirection.UP);
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			this.MoveRow(this.spread.ActiveRowIndex, MoveDirection.DOWN);
		}

		/// <summary>
		/// Swaps the active row with its neighbour and swaps their DisplayOrder values. Up needs an
		/// entity on the active row; Down needs one on the row below, so the blank entry row can't
		/// take part. Modified is set even when nothing moved.
		/// </summary>
		private void MoveRow(int ar, MoveDirection dir)
		{
			switch (dir)
			{
				case MoveDirection.UP:
					if (ar > 0)
					{
						if ((provider != null && (this.spread.GetDataObjectForRow(ar) as RelProviderDiagnosisRangePlan) != null)
							|| (spread.GetDataObjectForRow(ar) as RelDiagnosisRangePlan) != null)
						{
							int activeCol = this.spread.ActiveColumnIndex;

							// The active cell is moved off a find-control column during the move
							// and put back afterwards.
							if (activeCol == (int)SprdCols.DXSRCHDEF_COL || activeCol == (int)SprdCols.PLAN_COL)
							{
								this.spread.ActiveColumnIndex = 0;
							}

							if (provider == null)
							{
								RelDiagnosisRangePlan lower = (RelDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar - 1);
								RelDiagnosisRangePlan upper = (RelDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar);

								// With the row above at 1 and the active row at 2, moving up gives
								// 2 and 1. The guard stops the active row's value going below 0.
								lower.DisplayOrder += 1;

								if (upper.DisplayOrder > 0)
								{
									upper.DisplayOrder -= 1;
								}
							}
							else
							{
								RelProviderDiagnosisRangePlan lower = (RelProviderDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar - 1);
								RelProviderDiagnosisRangePlan upper = (RelProviderDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar);

								lower.DisplayOrder += 1;

								if (upper.DisplayOrder > 0)
								{
									upper.DisplayOrder -= 1;
								}
							}

							// The row above moves to the active position, which puts the active
							// row one place higher.
							this.spread.Sheet.MoveRow(ar - 1, ar, true);

							this.spread.ActiveRowIndex = ar - 1;
							this.spread.ActiveColumnIndex = activeCol;
						}
					}
					break;

				case MoveDirection.DOWN:
					// The last row can't move down.
					if (ar < this.spread.Spread.ActiveSheet.RowCount - 1)
					{
						if ((provider != null && (this.spread.GetDataObjectForRow(ar + 1) as RelProviderDiagnosisRangePlan) != null)
							|| (this.spread.GetDataObjectForRow(ar + 1) as RelDiagnosisRangePlan) != null)
						{
							int activeCol = this.spread.ActiveColumnIndex;

							if (activeCol == (int)SprdCols.DXSRCHDEF_COL || activeCol == (int)SprdCols.PLAN_COL)
							{
								this.spread.ActiveColumnIndex = 0;
							}

							if (provider != null)
							{
								RelProviderDiagnosisRangePlan upper = (RelProviderDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar + 1);
								RelProviderDiagnosisRangePlan lower = (RelProviderDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar);

								// With the active row at 1 and the row below at 2, moving down
								// gives 2 and 1; the row below is only decremented while above 0.
								if (upper.DisplayOrder > 0)
								{
									upper.DisplayOrder -= 1;
								}

								lower.DisplayOrder += 1;
							}
							else
							{
								RelDiagnosisRangePlan upper = (RelDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar + 1);
								RelDiagnosisRangePlan lower = (RelDiagnosisRangePlan)this.spread.GetDataObjectForRow(ar);

								if (upper.DisplayOrder > 0)
								{
									upper.DisplayOrder -= 1;
								}

								lower.DisplayOrder += 1;
							}
							this.spread.Sheet.MoveRow(ar, ar + 1, true);

							this.spread.ActiveRowIndex = ar + 1;
							this.spread.ActiveColumnIndex = activeCol;
						}
					}
					break;

				default:
					break;
			}

			this.Modified = true;
			OnModifiedChanged(EventArgs.Empty);
		}

		/// <summary>
		/// A click on the Inactive checkbox column copies the cell's bool into the row's entity in
		/// plan mode.
		/// </summary>
		private void spread_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			if (this.spread.Columns[e.Column].CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType
				&& e.Column == (int)SprdCols.INACTIVE_COL)
			{
				if (provider == null)
				{
					RelDiagnosisRangePlan rdrp = spread.GetDataObjectForRow<RelDiagnosisRangePlan>(e.Row);
					if (rdrp != null)
					{
						rdrp.Inactive = (bool)this.spread.Cells[e.Row, e.Column].Value;
						this.Modified = true;
					}
				}
			}
		}

		/// <summary>
		/// Clicking sets ActiveRowIndex, which the move buttons, the selection handlers and
		/// GetDefaultProperty all read.
		/// </summary>
		private void spread_CellClick(object sender, CellClickEventArgs e)
		{
			this.spread.ActiveRowIndex = e.Row;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the panel, the spread and the two buttons and wires their events. The spread's
		/// ColumnDefinitionName, EditModePermanent and RowCount values set here are replaced in
		/// InitializeSpread.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlDiagnosisRangePlanSpread));
			this.prmPanel1 = new PrmPanel(this.components);
			this.buttonDown = new PrmButton(this.components);
			this.prmPanelSpread = new PrmPanel(this.components);
			this.spread = new PrmSpreadSingleSheetNeo();
			this.buttonUp = new PrmButton(this.components);
			this.prmPanel1.SuspendLayout();
			this.prmPanelSpread.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
			this.SuspendLayout();
			// 
			// prmPanel1
			// 
			this.prmPanel1.Controls.Add(this.buttonDown);
			this.prmPanel1.Controls.Add(this.prmPanelSpread);
			this.prmPanel1.Controls.Add(this.buttonUp);
			this.prmPanel1.Dock = DockStyle.Fill;
			this.prmPanel1.Location = new Point(0, 0);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new Size(801, 420);
			this.prmPanel1.TabIndex = 21;
			// 
			// buttonDown
			// 
			this.buttonDown.Anchor = AnchorStyles.Right;
			this.buttonDown.FlatStyle = FlatStyle.Standard;
			this.buttonDown.Image = ((Image)(resources.GetObject("buttonDown.Image")));
			this.buttonDown.Location = new Point(757, 192);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new Size(24, 24);
			this.buttonDown.TabIndex = 18;
			this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
			// 
			// prmPanelSpread
			// 
			this.prmPanelSpread.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.prmPanelSpread.Controls.Add(this.spread);
			this.prmPanelSpread.Location = new Point(5, 8);
			this.prmPanelSpread.Name = "prmPanelSpread";
			this.prmPanelSpread.Size = new Size(744, 408);
			this.prmPanelSpread.TabIndex = 15;
			// 
			// spread
			// 
			this.spread.ColumnDefinitionName = "RelDiagnosisRangePlan";
			this.spread.Dock = DockStyle.Fill;
			this.spread.EditModePermanent = false;
			this.spread.EnableDeleteItem = true;
			this.spread.Location = new Point(0, 0);
			this.spread.Name = "spread";
			this.spread.RowCount = 10;
			this.spread.Size = new Size(744, 408);
			this.spread.TabIndex = 20;
			this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
			this.spread.DataObjectDeleted += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(this.spread_DataObjectDeleted);
			this.spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
			this.spread.CellClick += new CellClickEventHandler(this.spread_CellClick);
			this.spread.LeaveCell += new LeaveCellEventHandler(this.spread_LeaveCell);
			// 
			// buttonUp
			// 
			this.buttonUp.Anchor = AnchorStyles.Right;
			this.buttonUp.FlatStyle = FlatStyle.Standard;
			this.buttonUp.Image = ((Image)(resources.GetObject("buttonUp.Image")));
			this.buttonUp.Location = new Point(757, 156);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new Size(24, 24);
			this.buttonUp.TabIndex = 16;
			this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
			// 
			// ControlDiagnosisRangePlanSpread
			// 
			this.Controls.Add(this.prmPanel1);
			this.Name = "ControlDiagnosisRangePlanSpread";
			this.Size = new Size(801, 420);
			this.prmPanel1.ResumeLayout(false);
			this.prmPanelSpread.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
