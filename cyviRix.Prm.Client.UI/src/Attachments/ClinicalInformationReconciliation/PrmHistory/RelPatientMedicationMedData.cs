/*
 * Carries the details of one patient medication as plain settable properties with no behaviour:
 * names, NDC and GPI codes, strength and form, quantity and sig, supply and refills, diagnosis and
 * RxNorm codes, reference data, status and dates.
 */
using System;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmHistory
{
   internal class RelPatientMedicationMedData
   {  
      public string MedName { get; set; }

      public string MedFullName { get; set; }

      public string MedNdc { get; set; }

      public string MedStrength { get; set; }

      public string MedStrengthUnits { get; set; }

      public string MedForm { get; set; }

      public string MedGpi { get; set; }

      public string MedQuantityQualifier { get; set; }

      /// <summary>
      /// MedQuantity is kept as text, while days supply and refills are numeric.
      /// </summary>
      public string MedQuantity { get; set; }

      public string MedSig { get; set; }

      /// <summary>
      /// Nullable, so an unknown days supply stays distinct from zero.
      /// </summary>
      public short? MedNumberDaysSupply { get; set; }

      /// <summary>
      /// MedDaw and MedSampleGiven are plain bools, so an unset value reads as false rather than
      /// unknown.
      /// </summary>
      public bool MedDaw { get; set; }

      public string MedIcd9Code { get; set; }

      public string MedIcd9Code2 { get; set; }

      public string MedRxNormCode { get; set; }

      public string MedRxNormQualifier { get; set; }

      public short? MedNumRefills { get; set; }

      public string MedReferenceNumber { get; set; }

      public string MedReferenceType { get; set; }

      public string MedReferenceTypeCode { get; set; }

      public bool MedSampleGiven { get; set; }

      public string MedComment { get; set; }

      public string MedStatusDescription { get; set; }

      /// <summary>
      /// All five dates are nullable, so a missing date is null rather than DateTime.MinValue.
      /// </summary>
      public DateTime? MedLastFillDate { get; set; }

      public DateTime? MedWrittenDate { get; set; }

      public DateTime? MedEffectiveDate { get; set; }

      public DateTime? MedExpirationDate { get; set; }

      public DateTime? MedStopDate { get; set; }

      public string MedStatusCodeOid { get; set; }
   }
}
