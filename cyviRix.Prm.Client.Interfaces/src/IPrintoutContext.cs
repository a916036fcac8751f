/*
 * Gives a printout the patient appointment and a method for printing HTML.
 */
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IPrintoutContext {
        Appointment PatientAppointment { get; }

        void PrintHTML(string Html);
    }
}
