/*
 * Shows the errors from an AR close-through-date update in a spreadsheet grid, with the caller's
 * message text in a label. LoadData binds the error list to the grid. It then collects the rows
 * whose errorType contains "Unapplied Payment", keyed by LedgerUid, and enables the mark button
 * only when at least one is found. The mark button joins those ledger ids into one string and
 * removes their rows from the list. It then runs the AR_MarkLedgerAsReconciled command and rebinds
 * the grid. Print opens a print dialog for the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Neo.Core;
using Neo.Database;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Billing
{
	public partial class ControlUpdateClosingDateResults : PrmDOUserControl, IFormCloseControl
	{
		#region private data members
		private IEntityObjectList<ViewUpdateARCloseThroughDateError> _updateARCloseThroughDateErrors;

		/// <summary>
		/// Maps LedgerUid to its unapplied-payment error row. Hashtable.Add throws
		/// ArgumentException if two such rows share a LedgerUid.
		/// </summary>
		private Hashtable _unappliedPaymentErrors = new Hashtable();

		private string message;
		#endregion private data members

		#region public constructors
		public ControlUpdateClosingDateResults()
		{
			_updateARCloseThroughDateErrors = ObjectContext.EntityMapFactory.CreateEntityList<ViewUpdateARCloseThroughDateError>();
			InitializeComponent();
		}

		public ControlUpdateClosingDateResults(IEntityObjectList<ViewUpdateARCloseThroughDateError> ViewUpdateARCloseThroughDateErrors,
			string messageText)
		{
			// A null list is replaced by an empty one, so LoadData and the loops below always have
			// a list to enumerate.
			_updateARCloseThroughDateErrors = (ViewUpdateARCloseThroughDateErrors != null) ?
				ViewUpdateARCloseThroughDateErrors : 
				ObjectContext.EntityMapFactory.CreateEntityList<ViewUpdateARCloseThroughDateError>();
			message = messageText;
			InitializeComponent();
		}
		#endregion public constructors

		#region PrmUserControl Overrides
		//-----------------------------------------------------------------------
		// LoadData
		//-----------------------------------------------------------------------
		public override void LoadData()
		{
			prmSpreadSingleSheetNeo1.EntityList = (IList)_updateARCloseThroughDateErrors;
			setMarkUnallocatedButton();
			_lblError.Text = message;
			base.LoadData();
		}

		private void setMarkUnallocatedButton()
		{
			// Cleared first because this runs both on load and after marking, so the table must
			// reflect only the current list.
			_unappliedPaymentErrors.Clear();
			foreach (ViewUpdateARCloseThroughDateError viewUpdateARCloseThroughDateError in _updateARCloseThroughDateErrors)
			{
				if (viewUpdateARCloseThroughDateError.errorType.Contains("Unapplied Payment"))
				{
					_unappliedPaymentErrors.Add(viewUpdateARCloseThroughDateError.LedgerUid, viewUpdateARCloseThroughDateError);
				}
			}
			// For example, three rows with one unapplied payment enable the button, and zero such
			// rows disable it.
			_btnMarkUnallocatedReconciled.Enabled = _unappliedPaymentErrors.Count > 0;
		}
		#endregion PrmUserControl Overrides

		#region PrmUserControl Events
		private void _btnPrint_Click(object sender, EventArgs e)
		{
			PrintResults();
		}

		private void PrintResults()
		{
			using (new PrmCursor(this))
			{
				string workspaceName = "Update Closing Date Results";
				FarPoint.Win.Spread.PrintInfo info = new FarPoint.Win.Spread.PrintInfo();

				info.ShowPrintDialog = true;
				info.BestFitCols = true;
				info.JobName = workspaceName;

				//Set the titles, again there are some string constants in the PrefInfo structure 
				info.Header = string.Format("/c/fb1{0}", workspaceName);
				//Add page numbers to the footer
				info.Footer = "/c/p of /pc";
				info.Margin.Top = 50; info.Margin.Bottom = 50; info.Margin.Left = 50; info.Margin.Right = 50;
				info.Margin.Header = 25; info.Margin.Footer = 25;
				info.UseSmartPrint = true;
				info.BestFitCols = true;

				//Set the printInfo for our spread
				prmSpreadSingleSheetNeo1.PrintInfo = info;

				//Print the sheet
				prmSpreadSingleSheetNeo1.Print();
			}
		}

		/// <summary>
		/// Always reports true.
		/// </summary>
		public bool AutoSizing
		{
			get
			{
				return true;
			}
		}

		private void _btnMarkUnallocatedReconciled_Click(object sender, EventArgs e)
		{
			if (_unappliedPaymentErrors.Count > 0)
			{
				// For ledgers A and B the loop builds "A,B". A comma is added only before the
				// second and later ids.
				string ledgerUids = string.Empty;
				foreach (DictionaryEntry dictionaryEntry in _unappliedPaymentErrors)
				{
					if (ledgerUids.Length > 0)
					{
						ledgerUids += ",";
					}
					// Rows are removed from the list while the loop enumerates the Hashtable, not
					// the list, so the removal does not disturb this loop.
					ledgerUids += ((Guid)dictionaryEntry.Key).ToString();
					((IEntityObjectList)_updateARCloseThroughDateErrors).Remove((ViewUpdateARCloseThroughDateError)dictionaryEntry.Value);
				}

				// All ids go to the database in a single command parameter. The rows were already
				// removed from the list, so if this call throws, they stay out of the list.
				using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					DbObjectContextCommand command = new DbObjectContextCommand("AR_MarkLedgerAsReconciled");
					command.AddParameter("@ledgerUids", ledgerUids);
					context.ExecuteNonQuery(new IDataStoreCommand[] { command });
				}

				_btnMarkUnallocatedReconciled.Enabled = false;
				MessageBox.Show("Unapplied payments have been marked as reconciled.", 
					"Unapplied Payments Marked As Reconciled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Rebinding refreshes the grid without the removed rows. The recount then finds
				// none and keeps the button disabled.
				prmSpreadSingleSheetNeo1.EntityList = (IList)_updateARCloseThroughDateErrors;
				setMarkUnallocatedButton();
			}
		}
		#endregion PrmUserControl Events
	}
}
