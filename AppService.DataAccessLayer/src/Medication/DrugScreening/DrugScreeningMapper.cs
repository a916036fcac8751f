/*
 * Converts drug-screening results into DTO trees for two result shapes: the legacy
 * DrugScreeningResults and the NddDrugScreeningResults. One stateless class implements ITypeMapper
 * for every nested source/DTO pair. The two top-level Map methods pass each section to the
 * framework Map or MapType extensions with the wanted DTO type, and the matching Map overload here
 * builds that section. Each overload returns null for a null source. Sections that share a base
 * shape are filled by three generic helpers at the end of the class. For the NDD screening
 * sections, the caller creates the destination first and the helper then writes findings or
 * warnings plus an overall severity into it.
 */
using AppService.Core.Models.Medication;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;
using System.Linq;

namespace AppService.DataAccessLayer.Medication.DrugScreening
{
    /// <summary>
    /// Mapper for all classes in the DrugScreeningResults enitity and corresponding DTOs
    /// </summary>
    public class DrugScreeningMapper : ITypeMapper<DrugScreeningResults, DrugScreeningResultDto>,
                                       ITypeMapper<DrugScreeningResults.ActXWarning, DrugScreeningResultDto.ActXMessagesDto>,
                                       ITypeMapper<DrugScreeningResults.ActXWarning.MedicationAlert, DrugScreeningResultDto.ActXMessagesDto.MedicationAlert>,
                                       ITypeMapper<DrugScreeningResults.AllergyWarning, DrugScreeningResultDto.AllergyDto>,
                                       ITypeMapper<DrugScreeningResults.DuplicateIngredientWarning, DrugScreeningResultDto.DuplicateIngredientDto>,
                                       ITypeMapper<DrugScreeningResults.DuplicateTherapyWarning, DrugScreeningResultDto.DuplicateTherapyDto>,
                                       ITypeMapper<DrugScreeningResults.FDBVersion, DrugScreeningResultDto.FDBVersionDto>,
                                       ITypeMapper<DrugScreeningResults.GeriatricWarning, DrugScreeningResultDto.GeriatricScreeningDto>,
                                       ITypeMapper<DrugScreeningResults.InteractionWarning, DrugScreeningResultDto.InteractionDto>,
                                       ITypeMapper<DrugScreeningResults.InteractionWarning.DdimScreenResult, DrugScreeningResultDto.InteractionDto.DdimScreenResultDto>,
                                       ITypeMapper<DrugScreeningResults.LactationWarning, DrugScreeningResultDto.LactationScreeningDto>,
                                       ITypeMapper<DrugScreeningResults.MedicalConditionWarning, DrugScreeningResultDto.MedicalConditionDto>,
                                       ITypeMapper<DrugScreeningResults.MedicalConditionWarning.ScreenMessage, DrugScreeningResultDto.MedicalConditionDto.ScreenMessageDto>,
                                       ITypeMapper<DrugScreeningResults.NewDrugWarning, DrugScreeningResultDto.NewDrugDto>,
                                       ITypeMapper<DrugScreeningResults.PediatricWarning, DrugScreeningResultDto.PediatricScreeningDto>,
                                       ITypeMapper<DrugScreeningResults.PregnancyWarning, DrugScreeningResultDto.PregnancyMessagesDto>,
                                       ITypeMapper<NddDrugScreeningResults, NddDrugScreeningResultDto>,
                                       ITypeMapper<NddDrugScreeningResults.ActXScreening, NddDrugScreeningResultDto.ActXScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.ActXWarning, NddDrugScreeningResultDto.ActXWarningDto>,
                                       ITypeMapper<NddDrugScreeningResults.AllergyScreening, NddDrugScreeningResultDto.AllergyScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.AllergyWarning, NddDrugScreeningResultDto.AllergyWarningDto>,
                                       ITypeMapper<NddDrugScreeningResults.DuplicateIngredientScreening, NddDrugScreeningResultDto.DuplicateIngredientScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.DuplicateIngredientWarning, NddDrugScreeningResultDto.DuplicateIngredientWarningDto>,
                                       ITypeMapper<NddDrugScreeningResults.DuplicateTherapyScreening, NddDrugScreeningResultDto.DuplicateTherapyScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.DuplicateTherapyWarning, NddDrugScreeningResultDto.DuplicateTherapyWarningDto>,
                                       ITypeMapper<NddDrugScreeningResults.FindingSeverity, NddDrugScreeningResultDto.FindingSeverityDto>,
                                       ITypeMapper<NddDrugScreeningResults.GeriatricFinding, NddDrugScreeningResultDto.GeriatricFindingDto>,
                                       ITypeMapper<NddDrugScreeningResults.GeriatricScreening, NddDrugScreeningResultDto.GeriatricScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.InteractionFinding, NddDrugScreeningResultDto.InteractionFindingDto>,
                                       ITypeMapper<NddDrugScreeningResults.InteractionScreening, NddDrugScreeningResultDto.InteractionScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.LactationFinding, NddDrugScreeningResultDto.LactationFindingDto>,
                                       ITypeMapper<NddDrugScreeningResults.LactationScreening, NddDrugScreeningResultDto.LactationScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.MedicalConditionFinding, NddDrugScreeningResultDto.MedicalConditionFindingDto>,
                                       ITypeMapper<NddDrugScreeningResults.MedicalConditionScreening, NddDrugScreeningResultDto.MedicalConditionScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.PediatricFinding, NddDrugScreeningResultDto.PediatricFindingDto>,
                                       ITypeMapper<NddDrugScreeningResults.PediatricScreening, NddDrugScreeningResultDto.PediatricScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.PregnancyFinding, NddDrugScreeningResultDto.PregnancyFindingDto>,
                                       ITypeMapper<NddDrugScreeningResults.PregnancyScreening, NddDrugScreeningResultDto.PregnancyScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.ProspectiveDrug, NddDrugScreeningResultDto.ProspectiveDrugDto>,
                                       ITypeMapper<NddDrugScreeningResults.UserDefinedAllergyScreening, NddDrugScreeningResultDto.UserDefinedAllergyScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.UserDefinedAllergyWarning, NddDrugScreeningResultDto.UserDefinedAllergyWarningDto>,
                                       ITypeMapper<NddDrugScreeningResults.UserDefinedMedicationScreening, NddDrugScreeningResultDto.UserDefinedMedicationScreeningDto>,
                                       ITypeMapper<NddDrugScreeningResults.UserDefinedMedicationWarning, NddDrugScreeningResultDto.UserDefinedMedicationWarningDto>,
                                       ITypeMapper<SeverityRanking, NddDrugScreeningResultDto.SeverityDto>
    {
        /// <inheritdoc />
        public DrugScreeningResultDto Map(DrugScreeningResults source)
        {
            // A null result maps to null, not to an empty DTO. Nested sections go through the Map
            // extension with their DTO type, while DisclaimerText, Error, Status and the two flags
            // are assigned directly. Several DTO names differ from their sources: ActXScreening
            // feeds ActXMessages, MedicalConditions feeds MedicalCondition, UserDefinedDrugWarning
            // feeds NewDrugWarning, PlainTextResults feeds PlainText, and PregnancyScreening feeds
            // PregancyMessages, spelled as the DTO declares it.
            return source == null ? null : new DrugScreeningResultDto
            {
                ActXMessages = source.ActXScreening.Map<DrugScreeningResultDto.ActXMessagesDto>(),
                Allergies = source.Allergies.Map<DrugScreeningResultDto.AllergyDto>(),
                DisclaimerText = source.DisclaimerText,
                DuplicateIngredients = source.DuplicateIngredients.Map<DrugScreeningResultDto.DuplicateIngredientDto>(),
                DuplicateTherapy = source.DuplicateTherapy.Map<DrugScreeningResultDto.DuplicateTherapyDto>(),
                Error = source.Error,
                GeriatricScreening = source.GeriatricScreening.Map<DrugScreeningResultDto.GeriatricScreeningDto>(),
                Interactions = source.Interactions.Map<DrugScreeningResultDto.InteractionDto>(),
                LactationScreening = source.LactationScreening.Map<DrugScreeningResultDto.LactationScreeningDto>(),
                MedicalCondition = source.MedicalConditions.Map<DrugScreeningResultDto.MedicalConditionDto>(),
                NewDrugWarning = source.UserDefinedDrugWarning.Map<DrugScreeningResultDto.NewDrugDto>(),
                PediatricScreening = source.PediatricScreening.Map<DrugScreeningResultDto.PediatricScreeningDto>(),
                PlainText = source.PlainTextResults,
                PregancyMessages = source.PregnancyScreening.Map<DrugScreeningResultDto.PregnancyMessagesDto>(),
                ProspectiveDrugIsUserDefined = source.ProspectiveDrugIsUserDefined,
                Status = source.Status,
                Version = source.Version.Map<DrugScreeningResultDto.FDBVersionDto>(),
                WarnUserDefinedMedications = source.WarnUserDefinedMedications
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.ActXMessagesDto Map(DrugScreeningResults.ActXWarning source)
        {
            // Alerts are mapped element by element into MedicationAlert DTOs. The null-conditional
            // before ToList leaves Alerts null instead of throwing when MapType yields null.
            return source == null ? null : new DrugScreeningResultDto.ActXMessagesDto
            {
                Alerts = source.Alerts.MapType<DrugScreeningResultDto.ActXMessagesDto.MedicationAlert>()?.ToList()
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.ActXMessagesDto.MedicationAlert Map(DrugScreeningResults.ActXWarning.MedicationAlert source)
        {
            // The four alert fields are copied one to one with no conversion. The NDD ActXWarning
            // mapper further down copies the same four fields.
            return source == null ? null : new DrugScreeningResultDto.ActXMessagesDto.MedicationAlert
            {
                ExtendedSummary = source.ExtendedSummary,
                MedicationName = source.MedicationName,
                Seriousness = source.Seriousness,
                ShortSummary = source.ShortSummary
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.AllergyDto Map(DrugScreeningResults.AllergyWarning source)
        {
            // The early return means MapScreeningCategoryResult is never given null from this
            // method, so destination is non-null when the allergy-specific property is set below.
            if (source == null)
            {
                return null;
            }

            // The shared helper fills only the base-category members, Messages and ScreenMessages.
            var destination = MapScreeningCategoryResult<DrugScreeningResultDto.AllergyDto>(source);

            // This is the only allergy-specific member. It is set after the helper because the
            // helper works on the base type and cannot see it.
            destination.UserDefinedDrugAllergies = source.UserDefinedDrugAllergies;

            return destination;
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.DuplicateIngredientDto Map(DrugScreeningResults.DuplicateIngredientWarning source)
        {
            // Duplicate-ingredient warnings add nothing to the base category, so the helper's
            // output is the whole DTO.
            return source == null ? null : MapScreeningCategoryResult<DrugScreeningResultDto.DuplicateIngredientDto>(source);
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.DuplicateTherapyDto Map(DrugScreeningResults.DuplicateTherapyWarning source)
        {
            // Same as duplicate ingredients: the base-category helper alone builds the DTO.
            return source == null ? null : MapScreeningCategoryResult<DrugScreeningResultDto.DuplicateTherapyDto>(source);
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.FDBVersionDto Map(DrugScreeningResults.FDBVersion source)
        {
            // The version fields, including ExpirationWarning and NumberOfDaysExpired, are passed
            // through as received and are not recomputed here. The NDD top-level mapper also
            // targets this DTO type for its Version.
            return source == null ? null : new DrugScreeningResultDto.FDBVersionDto
            {
                Copyright = source.Copyright,
                DrugDbIssueDate = source.DrugDbIssueDate,
                ExpirationWarning = source.ExpirationWarning,
                NumberOfDaysExpired = source.NumberOfDaysExpired,
                VersionInformation = source.VersionInformation
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.GeriatricScreeningDto Map(DrugScreeningResults.GeriatricWarning source)
        {
            // The geriatric warning uses only the base-category members, so the helper builds it.
            return source == null ? null : MapScreeningCategoryResult<DrugScreeningResultDto.GeriatricScreeningDto>(source);
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.InteractionDto Map(DrugScreeningResults.InteractionWarning source)
        {
            // This is built by hand rather than through MapScreeningCategoryResult because
            // ScreenMessages are converted element by element into DdimScreenResultDto instead of
            // assigned directly. Messages is still assigned as is, and the null-conditional keeps
            // a null MapType result from throwing at ToList.
            return source == null ? null : new DrugScreeningResultDto.InteractionDto
            {
                Messages = source.Messages,
                ScreenMessages = source.ScreenMessages.MapType<DrugScreeningResultDto.InteractionDto.DdimScreenResultDto>()?.ToList()
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.InteractionDto.DdimScreenResultDto Map(DrugScreeningResults.InteractionWarning.DdimScreenResult source)
        {
            // Both clinical-effect codes, the message and the severity are copied unchanged.
            return source == null ? null : new DrugScreeningResultDto.InteractionDto.DdimScreenResultDto
            {
                ClinicalEffectCode1 = source.ClinicalEffectCode1,
                ClinicalEffectCode2 = source.ClinicalEffectCode2,
                ScreenMessage = source.ScreenMessage,
                Severity = source.Severity
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.LactationScreeningDto Map(DrugScreeningResults.LactationWarning source)
        {
            // The lactation warning has only base-category members, so the helper builds it.
            return source == null ? null : MapScreeningCategoryResult<DrugScreeningResultDto.LactationScreeningDto>(source);
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.MedicalConditionDto Map(DrugScreeningResults.MedicalConditionWarning source)
        {
            // For the same reason as interactions, this is built by hand so that ScreenMessages
            // become typed ScreenMessageDto elements rather than being assigned wholesale.
            return source == null ? null : new DrugScreeningResultDto.MedicalConditionDto
            {
                Messages = source.Messages,
                ScreenMessages = source.ScreenMessages.MapType<DrugScreeningResultDto.MedicalConditionDto.ScreenMessageDto>()?.ToList()
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.MedicalConditionDto.ScreenMessageDto Map(DrugScreeningResults.MedicalConditionWarning.ScreenMessage source)
        {
            // The source's Message property lands in the DTO's ScreenMessage, so the member names
            // differ between the two sides.
            return source == null ? null : new DrugScreeningResultDto.MedicalConditionDto.ScreenMessageDto
            {
                ScreenMessage = source.Message,
                Severity = source.Severity
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.NewDrugDto Map(DrugScreeningResults.NewDrugWarning source)
        {
            // Only the drug name and the user-defined flag are carried over.
            return source == null ? null : new DrugScreeningResultDto.NewDrugDto
            {
                DrugName = source.DrugName,
                IsUserDefined = source.IsUserDefined
            };
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.PediatricScreeningDto Map(DrugScreeningResults.PediatricWarning source)
        {
            // The pediatric warning uses only base-category members.
            return source == null ? null : MapScreeningCategoryResult<DrugScreeningResultDto.PediatricScreeningDto>(source);
        }

        /// <inheritdoc />
        public DrugScreeningResultDto.PregnancyMessagesDto Map(DrugScreeningResults.PregnancyWarning source)
        {
            // The pregnancy warning uses only base-category members. The top-level mapper stores
            // it in PregancyMessages.
            return source == null ? null : MapScreeningCategoryResult<DrugScreeningResultDto.PregnancyMessagesDto>(source);
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto Map(NddDrugScreeningResults source)
        {
            // A null NDD result maps to null. Each section goes to its own screening DTO through
            // the Map extension. Version targets the legacy FDBVersionDto, so both result shapes
            // expose version information through the same DTO type. OverallSeverityLevel keeps
            // null as null and otherwise casts to int?, so a value whose underlying number is 2
            // arrives as 2. PlainTextResults is renamed to PlainText and ProposedDrug becomes a
            // ProspectiveDrugDto.
            return source == null ? null : new NddDrugScreeningResultDto
            {
                ActXResult = source.ActXResult.Map<NddDrugScreeningResultDto.ActXScreeningDto>(),
                AllergyResult = source.AllergyResult.Map<NddDrugScreeningResultDto.AllergyScreeningDto>(),
                DisclaimerText = source.DisclaimerText,
                DuplicateIngredientResult = source.DuplicateIngredientResult.Map<NddDrugScreeningResultDto.DuplicateIngredientScreeningDto>(),
                DuplicateTherapyResult = source.DuplicateTherapyResult.Map<NddDrugScreeningResultDto.DuplicateTherapyScreeningDto>(),
                Error = source.Error,
                GeriatricResult = source.GeriatricResult.Map<NddDrugScreeningResultDto.GeriatricScreeningDto>(),
                InteractionResult = source.InteractionResult.Map<NddDrugScreeningResultDto.InteractionScreeningDto>(),
                LactationResult = source.LactationResult.Map<NddDrugScreeningResultDto.LactationScreeningDto>(),
                MedicalConditionResult = source.MedicalConditionResult.Map<NddDrugScreeningResultDto.MedicalConditionScreeningDto>(),
                OverallSeverityLevel = source.OverallSeverityLevel != null ? (int?)source.OverallSeverityLevel : null,
                PediatricResult = source.PediatricResult.Map<NddDrugScreeningResultDto.PediatricScreeningDto>(),
                PlainText = source.PlainTextResults,
                PregnancyResult = source.PregnancyResult.Map<NddDrugScreeningResultDto.PregnancyScreeningDto>(),
                ProposedDrug = source.ProposedDrug.Map<NddDrugScreeningResultDto.ProspectiveDrugDto>(),
                Status = source.Status,
                Version = source.Version.Map<DrugScreeningResultDto.FDBVersionDto>(),
                UserDefinedAllergyResult = source.UserDefinedAllergyResult.Map<NddDrugScreeningResultDto.UserDefinedAllergyScreeningDto>(),
                UserDefinedMedicationResult = source.UserDefinedMedicationResult.Map<NddDrugScreeningResultDto.UserDefinedMedicationScreeningDto>()
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.ActXScreeningDto Map(NddDrugScreeningResults.ActXScreening source)
        {
            // Returning before construction keeps a null section null in the parent DTO instead of
            // producing an empty ActX screening.
            if (source == null)
            {
                return null;
            }

            // The destination must exist before the helper runs because MapWarningScreeningResult
            // returns nothing and only writes into the object it is given.
            var destination = new NddDrugScreeningResultDto.ActXScreeningDto();

            // The generic arguments are inferred from the source and destination types. Warnings
            // are therefore mapped to whatever warning DTO the ActX screening DTO declares, and
            // OverallSeverityLevel is stored as an int.
            MapWarningScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.ActXWarningDto Map(NddDrugScreeningResults.ActXWarning source)
        {
            // The four fields of a single ActX warning are copied as they are.
            return source == null ? null : new NddDrugScreeningResultDto.ActXWarningDto
            {
                ExtendedSummary = source.ExtendedSummary,
                MedicationName = source.MedicationName,
                Seriousness = source.Seriousness,
                ShortSummary = source.ShortSummary
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.AllergyScreeningDto Map(NddDrugScreeningResults.AllergyScreening source)
        {
            // A null allergy screening stays null rather than becoming an empty screening.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.AllergyScreeningDto();

            // The warning helper fills both the numeric overall level and the list of allergy
            // warning DTOs.
            MapWarningScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.AllergyWarningDto Map(NddDrugScreeningResults.AllergyWarning source)
        {
            // All six allergy fields are copied unchanged, including CrossSensitivity and
            // InactiveIngredient, with no filtering of the listed ingredients.
            return source == null ? null : new NddDrugScreeningResultDto.AllergyWarningDto
            {
                AllergenName = source.AllergenName,
                MedicationName = source.MedicationName,
                Ingredient = source.Ingredient,
                InactiveIngredient = source.InactiveIngredient,
                SpecificAllergenGroup = source.SpecificAllergenGroup,
                CrossSensitivity = source.CrossSensitivity
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.DuplicateIngredientScreeningDto Map(NddDrugScreeningResults.DuplicateIngredientScreening source)
        {
            // The duplicate-ingredient screening follows the same create-then-fill pattern as the
            // other warning screenings.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.DuplicateIngredientScreeningDto();

            // Warnings become DuplicateIngredientWarningDto elements through the same helper.
            MapWarningScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.DuplicateIngredientWarningDto Map(NddDrugScreeningResults.DuplicateIngredientWarning source)
        {
            // IngredientListCount is copied, not recomputed from IngredientList, so the two agree
            // only as far as the source keeps them in step.
            return source == null ? null : new NddDrugScreeningResultDto.DuplicateIngredientWarningDto
            {
                FirstMedicationName = source.FirstMedicationName,
                IngredientList = source.IngredientList,
                IngredientListCount = source.IngredientListCount,
                SecondMedicationName = source.SecondMedicationName
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.DuplicateTherapyScreeningDto Map(NddDrugScreeningResults.DuplicateTherapyScreening source)
        {
            // A null duplicate-therapy screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.DuplicateTherapyScreeningDto();

            // The helper fills the overall level and the duplicate-therapy warnings.
            MapWarningScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.DuplicateTherapyWarningDto Map(NddDrugScreeningResults.DuplicateTherapyWarning source)
        {
            // The class description and both medication names are copied as given.
            return source == null ? null : new NddDrugScreeningResultDto.DuplicateTherapyWarningDto
            {
                ClassDescription = source.ClassDescription,
                FirstMedicationName = source.FirstMedicationName,
                SecondMedicationName = source.SecondMedicationName
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.FindingSeverityDto Map(NddDrugScreeningResults.FindingSeverity source)
        {
            // NormalizedSeverity is cast to int, so the DTO carries a plain number instead of the
            // source's own type. Severity, Description and ShortDescription are copied unchanged.
            return source == null ? null : new NddDrugScreeningResultDto.FindingSeverityDto
            {
                Description = source.Description,
                NormalizedSeverity = (int)source.NormalizedSeverity,
                Severity = source.Severity,
                ShortDescription = source.ShortDescription
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.GeriatricFindingDto Map(NddDrugScreeningResults.GeriatricFinding source)
        {
            // The nested Severity goes through the Map extension into FindingSeverityDto, which
            // the FindingSeverity mapper above produces. The list of drug names and the narrative
            // are assigned directly.
            return source == null ? null : new NddDrugScreeningResultDto.GeriatricFindingDto
            {
                DrugListNames = source.DrugListNames,
                MedicationName = source.MedicationName,
                Narrative = source.Narrative,
                Severity = source.Severity.Map<NddDrugScreeningResultDto.FindingSeverityDto>()
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.GeriatricScreeningDto Map(NddDrugScreeningResults.GeriatricScreening source)
        {
            // Geriatric results are findings-based, so this and the following finding screenings
            // use MapScreeningResult rather than the warning helper.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.GeriatricScreeningDto();

            // This fills Findings with geriatric finding DTOs and maps OverallSeverity into a
            // SeverityDto.
            MapScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.InteractionFindingDto Map(NddDrugScreeningResults.InteractionFinding source)
        {
            // Effects and Description are copied as given. The nested severity is converted like
            // the other findings, and both medication names are kept in source order.
            return source == null ? null : new NddDrugScreeningResultDto.InteractionFindingDto
            {
                Description = source.Description,
                Effects = source.Effects,
                FirstMedicationName = source.FirstMedicationName,
                Severity = source.Severity.Map<NddDrugScreeningResultDto.FindingSeverityDto>(),
                SecondMedicationName = source.SecondMedicationName
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.InteractionScreeningDto Map(NddDrugScreeningResults.InteractionScreening source)
        {
            // A null interaction screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.InteractionScreeningDto();

            // The interaction findings and the overall severity are filled by the shared finding
            // helper.
            MapScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.LactationFindingDto Map(NddDrugScreeningResults.LactationFinding source)
        {
            // Besides the nested severity object, SeverityDescription is copied as a separate
            // field, so the DTO carries both.
            return source == null ? null : new NddDrugScreeningResultDto.LactationFindingDto
            {
                Description = source.Description,
                EffectsOnInfant = source.EffectsOnInfant,
                ExcretionPotential = source.ExcretionPotential,
                MedicationName = source.MedicationName,
                SeverityDescription = source.SeverityDescription,
                Severity = source.Severity.Map<NddDrugScreeningResultDto.FindingSeverityDto>()
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.LactationScreeningDto Map(NddDrugScreeningResults.LactationScreening source)
        {
            // A null lactation screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.LactationScreeningDto();

            // The finding helper fills the lactation findings and the overall severity.
            MapScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.MedicalConditionFindingDto Map(NddDrugScreeningResults.MedicalConditionFinding source)
        {
            // The disease description and the description text are kept as two separate fields
            // alongside the medication name and the mapped severity.
            return source == null ? null : new NddDrugScreeningResultDto.MedicalConditionFindingDto
            {
                DiseaseDescription = source.DiseaseDescription,
                FdbDescription = source.FdbDescription,
                MedicationName = source.MedicationName,
                Severity = source.Severity.Map<NddDrugScreeningResultDto.FindingSeverityDto>()
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.MedicalConditionScreeningDto Map(NddDrugScreeningResults.MedicalConditionScreening source)
        {
            // A null medical-condition screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.MedicalConditionScreeningDto();

            // The finding helper fills the condition findings and the overall severity.
            MapScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.PediatricFindingDto Map(NddDrugScreeningResults.PediatricFinding source)
        {
            // The medication name and narrative are copied, and the severity is converted to
            // FindingSeverityDto.
            return source == null ? null : new NddDrugScreeningResultDto.PediatricFindingDto
            {
                MedicationName = source.MedicationName,
                Narrative = source.Narrative,
                Severity = source.Severity.Map<NddDrugScreeningResultDto.FindingSeverityDto>()
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.PediatricScreeningDto Map(NddDrugScreeningResults.PediatricScreening source)
        {
            // A null pediatric screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.PediatricScreeningDto();

            // The finding helper fills the pediatric findings and the overall severity.
            MapScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.PregnancyFindingDto Map(NddDrugScreeningResults.PregnancyFinding source)
        {
            // The pregnancy finding has the same three fields as the pediatric finding, mapped the
            // same way.
            return source == null ? null : new NddDrugScreeningResultDto.PregnancyFindingDto
            {
                MedicationName = source.MedicationName,
                Narrative = source.Narrative,
                Severity = source.Severity.Map<NddDrugScreeningResultDto.FindingSeverityDto>()
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.PregnancyScreeningDto Map(NddDrugScreeningResults.PregnancyScreening source)
        {
            // A null pregnancy screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.PregnancyScreeningDto();

            // The finding helper fills the pregnancy findings and the overall severity.
            MapScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.ProspectiveDrugDto Map(NddDrugScreeningResults.ProspectiveDrug source)
        {
            // Only the drug name and the user-defined flag are copied for the proposed drug.
            return source == null ? null : new NddDrugScreeningResultDto.ProspectiveDrugDto
            {
                IsUserDefined = source.IsUserDefined,
                Name = source.Name,
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.SeverityDto Map(SeverityRanking source)
        {
            // This is the target of MapScreeningResult's OverallSeverity mapping.
            // NormalizedSeverity is cast to int as in FindingSeverity, but no Description is
            // copied because SeverityDto is given only three members here.
            return source == null ? null : new NddDrugScreeningResultDto.SeverityDto
            {
                NormalizedSeverity = (int)source.NormalizedSeverity,
                Severity = source.Severity,
                ShortDescription = source.ShortDescription
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.UserDefinedAllergyScreeningDto Map(NddDrugScreeningResults.UserDefinedAllergyScreening source)
        {
            // A null user-defined allergy screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.UserDefinedAllergyScreeningDto();

            // The warning helper fills the overall level and the user-defined allergy warnings.
            MapWarningScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.UserDefinedAllergyWarningDto Map(NddDrugScreeningResults.UserDefinedAllergyWarning source)
        {
            // A user-defined allergy warning carries only its name.
            return source == null ? null : new NddDrugScreeningResultDto.UserDefinedAllergyWarningDto
            {
                AllergyName = source.AllergyName
            };
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.UserDefinedMedicationScreeningDto Map(NddDrugScreeningResults.UserDefinedMedicationScreening source)
        {
            // A null user-defined medication screening stays null.
            if (source == null)
            {
                return null;
            }

            var destination = new NddDrugScreeningResultDto.UserDefinedMedicationScreeningDto();

            // The warning helper fills the overall level and the user-defined medication warnings.
            MapWarningScreeningResult(source, destination);

            return destination;
        }

        /// <inheritdoc />
        public NddDrugScreeningResultDto.UserDefinedMedicationWarningDto Map(NddDrugScreeningResults.UserDefinedMedicationWarning source)
        {
            // A user-defined medication warning carries only the medication name.
            return source == null ? null : new NddDrugScreeningResultDto.UserDefinedMedicationWarningDto
            {
                MedicationName = source.MedicationName
            };
        }

        /// <summary>
        /// Maps the given ScreeningCategoryResult based on the destination type
        /// </summary>
        /// <typeparam name="T">Destination type, must be a TYPE OF DrugScreeningResultDto.ScreeningCategoryResultDto</typeparam>
        /// <param name="source">Object to map from</param>
        public T MapScreeningCategoryResult<T>(DrugScreeningResults.ScreeningCategoryResult source) where T : DrugScreeningResultDto.ScreeningCategoryResultDto, new()
        {
            // Callers in this class check for null before calling, but the helper also returns
            // null on its own for other callers.
            if (source == null) 
            {
                return null;
            }

            // The new() constraint lets one helper build any ScreeningCategoryResultDto subtype.
            // Only the two base members are set, and Messages and ScreenMessages are assigned
            // without element mapping, so subtype-specific members must be set by the caller
            // afterwards, as the allergy mapper does.
            var destination = new T
            {
                Messages = source.Messages,
                ScreenMessages = source.ScreenMessages,
            }; ;

            // This returns the instance typed as T, so callers can set subtype members without a
            // cast.
            return destination;
        }

        /// <summary>
        /// Maps a screening result based on the destination type
        /// </summary>
        /// <typeparam name="T">Screening class type (Screening implementation DTO depends on this)</typeparam>
        /// <typeparam name="V">Finding class type (Each finding type depends on this)</typeparam>
        /// <param name="source">Object to map from</param>
        public void MapScreeningResult<T,V>(NddDrugScreeningResults.BaseScreening<T> source, NddDrugScreeningResultDto.ScreeningResultDto<V> destination) where T : NddDrugScreeningResults.BaseFinding
                                                                                                                                                       where V : NddDrugScreeningResultDto.FindingDto
        {
            // Each finding is mapped to V through MapType. Unlike the legacy list mappings, ToList
            // is called without a null-conditional, so MapType must return a sequence here. The
            // source is not null-checked in this helper, so callers check it before calling.
            destination.Findings = source.Findings.MapType<V>().ToList();
            // OverallSeverity is converted to SeverityDto, the DTO the SeverityRanking mapper
            // produces.
            destination.OverallSeverity = source.OverallSeverity.Map<NddDrugScreeningResultDto.SeverityDto>();
        }

        /// <summary>
        /// Maps a warning screening result based on the destination type
        /// </summary>
        /// <typeparam name="T">Screening class type (Screening implementation DTO depends on this)</typeparam>
        /// <typeparam name="V">Finding class type (Each finding type depends on this)</typeparam>
        /// <param name="source">Source object to map from</param>
        /// <param name="destination">Destination object to map to</param>
        public void MapWarningScreeningResult<T, V>(NddDrugScreeningResults.BaseWarningScreening<T> source, NddDrugScreeningResultDto.WarningScreeningResultDto<V> destination) where T : class
                                                                                                                                                                      where V : class
        {
            // The level is stored as a plain int through a direct cast. Unlike the NDD top-level
            // OverallSeverityLevel, there is no null branch here.
            destination.OverallSeverityLevel = (int)source.OverallSeverityLevel;
            // Warnings are mapped element by element to V and materialized with ToList. The source
            // and destination must both be non-null, so every caller checks the source and creates
            // the destination first.
            destination.Warnings = source.Warnings.MapType<V>().ToList();
        }
    }
}
