/*
 * Abstract base for commands that create or change a visit, holding the visit data they share.
 * This includes the three provider roles, the date and completion state, where the visit occurs
 * and how it is billed, referral details, the patient, account and case, and nested prescription
 * commands with an EPCS signature. Derived commands pick a constructor depending on whether a
 * transaction id is supplied.
 */
namespace AppService.DomainLayer.Visits.Commands
{
    #region Usings

    using AppService.DomainLayer.Common.Values;
    using AppService.DomainLayer.Visits.Values;
    using AppService.Frameworks.DomainModels.Commands;
    using AppService.Core.Models.Common;

    using System;
    using System.Collections.Generic;

    #endregion

    public abstract class VisitCommand : CommandBase
    {
        #region Constructors

        /// <summary>
        /// Passes the transaction id to CommandBase, while the parameterless constructor relies on
        /// CommandBase's own default.
        /// </summary>
        protected VisitCommand(Guid transactionId) : base(transactionId)
        {
        }


        protected VisitCommand()
        {
        }

        #endregion

        #region Properties

        public ProviderValue PrescribingProvider { get; set; }
        public ProviderValue BillingProvider { get; set; }
        public ProviderValue RenderingProvider { get; set; }
        /// <summary>
        /// Date is not nullable, so an unset value is DateTime.MinValue, unlike ReferringDate and
        /// CompletedDate, which stay null.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// No code here links IsCompleted to CompletedDate, so a command can set one without the
        /// other.
        /// </summary>
        public bool IsCompleted { get; set; }
        public bool MarkReadyToPrescribe { get; set; }
        public ClinicalNoteTypeValue ClinicalNoteType { get; set; }
        public ServiceSiteValue ServiceSite { get; set; }
        public FinancialCenterValue FinancialCenter { get; set; }
        public AppointmentValue Appointment { get; set; }
        public ProviderCareTypeValue ProviderCareType { get; set; }
        public ProviderValue ReferredByProvider { get; set; }
        public DateTime? ReferringDate { get; set; }
        public AccountValue Account { get; set; }
        public PatientValue Patient { get; set; }
        public VisitTypeValue VisitType { get; set; }
        public PatientCaseValue PatientCase { get; set; }
        public DateTime? CompletedDate { get; set; }
        /// <summary>
        /// Holds nested ModifyPrescriptionCommand objects carried with the visit; the property is
        /// null until assigned.
        /// </summary>
        public IEnumerable<ModifyPrescriptionCommand> Prescriptions { get; set; }
        public EpcsSignatureDto EpcsSignature { get; set; }

        #endregion
    }
}
