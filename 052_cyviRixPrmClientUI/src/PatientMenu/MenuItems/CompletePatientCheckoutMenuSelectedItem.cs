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
    /// Links an open checkout form to its appointment so that a second request brings that form
    /// forward.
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
        /// Static and shared across threads; every access locks on the list itself.
        /// </summary>
        public static List<OpenCheckoutForm> openCheckoutforms = new List<OpenCheckoutForm>();

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (request.ActionMenuRequestData.AppointmentId == null)
            {
                return;
            }

            var appointmentUid = request.ActionMenuRequestData.AppointmentId.Value;

            lock (openCheckoutforms)
            {
                var openForm = openCheckoutforms.Find(x => x.AppointmentUid == appointmentUid);
                if (openForm != null)
                {
                    // The form lives on its own STA thread, so it must be activated through Invoke
                    // instead of directly.
                    openForm.CheckoutForm.Invoke(new MethodInvoker(openForm.CheckoutForm.Activate));
                    return;
                }
            }

            Thread thread = new Thread(() =>
            {
                using (FormCheckout form = new FormCheckout(appointmentUid))
                {
                    // Registration happens on the new thread, so two quick requests may each open
                    // a form before either is listed.
                    lock (openCheckoutforms) { openCheckoutforms.Add(new OpenCheckoutForm() { AppointmentUid = appointmentUid, CheckoutForm = form }); }

                    try
                    {
                        // ShowDialog runs this thread's message loop until the form closes; the
                        // finally removes the entry even on an exception.
                        form.ShowDialog();
                    }
                    finally
                    {
                        lock (openCheckoutforms)
                        {
                            var openForm = openCheckoutforms.Find(x => x.AppointmentUid == appointmentUid);
                            openCheckoutforms.Remove(openForm);
                        }
                    }
                }
            });

            // Windows Forms needs an STA thread for the form and for its message loop.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }
}
