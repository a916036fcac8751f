/*
 * Discharges a patient from a hospital round. The round is found through a view keyed by the
 * request's ExternalPatientId. Its discharge date is set to today and saved, and then an update
 * notification is sent for the round.
 */
using System;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class DischargeExternalPatientMenuItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "discharge";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.DischargeExternalPatientDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (request.ActionMenuRequestData.ExternalPatientId == null)
            {
                return;
            }

            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ViewHospitalRoundFactory roundFactory = new ViewHospitalRoundFactory(objectContext);
                // ExternalPatientId is the lookup key for the view. If no row is found, the method
                // returns without a message.
                ViewHospitalRound roundView = roundFactory.FindObject(request.ActionMenuRequestData.ExternalPatientId.AsNonNullable());
                if (roundView == null)
                {
                    return;
                }

                // The editable HospitalRound is fetched from the view's own context by its uid, so
                // the save below goes through that same context.
                var round = (HospitalRound)roundView.Context.GetObjectFromTable("HospitalRound", roundView.HospitalRoundUid);
                // DateTime.Today is the local date with the time at midnight, so any time of day
                // is dropped.
                round.DischargeDate = DateTime.Today;
                round.Context.SaveChanges();

                // Sent only after SaveChanges returns, so listeners react to the stored date.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(HospitalRound), round.HospitalRoundUid);
            }
        }
    }
}
