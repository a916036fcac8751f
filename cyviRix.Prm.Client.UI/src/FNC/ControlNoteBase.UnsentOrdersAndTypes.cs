/*
 * Sends a visit's unsent procedure orders and handles the Tools menu of the note. SendUnsentOrders
 * runs its checks in a fixed order: missing diagnosis, missing bill code, creating the performed
 * order action, and authorization. Each failed check returns false, and the first two also show a
 * message over the parent form. It then creates orders and messages for qualifying procedures.
 * Only if at least one order was created does it queue the accession stored procedure on the
 * visit's context and save the note. The Tools handler picks its action by the clicked item's
 * text, and one of those actions also saves the note.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;


using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UI.Kdb;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralForms;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC;

using Leadtools.Dicom;

using Neo;
using Neo.Core;
using Neo.Database;
using Neo.Framework;


using Prm.Client.UtilityLibrary;

using ApplicationServer.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
	/// <summary>
	/// Summary description for ControlNoteBase.
	/// </summary>
	public partial class ControlNoteBase : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IControlEditAsync, IFNCParent
	{
		#region Orders
		private async Task<bool> SendUnsentOrders(IEntityObjectList<VisitProcedure> vpList)
		{
			bool ordersCreated = false;
			string text = string.Empty;
			string text2 = string.Empty;

			// The flag method fills text and text2 by ref; the two are joined to form the message
			// body.
			if (this.IsDxRequiredBeforeOrdersCanBeSent() && this.FlagProceduresWithoutDiagnosisBeforeLabsCanBeSent(ref text, ref text2, this.IsDxRequiredBeforeOrdersCanBeSent()))
			{
				if (this.ParentForm != null)
				{
					this.ParentForm.Visible = true;
				}
				MessageBox.Show(this.ParentForm, text + Environment.NewLine + text2, "Required Procedure Diagnosis Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			// With no VisitNote the bill-code check is skipped, although the next step still reads
			// VisitNote.Visit.
			if (this.VisitNote != null && VisitProcedure.OrderInfo_FlagProceduresWithoutBillCode(this.VisitNote.Visit, ref text, ref text2))
			{
				if (this.ParentForm != null)
				{
					this.ParentForm.Visible = true;
				}
				MessageBox.Show(this.ParentForm, text + Environment.NewLine + text2, "Required Laboratory Billing Code Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			DpnOrderAction dpnOrderAction = new DpnOrderAction();
			// The order action is created before vpList is checked, so a null list still gets the
			// action and then returns false.
			if (!dpnOrderAction.CreateOrderAction(this.VisitNote.Visit, RelDpnGroupOrderActionBase.OrderActionTimes.PERFORMED))
			{
				return false;
			}

			if (vpList == null)
			{
				return ordersCreated;
			}

			// Authorization is asked once, using the visit of the first procedure in the list.
			if (!VisitProcedureUtil.AddInOrderAuthorization(this.ParentForm, vpList[0].Visit))
			{
				return false;
			}

			foreach (VisitProcedure visitProcedure in vpList)
			{
				lock (visitProcedure.OrderInfo)
				{
					if (visitProcedure.OrderInfo_HasUnsentOrders)
					{
						ListLaboratoryOrder listLaboratoryOrder = visitProcedure.OrderInfo_LaboratoryOrder;
						// A procedure is sent when it has no lab order, or when AutoSendOrderNull
						// has a value and AutoSendOrder is true; a lab order whose
						// AutoSendOrderNull is empty is skipped.
						if (listLaboratoryOrder == null || (listLaboratoryOrder.AutoSendOrderNull.HasValue && listLaboratoryOrder.AutoSendOrder))
						{
							visitProcedure.CreateOrder(null);
							VisitProcedureUtil.CreateOrderMessages(visitProcedure, false);
							if (!ordersCreated)
							{
								ordersCreated = true;
							}
						}
					}
				}
			}

			// When nothing was created, neither the accession command nor the save happens.
			if (!ordersCreated)
			{
				return ordersCreated;
			}

			// The command is added to the context's DataStoreCommands before SaveNote, so it is
			// queued ahead of that save.
			DataStoreCommand dataStoreCommand = new DataStoreCommand("hl7GenerateAccessions");
			dataStoreCommand.CommandType = CommandType.StoredProcedure;
			dataStoreCommand.AddParameter("@VisitUid", this.visitNote.Visit.VisitUid);
			this.visitNote.Visit.Context.DataStoreCommands.Add(dataStoreCommand);

			await this.SaveNote(false);

			// The loop breaks after its first pass, so UpdateCompleted is called on at most one
			// procedure, and on none when the visit has no procedures.
			foreach (VisitProcedure visitProcedure in this.visitNote.Visit.VisitProcedureVisit)
			{
				visitProcedure.UpdateCompleted(null);
				break;
			}

			return ordersCreated;
		}
		#endregion

		#region Menu Event Handlers
		private async void menuItemTools_Click(object sender, EventArgs e)
		{
			VoiceCapture.ForceStop();
			using (new PrmCursor(this))
			{
				PrmToolStripMenuItem prmToolStripMenuItem = (PrmToolStripMenuItem)sender;
				// Matching is on the displayed text, including the ampersand markers, so renaming
				// a menu item silently drops its action.
				switch (prmToolStripMenuItem.Text)
				{
					case "&Option":
						break;
					case "Dx: Most Frequently Used":
						VoiceCapture.ForceStop();
						this.ModifyDxMostFrequentlyUsed();
						break;
					case "Document Linking":
						using (FormScanDoc formScanDoc = new FormScanDoc())
						{
							formScanDoc.ShowDialog();
						}
						break;
					case "Patient Care Console...":
						MainMenu.PatientCareConsole(this.ParentForm, this.visitNote.PatientUid);
						break;
					case "Get Global &Period":
						// Task.WaitAll makes this handler wait synchronously for the global period
						// dialog task.
						Task.WaitAll(ControlGlobalPeriodFilter.ShowGlobalPeriod(this.ParentForm, this.visitNote.ObjectContext, this.visitNote.PatientUid, (DateTime)this.visitNote.Visit.VisitDate, true));
						break;
					case "Patient Tracking Events...":
						MainMenu.ReviewPatientTrackingEvent(this.ParentForm, this.visitNote.PatientUid);
						break;
					case "Generate Document...":
						VoiceCapture.ForceStop();
						// The note is saved and awaited before the document is generated.
						await this.SaveNote(false);
						MainMenu.GenerateDocument(this.ParentForm, this.visitNote.PatientUid, this.visitNote.Visit.VisitUid);
						break;
					default:
						break;
				}
			}
		}
		#endregion

		#region Enums
		private enum BusyLocation
		{
			None,
			VisitProcedureUtil_AddProcedure,
			ControlSP_AddProcedure,
			ControlSO_AddProcedure,
			ControlCpp,
			Task_IsBusy
		}
		#endregion

		#region Private Structures
		private struct ControlNoteBaseParameters
		{
			public Guid AppointmentUid;
			public Guid VisitUid;
			public Guid PatientUid;
		}
		#endregion

		#region Ranked Capture Events Private Structures
		private delegate bool FocusInvoker();
		#endregion

		#region FormTitle Structures
		private struct FormTitleVital
		{
			public Guid ObservationOrderUid;
			public Guid ObservationValueUid;
			public Guid ObservationItemUid;

			public decimal Value1;
			public decimal Value2;

			public bool HasValue;
		}
		#endregion

		#region Delegates
		public delegate string InputDateFieldDelegate();

		protected delegate void OnTaskAddRemoveDelegate(bool add);
		#endregion
	}
}
