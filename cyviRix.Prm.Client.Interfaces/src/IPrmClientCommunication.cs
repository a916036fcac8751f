using System;

namespace cyviRix.Prm.Client.Interfaces {

    /// <summary>
    /// Client Communication could be either initial server started and then
    /// further client communication to control that instance of the client process.
    /// Just for command and control.
    /// </summary>
    public interface IPrmClientCommunication {
        /// <summary>
        /// Starts the logon.
        /// </summary>
        void Logon();

        /// <summary>
        /// A patient can be identified by uid, external id or MRN, per patientOperation.
        /// </summary>
        void OpenPatient(PrmClientCommunication_PatientOperation patientOperation, Guid patientUid, string externalId, string mrn);

        /// <summary>
        /// Opens a superbill by uid or external id.
        /// </summary>
        void OpenSuperbill(Guid superbillUid, string externalId);

        /// <summary>
        /// Verb - OpenChart, NewChart
        /// Noun - Name
        /// </summary>
        string VoiceCommand(string verb, string noun);

        /// <summary>
        /// Handle of the main window, for another process to use.
        /// </summary>
        IntPtr GetMainWindowHandle();

        IntPtr GetProcessHandle();
    }
}
