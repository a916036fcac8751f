/*
 * Shows a read-only dose grid for a list of vaccine item controls. LoadData runs the base load and
 * then LoadSpread, which empties the sheet, applies the VaccineAdminRecord column definition and
 * hands off to PopulateSpread. That method adds one locked row per routine dose of each active
 * vaccine and merges the name cell across those rows. Problems appear in the warning strip docked
 * above the sheet.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
	public class ControlVaccineCardPreviewer : PrmDOUserControl
	{
		private IList _vaccineCtrlList;
		private SelectedItemsCollection _showColumnsList;
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet prmSpreadSingleSheet1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning prmControlWarning1;


		public ControlVaccineCardPreviewer()
		{
			InitializeComponent();
		}

		public override void LoadData()
		{
			base.LoadData();
			LoadSpread();
		}

		/// <summary>
		/// The getter creates an empty list on first read, so after any read the field is no longer
		/// null and LoadSpread skips its no-vaccines warning.
		/// </summary>
		public IList VaccineCtrlList
		{
			get
			{
				if (_vaccineCtrlList == null)
				{
					_vaccineCtrlList = new System.Collections.Generic.List<Control>();
				}
				return _vaccineCtrlList;
			}
			set
			{
				_vaccineCtrlList = value;
			}
		}

		public SelectedItemsCollection ShowColumnsList
		{
			set
			{
				_showColumnsList = value;
			}
		}

		/// <summary>
		/// Opens its own object context, looks up each selected item's ListMisc by its Guid key,
		/// and returns true on the first whose Name equals colName; an empty collection gives
		/// false.
		/// </summary>
		private bool CanDisplay(string colName, SelectedItemsCollection coll)
		{
			using (Neo.Core.ObjectContext obCtx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				ListMiscFactory listMiscFactory = new ListMiscFactory(obCtx);

				foreach (SelectedItem item in coll)
				{
					ListMisc lmi = listMiscFactory.FindObject((System.Guid)item.GuidKey);
					if (lmi != null && lmi.Name == colName)
					{
						return true;
					}
				}
			}
			return false;
		}

		private void LoadSpread()
		{
			using (new PrmCursor(this.prmSpreadSingleSheet1))
			{
				this.prmSpreadSingleSheet1.RowCount = 0;
				using (new PrmSuspendLayout(this.prmSpreadSingleSheet1))
				{
					this.prmSpreadSingleSheet1.ColumnDefinitionName = "VaccineAdminRecord";
					this.prmSpreadSingleSheet1.Spread.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
					this.prmSpreadSingleSheet1.EditModePermanent = false;
					// Returning here leaves zero rows and skips the ResumeLayout, Modified reset
					// and focus below.
					if (_vaccineCtrlList == null)
					{
						SetWarning(true, "Vaccines", "No active vaccines to display!");
						return;
					}
					PopulateSpread();
				}
				this.prmSpreadSingleSheet1.ResumeLayout();
				this.prmSpreadSingleSheet1.Modified = false;
				this.prmSpreadSingleSheet1.Focus();
			}
		}

		private void SetWarning(bool bClear, string title, string warnMsg)
		{
			if (bClear)
			{
				this.prmControlWarning1.WarningList.Clear();
			}
			if (title != string.Empty && warnMsg != string.Empty)
			{
				this.prmControlWarning1.WarningList.AddWarning(title, warnMsg);
			}
		}

		private void PopulateSpread()
		{
			int startRow = 0;
			if (_vaccineCtrlList != null)
			{
				foreach (Object obj in _vaccineCtrlList)
				{
					// Every entry must be a ControlVaccineAdminItem, because the cast throws
					// otherwise.
					ControlVaccineAdminItem ctrl = (ControlVaccineAdminItem)obj;
					if (!ctrl.GetInactive)
					{
						if (this.prmSpreadSingleSheet1.RowCount > 0)
						{
							startRow = this.prmSpreadSingleSheet1.RowCount;
						}
						if (ctrl.GetVaccine().RoutineDoses > 0)
						{
							// Rows are appended after earlier vaccines: with 3 doses then 2, the
							// first fills rows 0 to 2 and the second starts at 3 and fills 3 to 4.
							this.prmSpreadSingleSheet1.RowCount += ctrl.GetVaccine().RoutineDoses;
							for (int i = startRow; i < this.prmSpreadSingleSheet1.RowCount; ++i)
							{
								this.prmSpreadSingleSheet1.Cells[i, 0].Value = ctrl.GetVaccine().Name;
								this.prmSpreadSingleSheet1.Rows[i].Locked = true;
							}
							// The first row's name cell spans all of this vaccine's dose rows.
							this.prmSpreadSingleSheet1.Cells[startRow, 0].RowSpan = ctrl.GetVaccine().RoutineDoses;
						}
						else
						{
							// bClear is true, so each zero-dose vaccine wipes earlier warnings and
							// only the last one stays.
							SetWarning(true, "Dose Required", ctrl.GetVaccine().Name + " requires at least 1 dose!");
						}
					}
				}
			}
			else
			{
				SetWarning(true, "Vaccines", "No active vaccines to display!");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.prmSpreadSingleSheet1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmControlWarning1 = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheet1)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmSpreadSingleSheet1
            // 
            this.prmSpreadSingleSheet1.ColumnDefinitionName = null;
            this.prmSpreadSingleSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSpreadSingleSheet1.EditModePermanent = false;
            this.prmSpreadSingleSheet1.EnableDeleteItem = true;
            this.prmSpreadSingleSheet1.Location = new System.Drawing.Point(0, 49);
            this.prmSpreadSingleSheet1.Name = "prmSpreadSingleSheet1";
            this.prmSpreadSingleSheet1.RowCount = 10;
            this.prmSpreadSingleSheet1.Size = new System.Drawing.Size(654, 357);
            this.prmSpreadSingleSheet1.TabIndex = 1;
            this.prmSpreadSingleSheet1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmSpreadSingleSheet1);
            this.prmPanel1.Controls.Add(this.prmControlWarning1);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 0);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(654, 406);
            this.prmPanel1.TabIndex = 2;
            // 
            // prmControlWarning1
            // 
            this.prmControlWarning1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmControlWarning1.HideWarnings = false;
            this.prmControlWarning1.Location = new System.Drawing.Point(0, 0);
            this.prmControlWarning1.Name = "prmControlWarning1";
            this.prmControlWarning1.Size = new System.Drawing.Size(654, 49);
            this.prmControlWarning1.TabIndex = 3;
            this.prmControlWarning1.Visible = true;
            // 
            // ControlVaccineCardPreviewer
            // 
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlVaccineCardPreviewer";
            this.Size = new System.Drawing.Size(654, 406);
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheet1)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
