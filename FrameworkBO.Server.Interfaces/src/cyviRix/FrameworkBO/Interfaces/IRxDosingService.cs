/*
 * Dose ranges and patient dosing details. GetWeightBasedDoseRanges returns WeightBasedDoseRange
 * values for a gcnSeqNo, and the second CreateMaxMinInformation overload turns such a value into
 * text. Error text comes back through the out error parameter.
 */
using System;
using AppService.Core.Models.Dosing;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IRxDosingService
    {
        string CreateMaxMinInformation(NDD_DoseRangeChecking source, bool useAdjustedDoses);
        string CreateMaxMinInformation(global::AppService.Core.Models.Dosing.WeightBasedDoseRange source);
        global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.Dosing.WeightBasedDoseRange> GetWeightBasedDoseRanges(ObjectContext objectContext, int gcnSeqNo, out string error);
        /// <summary>
        /// Both ids are nullable, unlike the patient-only and visit-only forms below, which each
        /// require one.
        /// </summary>
        PatientDosingDetailsDto GetComprehensiveDosingDetails(ObjectContext objectContext, Guid? patientId, Guid? visitId);
        PatientDosingDetailsDto GetPatientDosingDetails(ObjectContext objectContext, Guid patientId);
        PatientDosingDetailsDto GetPatientDosingDetailsForVisit(ObjectContext objectContext, Guid visitId);
    }
}
