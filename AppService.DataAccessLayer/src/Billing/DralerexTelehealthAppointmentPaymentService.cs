using AppService.Core.Services.DocumentGeneration;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Billing
{
    /// <summary>
    /// What the patient pays for a telehealth appointment: the copay of the primary insurance of the appointment's
    /// account (for the appointment's care type), and the balance of the account's responsible party.
    /// </summary>
    public class DralerexTelehealthAppointmentPaymentService : IDralerexTelehealthAppointmentPaymentService
    {
        public decimal? GetPatientCopay(Appointment appointment)
        {
            return appointment.PrimaryInsuranceCopay;
        }

        /// <summary>The responsible party's balance on all accounts; 0 without an account or a responsible party.</summary>
        public decimal GetPatientBalance(Appointment appointment)
        {
            var account = appointment.Account;
            if (account == null)
                return 0m;
            return new ViewResponsiblePartyFactory(appointment.Context)
                .FindFirst("AccountResponsiblePartyUid = {0}", account.AccountResponsiblePartyUid)?.PersonBalanceAll ?? 0m;
        }
    }
}
