/*
 * Runs a checkout dialog for one appointment. OnLoad fetches the appointment and takes a visit
 * note lock on each of its visits. Once every lock is held, it shows the checkout page in the
 * embedded browser and enables OK. Saving marks the appointment discharged when that status
 * exists, reverts deposits that have no payment type, saves, then runs the macro on each deposit
 * whose receipt balance is still positive. Locks stay in visitLocks until Dispose releases them,
 * and closing with OK sends update notifications for the calendar and the appointment's account.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.WebBrowser;
using cyviRix.Framework.Locking;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.UI.Desktop
{
	public partial class FormCheckout : PrmDOForm
	{
        public Guid _appointmentUid;

        private Appointment _appointment;
        private AppointmentFactory _appointmentFactory;
        private PrmButton _buttonCheckout;
        /// <summary>
        /// Holds every lock taken in OnLoad, including those taken before a Cancel. They are
        /// released only in Dispose.
        /// </summary>
        protected List<ClientLock> visitLocks;

		public FormCheckout(Guid AppointmentUid)
		{
			InitializeComponent();

			this._appointmentUid = AppointmentUid;
            _appointmentFactory = new AppointmentFactory(ObjectContext);
            _webBrowser.ObjectContext = ObjectContext;
            visitLocks = new List<ClientLock>();
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                foreach (ClientLock c_lock in visitLocks)
                {
                    c_lock.Unlock();
                    c_lock.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose(disposing);
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // fetch appointment here
            IEntityObjectList<Appointment> objs = _appointmentFactory.FetchEntityList("LoadCheckout", new object[] { "@guid", _appointmentUid });
            _appointment = _appointmentFactory.FindObject(_appointmentUid);

            // set base patient
            PatientUid = _appointment.PatientUid;

            // One session guid is shared by the locks on all visits of this checkout.
            Guid session = System.Guid.NewGuid();
            foreach (Visit visit in _appointment.VisitAppointment)
            {
                ClientLock c_lock = null;
                ILockInfo currentLock = null;
                DialogResult dialogResult = DialogResult.Retry;
                // Retry repeats the lock attempt. Success adds the lock and breaks out. Cancel
                // closes the form and returns before the browser is navigated or OK is enabled.
                while (dialogResult == DialogResult.Retry)
                {
                    if(c_lock == null)
                    {
                        c_lock = ClientLockHelper.GetVisitNoteLock(PrmApplication.RuntimeContext, visit, PrmApplication.RuntimeContext.CurrentUserGuid, session, out currentLock, this);
                    }
                    if (c_lock != null)
                    {
                        visitLocks.Add(c_lock);
                        break;
                    }
                    // Reached only when no lock came back; the currentLock from that attempt
                    // supplies the holder, host and start time shown in the message.
                    string lockedBy = Lock.GetLockedByUserData(
                        ObjectContext,
                        currentLock.LockBy,
                        currentLock.HostName,
                        currentLock.LockDateStart);
                    string message = lockedBy + " currently has this visit note or an associated superbill locked.";
                    dialogResult = InvokeMessageBox(message + Environment.NewLine + Environment.NewLine + "Press Retry to try opening the visit note again or press Cancel to exit.",
                        "Visit Note or Superbill in Use", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
                    if(dialogResult == DialogResult.Cancel)
                    {
                        base.Close();
                        return;
                    }
                }
                // These properties are overwritten for each visit, so after the loop they hold
                // only the last visit's values.
                ObjectContext.ExtendedProperties["VerifyLock"] = currentLock;
                ObjectContext.ExtendedProperties["VerifyRowUnchanged"] = "Visit";
            }

            // For example, a 2:30 PM start in an en-US culture gives the short date followed by
            // "02:30 PM".
            SetCaption("Checkout", _appointment.Patient.Caption + " " + _appointment.StartDateTime.ToString("d") + " " + _appointment.StartDateTime.ToString("hh:mm tt")); 
            _webBrowser.NavigateToUrl("http://local/Desktop/Checkout.html?AppointmentUid=" + _appointmentUid.ToString(), null, true, null);
            _buttonCheckout.Enabled = true;
        }

		protected override void SaveData()
		{
            ListAppointmentStatus appointmentStatus = null;
            appointmentStatus = new ListAppointmentStatusFactory(ObjectContext).FindObject(SystemGuid.DischargedAppointmentStatusUid);
            // If the discharged status is not found, the appointment keeps its current status.
            if (appointmentStatus != null)
            {
                _appointment.AppointmentStatus = appointmentStatus;
            }
            // delete cloned deposit with out payment type
            DepositFactory depositFactory = new DepositFactory(ObjectContext);
            IEntityObjectList<Deposit> depositsToDelete = depositFactory.Find("AppointmentUid={0}", _appointment.AppointmentUid);
            foreach (Deposit deposit in depositsToDelete)
            {
                if (deposit.PaymentType == null)
                {
                    // Deposits without a payment type have their pending changes rejected, so
                    // base.SaveData does not save those changes.
                    deposit.RejectChanges();
                }
            }
			base.SaveData();

            // massage deposits
            foreach (Deposit deposit in depositsToDelete)
            {
                // Each deposit in the list, including the reverted ones, is read back from the
                // aggregate view after the save.
                AR_ViewDepositAggregate aggregate = (AR_ViewDepositAggregate)ObjectContext.ReloadObjectFromTable(
                    "AR_ViewDepositAggregate",
                    deposit.DepositUid);
                if(aggregate != null)
                {
                    // don't massage if unallocated = 0
                    if (aggregate.ReceiptBalance > 0)
                    {
                        // For example, a ReceiptBalance of 25 runs the macro and saves at once,
                        // separately for each deposit, while a balance of 0 or less skips it.
                        deposit.ExecuteMacro();
                        ObjectContext.SaveChanges();
                    }
                }
            }

		}

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Notifications go out only when the form closes with OK. The calendar update carries
            // the calendar uid and start time, and the appointment update carries the account uid.
            if (DialogResult == DialogResult.OK)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), _appointment.CalendarUid, _appointment.StartDateTime);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), _appointment.AccountUid);
            }

        }

        #region Event Handlers

		private void _buttonCheckout_Click(object sender, EventArgs e)
		{
			// DialogResult is set before Close so OnClosing sees OK and sends the update
			// notifications.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void _buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		#endregion

	}
}
