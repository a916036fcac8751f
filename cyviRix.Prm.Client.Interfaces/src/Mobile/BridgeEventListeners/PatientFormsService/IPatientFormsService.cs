using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService
{
    /// <summary>
    /// This Interface represents the PatientFormsService that keeps a log of currently open patient charts
    /// </summary>
    public interface IPatientFormsService : IDisposable
    {
        /// <summary>
        /// Event is triggered when a Patient Form is Opened, Closed, Activated or Deactivated.
        /// Provides PRM.Framework.PrmFNC.Form with the data, but the relationship is handed off by
        /// using ObservableType.FormAction.  The type of relationship is determined in the switch
        /// statement.
        /// </summary>
        event EventHandler<PatientFormsChangedArg> PatientFormsChanged;

        /// <summary>
        /// Returns a list of PatientUid contained in the dictionary
        /// </summary>
        List<Guid> GetPatientIds();
        /// <summary>
        /// Adds the form to a list of a form Values.  Form Values is a Hashset so no duplicates
        /// </summary>
        /// <param name="patientUid">PatientUid that is the key in our dictionary</param>
        /// <param name="openedForm">Form that is getting added to the list</param>
        void AddForm(Guid patientUid, Form openedForm);
        /// <summary>
        /// Removes Form from its FormValue set
        /// </summary>
        /// <param name="form">Form that is being removed</param>
        void RemoveForm(Form form);
        /// <summary>
        /// Clears the entire ObservableDictionary.  New instance of ObservableDictionary is returned.
        /// ** Should only be used when we want to clear all of the data, such as the sequence of a new login. **
        /// </summary>
        void ClearPatientList();
        /// <summary>
        /// Returns if the ObservableDictionary contains 0 amount of objects
        /// </summary>
        /// <returns>True: contains 0 elements; False: contains at least one element</returns>
        bool HasBeenInitialized();
        /// <summary>
        /// Removes the patientUid element from the ObservableDictionary
        /// ** This should only be used by CloseForm.  Ideally we would want to remove the entire set of forms since
        /// PRM.Client seems to stacks all forms together when patient chart is open at the same time **
        /// </summary>
        /// <param name="patientUid">PatientUid to be removed</param>
        void RemovePatient(Guid patientUid);
        /// <summary>
        /// Returns if the PatientFormType is Open for the PatientUid
        /// </summary>
        /// <param name="patientUid">PatientUId</param>
        /// <param name="patientFormType">The type of form we are looking for [FNC, PatientHistory, NoteApproval]</param>
        /// <returns>True: is open; False: it is not</returns>
        bool IsFormOpen(Guid patientUid, PatientFormType patientFormType);
        /// <summary>
        /// Returns if the list of PatientFormTypes is Open for the PatientUId
        /// </summary>
        /// <param name="patientUid">PatientUid</param>
        /// <param name="patientFormTypes">List of PatientFormForm Types.  This is to allow us to get multiple forms with one call.  This accounts for the FNC</param>
        /// <returns>True: One or more forms in the list of PatientFormTypes is open; False: No form in the list of PatientFormTypes is open</returns>
        bool IsFormOpen(Guid patientUid, List<PatientFormType> patientFormTypes);
        /// <summary>
        /// Returns if the formIdentifier is open for the GUID that is being passed in.  This certifies uniqueness.
        /// This is used to for the uids of the ObjectContext form.  It can be used for the visit uid, or the
        /// patient history, or allergy history.  For now we are using visitUid.  This is needed so that we can pass in
        /// a novel identifier if we wish to have the data accessible from a different part of the application without
        /// having to pass the form's openedForm reference.
        /// </summary>
        /// <param name="patientUid">PatientUid</param>
        /// <param name="formIdentifier">forIdentifier that will allow us to further validate the form is open (not red straining)</param>
        /// <returns>True: Form with associated form identifier has been opened; False: It is not open</returns>
        bool IsFormOpen(Guid patientUid, Guid formIdentifier);
        /// <summary>
        /// Returns a list of RemarkTypes that represent open forms for that patient.
        /// </summary>
        /// <param name="patientUid">Find all open formTypes({FNC, PatientHistory, NoteApproval} for that form)</param>
        List<RemarkTypes> GetFormRemarkTypes(Guid patientUid);
    }

    /// <summary>
    /// Menu actions for marking patients as having open charts.
    /// </summary>
    public enum PatientFormsServiceEnum
    {
        /// <summary>
        /// Used to AddPatientFormMenu to ToolStrip in MobilePatientIndex ("Redstrain")
        /// </summary>
        AddPatientMenu = 0,
        /// <summary>
        /// Used to RemoveAlertFormMenu toolStrip in MobilePatientIndex ("Clear Red Strain")
        /// </summary>
        RemovePatientMenu
    }

    /// <summary>
    /// Fnc is 0, so a default value means the visit note console.
    /// </summary>
    public enum PatientFormType
    {
        /// <summary>
        /// Front Note Console - Visit Note
        /// PRM.Framework.PrmFNCForm
        /// </summary>
        Fnc = 0,
        /// <summary>
        /// Patient Form - Summary
        /// PRM.Framework.PatientSummaryForm
        /// </summary>
        PatientHistory,
        /// <summary>
        /// Note Approval - Approval of patient visit note
        /// PRM.Framework.NoteApproved
        /// </summary>
        NoteApproval
    }
}
