/*
 * Holds the NDC-level description of a drug as plain settable properties.
 */
using System;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmHistory
{
   internal class RelPatientMedicationNdcData
   {
      public string NdcDrugName { get; set; }

      public string NdcStrength { get; set; }

      public string NdcStrengthUnits { get; set; }

      public string NdcRoute { get; set; }

      public string NdcDoseForm { get; set; }

      public String NdcFederalDeaClassCode { get; set; }

      public String NdcDispensableName { get; set; }

      /// <summary>
      /// Nullable, so an unknown maintenance status stays separate from false.
      /// </summary>
      public bool? NdcIsMaintenanceDrug { get; set; }

      /// <summary>
      /// Both Guid properties are non-nullable and read as Guid.Empty when never set.
      /// </summary>
      public Guid NdcDispensableUid { get; set; }

      public Guid NdcSigQuantityUnitOfMeasureUid { get; set; }
   }
}
