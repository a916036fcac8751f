/*
 * Carries a patient forms service action and the patient Guid it concerns. It is a plain class,
 * not an EventArgs subclass.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService
{
    public class PatientFormsChangedArg
    {
        public PatientFormsServiceEnum Action { get; set; }
        public Guid PatientId { get; set; }
    }
}
