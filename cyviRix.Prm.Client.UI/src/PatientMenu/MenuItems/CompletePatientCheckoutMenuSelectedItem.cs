/*
 * Opens a checkout form for an appointment. Each form runs on its own STA thread with its own
 * dialog loop. A static registry, shared by all instances and guarded by locking the list itself,
 * holds one entry per open appointment. A second request for the same appointment brings the
 * existing window forward instead of opening another. The entry is registered before the thread
 * starts, the thread attaches the form to it, and the entry is removed when the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    /// <summary>
    /// Pairs an appointment with its open checkout window. CheckoutForm stays null until the worker
    /// thread has created the form.
    /// </summary>
    public class OpenCheckoutForm
    {
        public Guid AppointmentUid;
        public Form CheckoutForm;
    }
    public class CompletePatientCheckoutMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "completePatientCheckout";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.CompletePatientCheckoutDisplayOrder;

        private readonly Guid ReadyToDischargeId = Guid.Parse("C8F3CD36-FF13-4088-8181-81ED9B14DBD1");
        /// <summary>
        /// Every read and write of this list, and of entries' CheckoutForm, happens under lock on
        /// the list.
        /// </summary>
        public static List<OpenCheckoutForm> openCheckoutforms = new List<OpenCheckoutForm>();

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (request.ActionMenuRequestData.AppointmentId == null)
            {
                return;
            }

            var appointmentUid = request.ActionMenuRequestData.AppointmentId.Value;
            OpenCheckoutForm entry;

            // Find and Add run inside one lock, so two requests at the same time cannot both
            // register the same appointment.
            lock (openCheckoutforms)
            {
                var openForm = openCheckoutforms.Find(x => x.AppointmentUid == appointmentUid);
                if (openForm != null)
                {
                    // The form lives on its own STA thread, so it must be activated through BeginInvoke
                    // instead of directly.
                    var checkoutForm = openForm.CheckoutForm;
                    // If the form is not yet attached or has no window handle, the request is
                    // dropped without opening a second form.
                    if (checkoutForm != null && checkoutForm.IsHandleCreated)
                    {
                        // BeginInvoke only queues Activate on the form's thread and returns at
                        // once, so this caller does not wait for the other thread.
                        checkoutForm.BeginInvoke(new MethodInvoker(checkoutForm.Activate));
                    }
                    return;
                }
                entry = new OpenCheckoutForm() { AppointmentUid = appointmentUid };
                openCheckoutforms.Add(entry);
            }

            Thread thread = new Thread(() =>
            {
                using (FormCheckout form = new FormCheckout(appointmentUid))
                {
                    // The entry is listed before this thread starts; the form is attached to it here.
                    lock (openCheckoutforms) { entry.CheckoutForm = form; }

                    try
                    {
                        // ShowDialog runs the form's message loop on this thread until the form
                        // closes.
                        form.ShowDialog();
                    }
                    finally
                    {
                        // Removing the entry in finally frees the appointment's slot even when
                        // ShowDialog throws.
                        lock (openCheckoutforms)
                        {
                            openCheckoutforms.Remove(entry);
                        }
                    }
                }
            });

            // The apartment state must be set before Start. Windows Forms needs an STA thread for
            // its message loop.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }
}
