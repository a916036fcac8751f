/*
 * Converts medication list records into their DTOs, with one Map overload for each list type. Each
 * overload returns null for a null source. Otherwise it builds a new DTO from the record's fields
 * and takes the DTO's Id from that type's own Uid property. The common fields are external id,
 * name and notes, and every type except the BRIRIREN reasons also copies display order. Units,
 * routes and frequencies also carry instruction or dosing fields, so those overloads copy more.
 */
using AppService.Core.Models.Lists.Medications;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
// ReSharper disable PossibleInvalidOperationException

namespace AppService.DataAccessLayer.Lists
{
    /// <summary>
    /// A single instance serves all eleven source/DTO pairs. The compiler picks the overload from
    /// the static type of the argument, so passing a base-typed reference will not reach these
    /// methods.
    /// </summary>
    public class ListMedicationMapper :
        ITypeMapper<ListMedicationUnit, MedicationUnitDto>,
        ITypeMapper<ListMedicationRoute, MedicationRouteDto>,
        ITypeMapper<ListMedicationFrequency, MedicationFrequencyDto>,
        ITypeMapper<ListMedicationBRIRIRENReason, MedicationBririrenReasonDto>,
        ITypeMapper<ListMedicationDay, MedicationDayDto>,
        ITypeMapper<ListMedicationRefill, MedicationRefillDto>,
        ITypeMapper<ListMedicationCategory, MedicationCategoryDto>,
        ITypeMapper<ListMedicationFundingSource, MedicationFundingSourceDto>,
        ITypeMapper<ListMedicationSite, MedicationSiteDto>,
        ITypeMapper<ListMedicationMfr, MedicationManufacturerDto>,
        ITypeMapper<ListMedicationAction, MedicationActionDto>
    {
        public MedicationUnitDto Map(ListMedicationUnit source)
        {
            // Returning null keeps a missing record as null, so callers need not check for null
            // before mapping.
            if (source == null) 
                return null;

            // Units carry the most text of any list: prescription text and professional
            // instructions as well as patient instructions.
            return new MedicationUnitDto()
            {
                DisplayOrder = source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationUnitUid,
                Name = source.Name,
                Notes = source.Notes,
                PatientInstructions = source.PatientInstructions,
                PrescriptionText = source.PrescriptionText,
                ProfessionalInstructions = source.ProfessionalInstructions,
            };
        }

        public MedicationRouteDto Map(ListMedicationRoute source)
        {
            if (source == null) 
                return null;

            // Routes carry patient instructions but not the prescription or professional text that
            // units have.
            return new MedicationRouteDto()
            {
                DisplayOrder = source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationRouteUid,
                Name = source.Name,
                Notes = source.Notes,
                PatientInstructions = source.PatientInstructions,
            };
        }

        public MedicationFrequencyDto Map(ListMedicationFrequency source)
        {
            if (source == null) 
                return null;

            // The Null-suffixed source properties are used so that a frequency with no stored
            // value keeps a null DosesPerDay or NumericValue instead of a zero.
            // GetMedicationFrequencies in the repository relies on that null to decide which rows
            // it fills in.
            return new MedicationFrequencyDto()
            {
                DisplayOrder = source.DisplayOrder,
                DosesPerDay = source.DosesPerDayNull,
                ExternalID = source.ExternalID,
                Id = source.MedicationFrequencyUid,
                Name = source.Name,
                Notes = source.Notes,
                NumericValue = source.NumericValueNull,
                PatientInstructions = source.PatientInstructions,
            };
        }

        /// <summary>
        /// BRIRIREN reasons map no DisplayOrder, so the DTO keeps its default. This is the only list
        /// that carries a SNOMED concept id.
        /// </summary>
        public MedicationBririrenReasonDto Map(ListMedicationBRIRIRENReason source)
        {
            if (source == null) 
                return null;

            return new MedicationBririrenReasonDto()
            {
                ExternalID = source.ExternalID,
                Id = source.MedicationBRIRIRENReasonUid,
                Name = source.Name,
                Notes = source.Notes,
                SnomedConceptId = source.SnomedConceptID,
            };
        }

        public MedicationDayDto Map(ListMedicationDay source)
        {
            if (source == null) 
                return null;

            // Days, refills, categories and actions map only the common fields, so a new property
            // on one of their DTOs stays at its default until it is added here.
            return new MedicationDayDto()
            {
                DisplayOrder = source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationDayUid,
                Name = source.Name,
                Notes = source.Notes,
            };
        }

        public MedicationRefillDto Map(ListMedicationRefill source)
        {
            if (source == null) 
                return null;

            return new MedicationRefillDto()
            {
                DisplayOrder = source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationRefillUid,
                Name = source.Name,
                Notes = source.Notes,
            };
        }

        public MedicationCategoryDto Map(ListMedicationCategory source)
        {
            if (source == null) 
                return null;

            return new MedicationCategoryDto()
            {
                DisplayOrder = source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationCategoryUid,
                Name = source.Name,
                Notes = source.Notes,
            };
        }

        public MedicationFundingSourceDto Map(ListMedicationFundingSource source)
        {
            if (source == null) 
                return null;

            return new MedicationFundingSourceDto()
            {
                DisplayOrder = (int)source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationFundingSourceUid,
                Name = source.Name,
                Notes = source.Notes,
            };
        }

        public MedicationSiteDto Map(ListMedicationSite source)
        {
            if (source == null) 
                return null;

            return new MedicationSiteDto()
            {
                DisplayOrder = (int)source.DisplayOrder,
                Id = source.MedicationSiteUid,
                ExternalID = source.ExternalID,
                Name = source.Name,
                Notes = source.Notes,
            };
        }

        public MedicationManufacturerDto Map(ListMedicationMfr source)
        {
            if (source == null) 
                return null;

            return new MedicationManufacturerDto()
            {
                DisplayOrder = (int)source.DisplayOrder,
                Id = source.MedicationMfrUid,
                ExternalID = source.ExternalID,
                Name = source.Name,
                Notes = source.Notes,
            };
        }

        public MedicationActionDto Map(ListMedicationAction source)
        {
            if (source == null) 
                return null;

            // Actions copy DisplayOrder directly, with no cast, unlike the funding source, site
            // and manufacturer overloads.
            return new MedicationActionDto()
            {
                DisplayOrder = source.DisplayOrder,
                ExternalID = source.ExternalID,
                Id = source.MedicationActionUid,
                Name = source.Name,
                Notes = source.Notes,
            };
        }
    }
}
