/*
 * Shows lab observations in a grid with one row per linked procedure, and lets the user order each
 * procedure as SO or SP. InitParams or Init stores the visit note and builds the four columns, and
 * AddLabs then fills rows from ListObservation objects. Clicking a procedure cell raises
 * OrderScheduledLabSO or OrderScheduledLabSP with that procedure's Guid, chosen by the row's
 * option cell. RefreshData and ResetLabAsOrdered keep the Last Ordered column in step with the
 * visit's unperformed observation orders, and both read visitNote, so Init must run first.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;
using Crownwood.DotNetMagic.Docking;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Core;
using Neo.Framework;


using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Summary description for ControlScheduledLabs.
	/// </summary>
	public class ControlScheduledLabs : PrmUserControl, IFNCSliderReadOnly
	{
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmSpread prmSpread1;
		private FarPoint.Win.Spread.SheetView prmSpread1_Sheet1;
		/// <summary>
		/// Set by Init and InitParams; RefreshData and ResetLabAsOrdered dereference it.
		/// </summary>
		IVisitNote visitNote = null;
		protected ObjectContextCache readOnlyContext;
		/// <summary>
		/// Shared option cell type for column 3; item index 0 is SO and 1 is SP, the values the
		/// click handler switches on.
		/// </summary>
		MultiOptionCellType opt = null;
		ButtonCellType buttonCell = null;
		/// <summary>
		/// Set true by AddLabs once any non-null observation has been added, and never set back to
		/// false here.
		/// </summary>
		bool bLabsPresent = false;

		public enum EventFiredByName
		{
			Unknown,
			ScheduledLab
		}
		private EventFiredByName _eventFiredBy = EventFiredByName.Unknown;

		public event EventHandler OrderScheduledLabSO;
		public event EventHandler OrderScheduledLabSP;
		
		public EventFiredByName EventFiredBy
		{
			get
			{
				return _eventFiredBy;
			}
		}

		public ControlScheduledLabs()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// AddLabs assigns the option cell type built here, so Init should run before rows are
		/// added.
		/// </summary>
		public void Init(IVisitNote vNote)
		{
			visitNote = vNote;
			InitSpread();
		}


		public bool ContainsLabs()
		{
			return bLabsPresent;
		}



		private void InitSpread()
		{
			prmSpread1.SuspendLayout();
            prmSpread1.ActiveSheet.ColumnCount = 4;
            prmSpread1.ActiveSheet.RowHeader.Visible = false;

			// Create MultiOption cell type
			opt = new MultiOptionCellType();
			opt.Items = new string []{"SO", "SP"};
			// Set the orientation
			opt.Orientation = FarPoint.Win.RadioOrientation.Horizontal;

			buttonCell = new ButtonCellType();
			buttonCell.Text = "ProcNote";

            prmSpread1.ActiveSheet.ColumnHeader.Cells[0, 0].Text = "Lab"; //lab picklist name
            prmSpread1.ActiveSheet.ColumnHeader.Cells[0, 1].Text = "Procedure"; //procedure
            prmSpread1.ActiveSheet.ColumnHeader.Cells[0, 2].Text = "Last Ordered"; // date ordered
            prmSpread1.ActiveSheet.ColumnHeader.Cells[0, 3].Text = "Services";

			// Set the column width
            prmSpread1.ActiveSheet.ColumnHeader.Columns[0].Width = 150;
            prmSpread1.ActiveSheet.ColumnHeader.Columns[1].Width = 200;
            prmSpread1.ActiveSheet.ColumnHeader.Columns[2].Width = 85;
            prmSpread1.ActiveSheet.ColumnHeader.Columns[3].Width = 150;
            prmSpread1.ActiveSheet.ColumnHeader.Columns[2,3].Resizable = false;

			prmSpread1.ResumeLayout();
		}


		/// <summary>
		/// For each row tagged with a procedure Guid, writes the order date of the first
		/// unperformed matching ObservationOrder on the current visit into column 2; rows without a
		/// match keep their old value until ResetLabAsOrdered clears it.
		/// </summary>
		public void RefreshData()
		{
			// ObservationOrderVisit where IsPerformed = false
			// VisitProcedure
			// Spread Procedure column is linked with VisitProcedure.ObservationOrder

			foreach (Row row in prmSpread1_Sheet1.Rows)
			{
				if (prmSpread1_Sheet1.Cells[row.Index, 1].Tag != null)
				{
					Guid procUid = (Guid) prmSpread1_Sheet1.Cells[row.Index, 1].Tag;
					if (!Guid.Empty.Equals(procUid))
					{
						ObservationOrder obsOrder = visitNote.Visit.ObservationOrderVisit.FindFirst("VisitProcedure.IsPerformed = 0 and VisitProcedure.ProcedureUid={0}", procUid);
						if (obsOrder != null)
						{
							prmSpread1_Sheet1.Cells[row.Index, 2].Value = obsOrder.OrderDateTime.ToShortDateString();
						}
					}
				}
			}
			ResetLabAsOrdered();
		}

		/// <summary>
		/// Each observation gets one row per linked procedure, with its name only on the first; for
		/// example, an observation with procedures P1 and P2 fills row r (name, P1) and row r+1
		/// (P2), while one with no procedures gets a single name-only row. Null entries are
		/// skipped.
		/// </summary>
		public void AddLabs(ArrayList obsList)
		{		
			int rowIndex = 0;
			int nameCount = 0;
			
			// DateTime cell type
			DateTimeCellType dt = new DateTimeCellType();
			
			prmSpread1.SuspendLayout();

			foreach (object obj in obsList)
			{
				ListObservation obs = (ListObservation)obj;
				if (obs != null)
				{
                    prmSpread1.ActiveSheet.RowCount++;
                    rowIndex = prmSpread1.ActiveSheet.RowCount - 1;
                    prmSpread1.ActiveSheet.Cells[rowIndex, 0].Value = obs.Name;
                    prmSpread1.ActiveSheet.Cells[rowIndex, 0].Tag = obj;
                    nameCount = 1;

                    // Only the observation's first row gets these locks; continuation rows added
                    // below do not.
                    prmSpread1.ActiveSheet.Cells[rowIndex, 1].Locked = true;
                    prmSpread1.ActiveSheet.Cells[rowIndex, 2].Locked = true;

					foreach(RelObservationProcedure obsProc in obs.RelObservationProcedureObservation)
					{
						PrmHyperLinkCellType cell = new PrmHyperLinkCellType();
						cell.Text = obsProc.Procedure.IDDescription;
						
                        prmSpread1.ActiveSheet.Cells[rowIndex, 1].CellType = cell;

                        prmSpread1.ActiveSheet.Cells[rowIndex, 1].Tag = obsProc.Procedure.ProcedureUid;
                        prmSpread1.ActiveSheet.Cells[rowIndex, 2].CellType = dt;

                        prmSpread1.ActiveSheet.Cells[rowIndex, 3].CellType = opt;
                        prmSpread1.ActiveSheet.Cells[rowIndex, 3].ColumnSpan = 3;
                        // Option 0, so every new row defaults to SO.
                        prmSpread1.ActiveSheet.Cells[rowIndex, 3].Value = 0;

						// Takes the visit date of the first unperformed visit procedure for this
						// procedure, from whichever visit it belongs to.
						foreach (VisitProcedure visitProc in obsProc.Procedure.VisitProcedureProcedure)
						{
							if (!visitProc.IsPerformed &&
								visitProc != null)
							{
								prmSpread1.ActiveSheet.Cells[rowIndex,2].Value = visitProc.Visit.VisitDate;

								break;
							}
						}
						
						// make sure that we don't add an additional row at the end of the spread
						// for no reason.
						if (nameCount < obs.RelObservationProcedureObservation.Count)
						{							
                            prmSpread1.ActiveSheet.RowCount++;
                            rowIndex = prmSpread1.ActiveSheet.RowCount - 1;
						}
						
						nameCount++;
					}

				}// end if

			}// end for each

			// nameCount is at least 1 after any non-null observation, so this is true exactly when
			// one was added.
			if (nameCount > 0)
			{
				bLabsPresent = true;
			}

			prmSpread1.ResumeLayout();
		}

		/// <summary>
		/// An SP request is dropped when column 2 already shows a date, that is, when an
		/// unperformed order is known; SO requests are always raised.
		/// </summary>
		private void AddVisitProcedure(int rowIdx, bool isPerformed)
		{
			if(isPerformed == true && prmSpread1.ActiveSheet.Cells[rowIdx,2].Text!= "")
			{
				return;
			}

			// The click handler only calls this for rows whose column 3 has a value, which AddLabs
			// sets alongside this Guid tag, so the unboxing has a tag to read.
			Guid procUid = (Guid) prmSpread1.ActiveSheet.Cells[rowIdx,1].Tag;
            OrderScheduledLabEventArgs args = new OrderScheduledLabEventArgs(procUid);

			if(isPerformed == true)
			{
				OnOrderScheduledLabSP(args);
			}
			else
			{
				OnOrderScheduledLabSO(args);
			}
		}

		/// <summary>
		/// Clears the date in column 2 for any row whose procedure has no unperformed
		/// ObservationOrder on the current visit, so a date AddLabs took from another visit is
		/// removed unless this visit has a matching order.
		/// </summary>
		public void ResetLabAsOrdered()
		{
			foreach(Row row in prmSpread1_Sheet1.Rows)
			{
				if( prmSpread1_Sheet1.Cells[row.Index, 2].Text!= "")
				{
					bool bDone = false;
					// Column 2 only gets a value on rows that also carry the procedure Guid tag.
					Guid procUid = (Guid)prmSpread1_Sheet1.Cells[row.Index,1].Tag;
					IEntityObjectList<ObservationOrder> obsList = visitNote.Visit.ObservationOrderVisit.Find("VisitProcedure.IsPerformed = 0 and VisitProcedure.ProcedureUid={0}", procUid);

					foreach (ObservationOrder order in obsList)
					{
						// Re-checks each returned order in memory against the same conditions as
						// the query.
						if( order.VisitProcedure != null &&
							!order.VisitProcedure.IsPerformed &&
							order.VisitProcedure.ProcedureUid == procUid)
						{
							bDone = true;
							break;
						}
						
					}// end foreach

					if (!bDone)
					{
						prmSpread1_Sheet1.Cells[row.Index,2].Value = null;
					}
				}// end if

			}
		}



		#region Event Handling


		#region On Handlers
		/// <summary>
		/// Raises only when there are subscribers, substituting EventArgs.Empty for null;
		/// AddVisitProcedure passes OrderScheduledLabEventArgs.
		/// </summary>
		public virtual void OnOrderScheduledLabSO(EventArgs e)
		{
			if(OrderScheduledLabSO != null)
			{
				if(e == null)
					e = EventArgs.Empty;
				OrderScheduledLabSO(this, e);
			}
		}

		public virtual void OnOrderScheduledLabSP(EventArgs e)
		{
			if(OrderScheduledLabSP != null)
			{
				if(e == null)
					e = EventArgs.Empty;
				OrderScheduledLabSP(this, e);
			}
		}
		#endregion

		#endregion


		#region Event Handlers
		/// <summary>
		/// Only procedure-column clicks act; the row's option value picks SO (0) or SP (1), and any
		/// other value does nothing.
		/// </summary>
		private void prmSpread1_CellClick(object sender, CellClickEventArgs e)
		{
			if (e.Column == 1)
			{
                if(prmSpread1.ActiveSheet.Cells[e.Row,3].Value!=null)
                {
					switch (Convert.ToInt16(prmSpread1.ActiveSheet.Cells[e.Row,3].Value))
					{
                        case 0: AddVisitProcedure(e.Row, false);
							break;
						
						case 1: AddVisitProcedure(e.Row, true);
							break;
					}
				}
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            this.prmSpread1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSpread1
            // 
            this.prmSpread1.About = "3.0.2005.2005";
            this.prmSpread1.AccessibleDescription = "prmSpread1";
            this.prmSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.Location = new System.Drawing.Point(0, 0);
            this.prmSpread1.Name = "prmSpread1";
            this.prmSpread1.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpread1_Sheet1});
            this.prmSpread1.Size = new System.Drawing.Size(532, 194);
            this.prmSpread1.TabIndex = 0;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.prmSpread1.TextTipAppearance = tipAppearance1;
            this.prmSpread1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpread1_CellClick);
            // 
            // prmSpread1_Sheet1
            // 
            this.prmSpread1_Sheet1.Reset();
            this.prmSpread1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.prmSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.prmSpread1_Sheet1.ColumnCount = 0;
            this.prmSpread1_Sheet1.RowCount = 0;
            this.prmSpread1_Sheet1.RowHeader.Visible = false;
            this.prmSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.prmSpread1.SetActiveViewport(0, 1, 1);
            // 
            // ControlScheduledLabs
            // 
            this.Controls.Add(this.prmSpread1);
            this.Name = "ControlScheduledLabs";
            this.Size = new System.Drawing.Size(532, 194);
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		#region IFNC Members

	
		public int ImageIndex
		{
			get { return 61; }
		}

		public State State
		{
			get { return State.DockRight; }
		}
		#endregion

		#region IFNCSliderReadOnly Members

        /// <summary>
        /// Stores the note and context, then Init assigns visitNote again and builds the grid
        /// columns.
        /// </summary>
        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml)
		{
			this.visitNote = visitNote;
			this.readOnlyContext = readOnlyContext;

			this.Init(visitNote);
		}

		public void LoadData()
		{
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			// Drops the reference to the context passed into InitParams before base disposal.
			this.readOnlyContext = null;

			base.Dispose( disposing );
		}


		#region IControl Members

		/// <summary>
		/// Explicit IControl.Name forwards both accessors to the control's own Name.
		/// </summary>
		string IControl.Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
			}
		}

		#endregion
	}

}
