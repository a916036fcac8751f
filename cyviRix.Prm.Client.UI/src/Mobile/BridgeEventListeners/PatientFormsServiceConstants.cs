/*
 * Holds three form type identifiers as static GUID fields, named for FNC, patient history and note
 * approval forms.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    public static class PatientFormsServiceConstants
    {
        public static Guid FormTypeFnc = new Guid("6c79b4dc-ceac-48a5-8b2e-77b137f43caf");
        public static Guid FormTypePatientHistory = new Guid("2cd27b7c-507e-492e-b42f-1dbd96904e60");
        public static Guid FormTypeNoteApproval = new Guid("a14a298e-a9de-4d19-8b20-c6dfb212a628");
    }
}
