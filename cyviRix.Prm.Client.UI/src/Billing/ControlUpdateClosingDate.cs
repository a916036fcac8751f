/*
 * Lists the closing summary for each financial center in a spreadsheet, lets the user choose a
 * through date and some centers, and runs the close for them. Each load or refresh clears the
 * shared object context, creates a new summary Uid and fetches the summary rows under it. Clicking
 * a count cell fetches the linked item ids under that same Uid and opens the matching filter
 * window. Update checks the date and the selection, runs the close in a separate context, and then
 * either shows the deposits that block the close as XML or refreshes the list.
 */
using System.Xml;
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Audit;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Framework.Types;
using cyviRix.FrameworkBO;

namespace cyviRix.Prm.Client.UI.Billing
{
	public partial class ControlUpdateClosingDate : PrmDOUserControl
	{
		/// <summary>
		/// Owned by this control and holds the summary rows shown in the spread; cleared on each
		/// refresh and disposed in Dispose.
		/// </summary>
		private ObjectContext _objectContext = null;

		/// <summary>
		/// Stays Empty until the first refresh (from OnLoad); after that each refresh sets a new
		/// value, and getObjectLinks passes the latest one.
		/// </summary>
		private Guid _financialCenterClosingSummaryUid = Guid.Empty;

		//key is the Uid of the Financial Center, value is the Name of the Financial Center
		private Dictionary<Guid, string> _financialCentersSelected = new Dictionary<Guid, string>();
		public ControlUpdateClosingDate()
		{
			InitializeComponent();

			// The designer sets ColumnDefinitionName to null, so this must run after
			// InitializeComponent or the spread would have no column layout.
			_financialCenterSpread.ColumnDefinitionName = "AR_ViewFinancialCenterClosingSummary";

			_objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

			this._findThroughDate.SelectionChanged += new EventHandler(_findThroughDate_SelectionChanged);
		}

		/// <summary>
		/// If the "monthendclose" access check fails, this returns without opening anything;
		/// otherwise it starts the editor with this control type.
		/// </summary>
		public static void ShowUpdateClosingDate(PrmForm owner)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "monthendclose"))
			{
				return;
			}

			PrmForm.StartThreadedFormEdit("Update Closing Date", typeof(ControlUpdateClosingDate));
		}

		private void _findThroughDate_SelectionChanged(object sender, EventArgs e)
		{
			enableControls(true);
		}

		/// <summary>
		/// Update needs both the enabled flag and a date value: with enabled true but no date
		/// chosen, only the date box and its label become enabled.
		/// </summary>
		private void enableControls(bool enabled)
		{
			_btnUpdateFinancialCenter.Enabled = enabled && _findThroughDate.DateTimeValueNull.HasValue;
			_findThroughDate.Enabled = enabled;
			_lblThroughDate.Enabled = enabled;
		}

		/// <summary>
		/// Keeps the Uids of the selected rows before clearing, then passes them to the fetch
		/// together with the new summary Uid; controls are disabled while the fetch runs and
		/// re-enabled after it.
		/// </summary>
		private void refreshList()
		{
			using (new FormSpinningProgress(ParentForm, true))
			{
				enableControls(false);

				// Removing the handler before adding it again at the end keeps repeated refreshes
				// from subscribing it twice; on the first call the removal does nothing.
				_financialCenterSpread.HyperlinkClicked -= new EditorNotifyEventHandler(_financialCenterSpread_HyperlinkClicked);

				Dictionary<Guid, string> financialCentersSelected = new Dictionary<Guid, string>();
				if (_financialCenterSpread != null && _financialCenterSpread.SelectedEntityObjectList() != null)
				{
					foreach (AR_ViewFinancialCenterClosingSummary financialCenterObject in _financialCenterSpread.SelectedEntityObjectList())
					{
						// Only the keys carry the selection; values stay null. Dictionary.Add
						// throws if the same Uid appears twice.
						financialCentersSelected.Add(financialCenterObject.FinancialCenterUid, null);
					}
				}

				// Discards earlier rows, so the spread shows only this fetch.
				_objectContext.Clear();

				_financialCenterClosingSummaryUid = Guid.NewGuid();
				IEntityObjectList<AR_ViewFinancialCenterClosingSummary> summaryList;
				FinancialCenterClosingHelper.FetchFinancialCenterDetailsClosingSummaryList(_objectContext, _financialCenterClosingSummaryUid, financialCentersSelected, out summaryList);

				_financialCenterSpread.EntityList = summaryList;

				_financialCenterSpread.HyperlinkClicked += new EditorNotifyEventHandler(_financialCenterSpread_HyperlinkClicked);

				enableControls(true);
			}
		}

		private void _financialCenterSpread_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
		{
			handleHyperlinkClick(_financialCenterSpread, e.Row, e.Column);
		}

		/// <summary>
		/// The list is filled here rather than in the constructor, because the spinner in
		/// refreshList uses ParentForm.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			refreshList();
		}

		private void enforceSecurityDisableCheckboxes()
		{
		}

		/// <summary>
		/// Maps the clicked column's property name to a link type and a blocking-only flag; for
		/// example, BlockingPaymentCount opens deposits, limited to blocking ones. Columns with no
		/// property name, or with any other name, do nothing.
		/// </summary>
		private void handleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
		{
			var propertyName = spread.GetColumnPropertyName(column);

			// Spread column property name isn't set properly?
			if (propertyName == null)
			{
				return;
			}

			// Get the data object for this row
			IEntityObject dataObject = spread.GetDataObjectForRow(row);

			switch (propertyName)
			{
				case "AllBatchCount":
					showTrackItem(this, dataObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Batch, false);
					break;

				case "BlockingBatchCount":
					showTrackItem(this, dataObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Batch, true);
					break;

				case "AllPaymentCount":
					showTrackItem(this, dataObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Deposit, false);
					break;

				case "BlockingPaymentCount":
					showTrackItem(this, dataObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Deposit, true);
					break;
				case "SuperbillCount":
					showTrackItem(this, dataObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Superbill, false);
					break;
				case "PayerCreditCount":
					showTrackItem(this, dataObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.PayerCredits, false);
					break;
			}
		}

		/// <summary>
		/// Returns the key under which the id list is placed in the hashtable handed to the filter
		/// window; a type not listed gives an empty string.
		/// </summary>
		private string getContextListName(FinancialCenterClosingHelper.AdditionalDetailObjectLinkType objectLinkType)
		{
			string contextName = String.Empty;

			switch (objectLinkType)
			{
				case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Batch:
					contextName = "BatchList";
					break;
				case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Deposit:
					contextName = "DepositList";
					break;
				case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Superbill:
					contextName = "SuperbillList";
					break;
				case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.PayerCredits:
					contextName = "AR_PayerCreditList";
					break;
			}

			return contextName;
		}

		/// <summary>
		/// Drops any NameValuePair rows already in the context so that links from an earlier click
		/// are not mixed into this result, then fetches under the current summary Uid.
		/// </summary>
		private IEntityObjectList<NameValuePair> getObjectLinks(ObjectContext objectContext, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType objectLinkType, bool objectLinkBlockingOnly, Guid financialCenterUid)
		{
			objectContext.RemoveTable(typeof(NameValuePair).Name, false);
			IEntityObjectList<NameValuePair> objectLinkList;
			FinancialCenterClosingHelper.FetchFinancialCenterDetailsObjectLinksList(objectContext, _financialCenterClosingSummaryUid, objectLinkType, objectLinkBlockingOnly, financialCenterUid, out objectLinkList);

			return objectLinkList;
		}

		/// <summary>
		/// Acts only on summary rows. Each link's Name is parsed as a Guid, which throws if it is
		/// not in Guid format, and repeated ids are skipped.
		/// </summary>
		private void showTrackItem(PrmUserControl userControl, IEntityObject entityObject, FinancialCenterClosingHelper.AdditionalDetailObjectLinkType objectLinkType, bool blockingOnly)
		{
			using (PrmCursor cursor = new PrmCursor(this))
			{
				if (!(entityObject is Prm.BusinessObject.AR_ViewFinancialCenterClosingSummary))
				{
					return;
				}

				Prm.BusinessObject.AR_ViewFinancialCenterClosingSummary summaryObject = (Prm.BusinessObject.AR_ViewFinancialCenterClosingSummary)entityObject;

				string contextName = getContextListName(objectLinkType);
				Guid financialCenterUid = summaryObject.FinancialCenterUid;

				var objectLinkList = getObjectLinks(summaryObject.Context, objectLinkType, blockingOnly, financialCenterUid);

				List<Guid> contextOfListToShow = new List<Guid>();
				foreach (NameValuePair objectLink in objectLinkList)
				{
					Guid guidList = new Guid(objectLink.Name);

					if (!contextOfListToShow.Contains(guidList))
					{
						contextOfListToShow.Add(guidList);
					}

					// The count is checked after the add, so collection stops at 501 distinct ids.
					if (contextOfListToShow.Count > 500)
					{
						break;
					}
				}

				// With no links at all, a message is shown and no window opens.
				if (contextOfListToShow.Count <= 0)
				{
					MessageBox.Show("No items in list", "No items found", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// The filter window receives the id list under the key from getContextListName,
				// for example "DepositList" for deposits.
				Hashtable table = new Hashtable();
				table.Add(contextName, contextOfListToShow);

				switch (objectLinkType)
				{
					case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Batch:
						ControlARBatchFilter.ShowFinancialCenterBatches(userControl.ParentForm, table);
						break;
					case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Deposit:
						ControlDepositFilter.TrackDeposit(userControl.ParentForm, table);
						break;
					case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.Superbill:
						PrmGeneralControls.Filters.ControlSuperbillFilter.ShowFinancialCenterSuperbills(userControl.ParentForm, table);
						break;
					case FinancialCenterClosingHelper.AdditionalDetailObjectLinkType.PayerCredits:
						ControlPayerCreditFilter.TrackPayerCredit(userControl.ParentForm, table);
						break;
				}

			}
		}

		/// <summary>
		/// Opens a modal audit search for workflow events with this close process name; it is
		/// reached by Ctrl+clicking Refresh.
		/// </summary>
		private void launchAudit()
		{
			// Bring up the audit control so you can watch it work
			using (FormSearch form = new FormSearch(typeof(ControlAuditFilter).FullName, "Test This"))
			{
				ControlAuditFilter.AuditFilterControlContext context =
					new ControlAuditFilter.AuditFilterControlContext(SystemGuid.AuditEventTypeWorkflow, "Process Batch Or Financial Center Close");

				form.ControlContext = context;
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Checks for a valid date and at least one selected row, then builds a map from Uid to
		/// name for the selected centers and runs the close with audit attributes for the current
		/// user and machine.
		/// </summary>
		private void _btnUpdateFinancialCenter_Click(object sender, EventArgs e)
		{
			if (_findThroughDate.DateTimeValue == PrmDateTime.InvalidPrmDateTime)
			{
				MessageBox.Show("A valid Through Date must be selected.", "Invalid Through Date");

				return;
			}

			NeoDate throughDate = new NeoDate(_findThroughDate.DateTimeValue);

			System.Collections.IList selectedFinancialCenters = _financialCenterSpread.SelectedEntityObjectList();
			if (selectedFinancialCenters.Count == 0)
			{
				MessageBox.Show("One or more Financial Centers must be selected.", "No Financial Centers Selected");

				return;
			}

			//key is the Uid of the Financial Center, value is the Name of the Financial Center
			Dictionary<Guid, string> selectedFinancialCenterCloseList = new Dictionary<Guid, string>();

			//build list of Financial Centers to update
			foreach (AR_ViewFinancialCenterClosingSummary selectedFinancialCenter in selectedFinancialCenters)
			{
				selectedFinancialCenterCloseList.Add(selectedFinancialCenter.FinancialCenterUid, selectedFinancialCenter.FinancialCenterName);
			}

			WorkflowAuditAttributes workflowAuditAttributes = new WorkflowAuditAttributes();
			workflowAuditAttributes.SuspendAudit = false;
			workflowAuditAttributes.UserPersonUid = PrmApplication.RuntimeContext.CurrentUserGuid;
			workflowAuditAttributes.Workstation = Environment.MachineName;

			bool importBlocked = false;
			string xmlDeposits = string.Empty;
			// The close runs in a separate context, disposed at the end of this block, apart from
			// _objectContext, which holds the spread's rows.
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsWithCashToApplyList;
				// A true result means the close was blocked; the deposits that still have a
				// balance come back in the out list.
				importBlocked = FinancialCenterClosingHelper.ProcessFinancialCenterCloseAndReturnClosingBlockedResult(objectContext, throughDate, selectedFinancialCenterCloseList, out depositsWithCashToApplyList, workflowAuditAttributes);
				xmlDeposits = convertDepositsWithBalanceListToXml(depositsWithCashToApplyList);
			}
			string xmlSuperbills = string.Empty;

			// When blocked, the deposit XML is shown with an empty superbill XML, and the method
			// returns without refreshing, so the list and selection stay as they were.
			if (importBlocked)
			{
				MainMenu.DisplayCompleteBatchError(this, xmlSuperbills, xmlDeposits);
				return;
			}

			//clear the financial centers selected
			_financialCentersSelected.Clear();

			// On success the current user's default batch is evaluated again, if a user is set,
			// before the list is reloaded.
			if (PrmApplication.ApplicationContext.CurrentUser != null)
			{
				PrmApplication.ApplicationContext.CurrentUser.ReevaluateDefaultBatch();
			}

			refreshList();
		}

		/// <summary>
		/// Exports the list through InterfaceExport under the entity type's name and returns the
		/// whole document as an XML string.
		/// </summary>
		public static string convertDepositsWithBalanceListToXml(IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsWithBalanceList)
		{
			InterfaceExport export = new InterfaceExport();
			XmlDocument xmlHandleCashDocument = export.Export(typeof(AR_ViewFinancialCenterClosingSummary_DepositsWithBalance).Name, depositsWithBalanceList);
			return xmlHandleCashDocument.OuterXml;
		}

		private void _btnRefreshFinancialCenterSpread_Click(object sender, EventArgs e)
		{
			// The test is for equality, so only Ctrl alone opens the audit; Ctrl+Shift falls
			// through to a normal refresh.
			if (ModifierKeys == Keys.Control)
			{
				launchAudit();
				return;
			}

			// The enabled states saved here are restored in the finally block and override what
			// refreshList set: if Update was disabled before, it stays disabled afterwards even
			// when a date is present.
			bool previousUpdateFinancialCenterEnabled = _btnUpdateFinancialCenter.Enabled;
			bool previousThroughDateEnabled = _findThroughDate.Enabled;
			try
			{
				_btnUpdateFinancialCenter.Enabled = false;
				_findThroughDate.Enabled = false;
				_btnRefreshFinancialCenterSpread.Enabled = false;

				refreshList();
			}
			finally
			{
				_btnRefreshFinancialCenterSpread.Enabled = true;
				_findThroughDate.Enabled = previousThroughDateEnabled;
				_btnUpdateFinancialCenter.Enabled = previousUpdateFinancialCenterEnabled;
			}
		}
	}
}
