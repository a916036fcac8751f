/*
 * Holds one medication history record as plain settable properties with no logic of its own. It
 * carries a payer source and download date, the medication as recorded, a parallel ndc_ set of
 * drug fields, the pharmacy, the provider and an optional RxMedication object. Nullable members
 * can be absent. Unset bool members read as false and unset Guid members read as Guid.Empty.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class eRxMedicationHxExtract
    {
        public string Payer_Source { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LastDownloadedDate { get; set; }

        public string Med_Name { get; set; }
        public string Med_NDC { get; set; }
        public string Med_Strength { get; set; }
        public string Med_StrengthUnits { get; set; }
        public string Med_Form { get; set; }

        public string Med_GPI { get; set; }
        public string Med_QuantityQualifier { get; set; }
        /// <summary>
        /// Kept as text, not a number, so it is read together with Med_QuantityQualifier and any
        /// parsing is left to the caller.
        /// </summary>
        public string Med_Quantity { get; set; }
        public string Med_Sig { get; set; }
        /// <summary>
        /// Null means no value, which differs from a supply of zero days; Med_NumRefills follows
        /// the same rule.
        /// </summary>
        public short? Med_NumberDaysSupply { get; set; }
        public DateTime? Med_LastFillDate { get; set; }
        public DateTime? Med_WrittenDate { get; set; }
        public DateTime? Med_EffectiveDate { get; set; }
        public DateTime? Med_ExpirationDate { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as false and cannot be told apart from an explicit
        /// false; the same holds for Med_SampleGiven.
        /// </summary>
        public bool Med_DAW { get; set; }
        public string Med_ICD9Code { get; set; }
        public string Med_ICD10Code { get; set; }

        public short? Med_NumRefills { get; set; }
        public string Med_ReferenceNumber { get; set; }
        public string Med_ReferenceType { get; set; }
        public string Med_ReferenceTypeCode { get; set; }
        public bool Med_SampleGiven { get; set; }
        public string Med_Comment { get; set; }
        
        /// <summary>
        /// The ndc_ fields are a second description of the drug beside the Med_ fields, and nothing
        /// here keeps the two sets in agreement.
        /// </summary>
        public string ndc_DrugName { get; set; }
        public string ndc_Strength { get; set; }
        public string ndc_StrengthUnits { get; set; }
        public string ndc_Route { get; set; }
        public string ndc_DoseForm { get; set; }
        public string ndc_FederalDEAClassCode { get; set; }
        public string ndc_DispensableName { get; set; }
        public int? ndc_MedID { get; set; }
        public int? ndc_GCNSeqNo { get; set; }
        public int? ndc_HICL { get; set; }
        public int? ndc_MNID { get; set; }
        public int? ndc_RMID { get; set; }
        public int? ndc_ClassID { get; set; }
        /// <summary>
        /// Three-state, unlike the plain bool Med_ flags: null when no value was set.
        /// </summary>
        public bool? ndc_IsMaintenanceDrug { get; set; }
        /// <summary>
        /// An unset Guid is Guid.Empty, not null, so checks for a missing identifier must compare
        /// against Empty.
        /// </summary>
        public Guid ndc_DispensableUid { get; set; }
        public Guid ndc_SIGQuantityUnitOfMeasureUid { get; set; }
        public string ndc_NDC { get; set; }

        public Guid MasterPharmacyUid { get; set; }
        public Guid PharmacyUid { get; set; }
        public string Pharmacy_Name { get; set; }
        public string Pharmacy_Address { get; set; }
        public string Pharmacy_City { get; set; }
        public string Pharmacy_State { get; set; }
        public string Pharmacy_Zip { get; set; }
        public string Pharmacy_Phone { get; set; }
        public string Pharmacy_Email { get; set; }
        public string Pharmacy_NCPDID { get; set; }

        public Guid ProviderUid { get; set; }
        public string Provider_LastName { get; set; }
        public string Provider_FirstName { get; set; }
        public string Provider_MiddleName { get; set; }
        public string Provider_Suffix { get; set; }
        public string Provider_Prefix { get; set; }
        public string Provider_Address { get; set; }
        public string Provider_City { get; set; }
        public string Provider_State { get; set; }
        public string Provider_Zip { get; set; }
        public string Provider_Phone { get; set; }
        public string Provider_Email { get; set; }
        public string Provider_SPI { get; set; }
        public string Provider_DEA { get; set; }
        
        /// <summary>
        /// Null unless a caller assigns it; it is not kept in step with the flat Med_ fields.
        /// </summary>
        public RxMedication RxMedication { get; set; }
    }
}
