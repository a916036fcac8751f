using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Framework.Events;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// The full visit note contract, built on IVisitNoteBase.
    /// </summary>
    public interface IVisitNote : IVisitNoteBase
    {
        Guid ProviderRenderingUid { get; }
        Visit Visit { get; }
        Guid PETemplateUid { get; }
        /// <remarks>
        /// Needed for SCL
        /// AppointmentUid will be <see cref="Guid.Empty"/> if the current visit
        /// was not created from an appointment.
        /// </remarks>
        Guid AppointmentUid { get; }
        ListPharmacy DefaultPharmacy { get; }
        InsurancePlan GetInsurancePlanThisVisit();
        ListClinicalNoteType ClinicalNoteType { get; }
        /// <summary>
        /// When true, callers should not modify the note.
        /// </summary>
        bool ReadOnly { get; }
        Int16 ListFirstCategory { get; }
        ProviderBase.AutoLinkDxCpts AutoLinkDxCpt { get; }
        bool AutoLearnCPP { get; }
        ProviderBase.ROSOrders RosOrder { get; }
        /// <summary>
        /// Counter that callers may set as well as read.
        /// </summary>
        int HPICounter { get; set; }
        Guid GenderUid { get; }
        Guid AgeGroupUid { get; }
        string MitochonUrl { get; set; }
        Neo.Core.ObjectContext VitalChildObjectContext { get; set; }
        cyviRix.Framework.NeoWrapper.ObjectContextCache ReadOnlyContext { get; set; }

        string AmendData(string existingData, string amendmentData);

        /// <summary>
        /// Asks the user whether to save and returns their choice, so the caller decides to
        /// continue or cancel.
        /// </summary>
        DialogResult PromptToSaveVisitNote(IFNCParent parent);

        /// <summary>
        /// closingNote tells the save that the note is being closed.
        /// </summary>
        bool Save(IWin32Window parent, bool useAddIn, bool closingNote = false);

        void UpdatePatientImmHistory(Guid visitProcedureUid);

        string GetCommentPropNameByTab(int iTab);

        /// <summary>
        /// Raised through OnRxPrescribed once a medication is prescribed.
        /// </summary>
        event EventHandler<GenericEventArgs<RelVisitMedication>> RxPrescribed;
        void OnRxPrescribed(RelVisitMedication rvm);

        /// <summary>
        /// Working values for patient SMS notices, persisted by
        /// PatientRxNotification_SaveSMSPhoneNumber.
        /// </summary>
        string PatientRxNotificationPhoneNumber { get; set; }
        bool PatientRxNotificationSMSChecked { get; set; }
        Task<string> PatientRxNotification_GetDefaultSMSPhoneNumber(RelVisitMedication rvm);
        void PatientRxNotification_SaveSMSPhoneNumber();

        /// <summary>
        /// Are we using exactly the classic note? 
        /// </summary>
        /// <remarks>
        /// False for new visit or using mobile/modern note
        /// True if user is using classic note.
        /// </remarks>
        bool IsCurrentlyClassic { get; set; }

        /// <summary>
        /// Are we using a new visit not saved to DB yet?
        /// </summary>
        bool IsNewVisit { get; set; }
    }
}
