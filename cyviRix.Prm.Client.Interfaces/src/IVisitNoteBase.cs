/*
 * Describes the state shared by an open visit note: patient, visit and provider identity,
 * completion state, primary insurance, the Neo object context, the login name, recorded height and
 * weight, and the lists of print medications and summary recipients.
 */
using System;
using System.Collections.Generic;
using FrameworkBO.FNC;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IVisitNoteBase
    {
        Guid PatientUid { get; }
        Patient Patient { get; }
        string PatientName { get; }
        Guid VisitUid { get; }
        NeoDate VisitDate { get; }
        bool IsCompleted { get; }
        ViewPrimaryInsurance ViewPrimaryInsurance { get; }

        Provider ProviderKdb { get; }
        List<Guid> PrintMedications { get; set; }
        List<SummaryRecipientProvider> SummaryRecipientProviderList { get; set; }
        /// <summary>
        /// Height and weight are plain doubles, while their performed dates are nullable, so a
        /// value can be present without a date.
        /// </summary>
        double CurrentPatientHeight { get; set; }
	    double CurrentPatientWeight { get; set; }
        DateTime? WeightPerformedDate { get; set; }
        DateTime? HeightPerformedDate { get; set; }
        void SetProviderKdb(Guid providerKdbUid);

        Guid? GetKdbConfigurationUid();

        Guid ClinicCenterUid { get; }
        Guid ProviderKdbUid { get; }
        Guid ProviderRxUid { get; }
        ObjectContext ObjectContext { get; }
        string LoginName { get; }
        void SetFormularyIDs(Guid patienteRxEligibilityUid);
    }
}
