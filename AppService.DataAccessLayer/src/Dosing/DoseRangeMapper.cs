/*
 * Converts dose-range records from the business object layer into dose-range DTOs. The two maps
 * from NDD_DoseRangeChecking share BaseMap, which copies the full field list. The info variant
 * then adds a max/min summary built by the injected IRxDosingService. The weight-based map does
 * not call the service itself: its caller works out the max/min text and passes it in as the
 * second argument. Each Map returns null for a null source instead of throwing.
 */
using AppService.Core.Models.Dosing;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Dosing
{
    /// <summary>
    /// Implements three ITypeMapper contracts explicitly, so its Map methods can be reached only
    /// through an interface reference. BaseMap is the one public entry point, and because it is
    /// static it can be called without an instance.
    /// </summary>
    public class DoseRangeMapper : ITypeMapper<NDD_DoseRangeChecking, DoseRangeInfoDto>,
                                   ITypeMapper<NDD_DoseRangeChecking, DoseRangeDto>,
                                   ITypeMapper<WeightBasedDoseRange, string, WeightBasedDoseRangeDto>
    {
        /// <summary>
        /// Only the DoseRangeInfoDto map uses this service. The plain DoseRangeDto map and BaseMap
        /// need no service.
        /// </summary>
        private readonly IRxDosingService _rxDosingService;

        public DoseRangeMapper(IRxDosingService rxDosingService)
        {
            _rxDosingService = rxDosingService;
        }

        DoseRangeInfoDto ITypeMapper<NDD_DoseRangeChecking, DoseRangeInfoDto>.Map(NDD_DoseRangeChecking source)
        {
            if (source == null)
            {
                return null;
            }

            // This call compiles only if DoseRangeInfoDto derives from DoseRangeDto and has a
            // parameterless constructor. The info dto therefore gets every base field before its
            // extra summary is set.
            var result = BaseMap<DoseRangeInfoDto>(source);
            // The summary is computed from the raw source record, not from the mapped dto, and the
            // false flag is passed as given.
            result.MaxMinInformation = _rxDosingService.CreateMaxMinInformation(source, false);

            return result;
        }

        /// <summary>
        /// Plain variant: it is identical to the info map without the max/min summary, so no
        /// service call is made.
        /// </summary>
        DoseRangeDto ITypeMapper<NDD_DoseRangeChecking, DoseRangeDto>.Map(NDD_DoseRangeChecking source)
        {
            if (source == null)
            {
                return null;
            }

            return BaseMap<DoseRangeDto>(source);
        }

        /// <summary>
        /// Generic so that derived dtos reuse one field list. A field added to DoseRangeDto needs
        /// its copy added here, and then both Map methods pick it up.
        /// </summary>
        public static TResult BaseMap<TResult>(NDD_DoseRangeChecking source) where TResult : DoseRangeDto, new()
        {
            if (source == null)
            {
                // TResult is constrained to a class type, so default(TResult) is null, the same
                // result the Map methods give for a null source.
                return default(TResult);
            }
            // Measured values are read from the source's Null-suffixed members, while unit and
            // description strings are read directly. PK becomes Id. The source's error state is
            // carried through as ErrorMsg and HasError rather than raised.
            var doseRange = new TResult()
            {
                Id = source.PK,
                WeightRequired = source.WeightRequired,
                BodySurfaceAreaRequired = source.BodySurfaceAreaRequired,
                
                // basic
                LowDose = source.LowDoseNull,
                LowDoseUnits = source.LowDoseUnits,
                HighDose = source.HighDoseNull,
                HighDoseUnits = source.HighDoseUnits,
                
                MaximumDosePerDay = source.MaximumDosePerDayNull,
                MaximumDosePerDayUnits = source.MaximumDosePerDayUnits,
                MaximumSingleDose = source.MaximumSingleDoseNull,
                MaximumSingleDoseUnits = source.MaximumSingleDoseUnits,
                MaximumLifetimeDose = source.MaximumLifetimeDoseNull,
                MaximumLifetimeDoseUnits = source.MaximumLifetimeDoseUnits,
                // nte
                NteAmountPerSingleDose = source.NTEAmountPerSingleDoseNull,
                NteAmountPerSingleDoseUnits = source.NTEAmountPerSingleDoseUnits,
                // general
                LowFrequency = source.LowFrequencyNull,
                HighFrequency = source.HighFrequencyNull,
                LowDuration = source.LowDurationNull,
                HighDuration = source.HighDurationNull,
                // PERSONALIZED
                AdjustedLowDose = source.AdjustedLowDoseNull,
                AdjustedHighDose = source.AdjustedHighDoseNull,
                AdjustedMaximumSingleDose = source.AdjustedMaximumSingleDoseNull,
                AdjustedMaximumDosePerDay = source.AdjustedMaximumDosePerDayNull,
                AdjustedMaximumLifetimeDose = source.AdjustedMaximumLifetimeDoseNull,
                AdjustedNteAmountPerSingleDose = source.AdjustedNTEAmountPerSingleDoseNull,
                // RANGE
                RangeLowDose = source.RangeLowDoseNull,
                RangeLowDoseUnits = source.RangeLowDoseUnits,
                RangeHighDose = source.RangeHighDoseNull,
                RangeHighDoseUnits = source.RangeHighDoseUnits,
                RangeLowDoseForm = source.RangeLowDoseFormNull,
                RangeLowDoseFormUnits = source.RangeLowDoseFormUnits,
                RangeHighDoseForm = source.RangeHighDoseFormNull,
                RangeHighDoseFormUnits = source.RangeHighDoseFormUnits,
                // NTE PEDIATRIC
                NtePediDailyDoseStrength = source.NTEPediDailyDoseStrengthNull,
                NtePediDailyDoseStrengthUnits = source.NTEPediDailyDoseStrengthUnits,
                NtePediDailyDoseForm = source.NTEPediDailyDoseFormNull,
                NtePediDailyDoseFormUnits = source.NTEPediDailyDoseFormUnits,
                // INGREDIENT
                IngredientStrength = source.Ingredient_StrengthNull,
                IngredientStrengthUomAbbr = source.Ingredient_Strength_UOM_Abbr,
                IngredientStrengthUomDesc = source.Ingredient_Strength_UOM_Desc,
                IngredientVolume = source.Ingredient_VolumeNull,
                IngredientVolumeUomAbbr = source.Ingredient_Volume_UOM_Abbr,
                IngredientVolumeUomDesc = source.Ingredient_Volume_UOM_Desc,
                WeightKg = source.WeightKgNull,
                BodySurfaceArea = source.BodySurfaceAreaNull,
                ErrorMsg = source.ErrorMsg,
                HasError = source.HasError,
            };

            return doseRange;
        }

        /// <summary>
        /// The second argument supplies MaxMinInformation, which this map copies as is.
        /// DoseRangeService builds it for each range with CreateMaxMinInformation(dr) before
        /// mapping.
        /// </summary>
        WeightBasedDoseRangeDto ITypeMapper<WeightBasedDoseRange, string, WeightBasedDoseRangeDto>.Map(WeightBasedDoseRange source, string maxMinInformation)
        {
            if (source == null)
            {
                return null;
            }

            // Copies fields one to one. The only renamed member is VariableDosingTypeUid, which
            // becomes VariableDosingTypeId.
            return new WeightBasedDoseRangeDto()
            {
                HighDoseAmount = source.HighDoseAmount,
                HighDoseAmountUnits = source.HighDoseAmountUnits,
                HighDoseForm = source.HighDoseForm,
                HighDoseFormUnits = source.HighDoseFormUnits,
                LowDoseAmount = source.LowDoseAmount,
                LowDoseAmountUnits = source.LowDoseAmountUnits,
                LowDoseForm = source.LowDoseForm,
                LowDoseFormUnits = source.LowDoseFormUnits,
                MaxAgeInDays = source.MaxAgeInDays,
                MaxMinInformation = maxMinInformation,
                MaxWeightInGrams = source.MaxWeightInGrams,
                MinAgeInDays = source.MinAgeInDays,
                MinWeightInGrams = source.MinWeightInGrams,
                NTEAmount = source.NTEAmount,
                NTEAmountUnits = source.NTEAmountUnits,
                NTEForm = source.NTEForm,
                NTEFormUnits = source.NTEFormUnits,
                NTESingleDoseAmount = source.NTESingleDoseAmount,
                NTESingleDoseAmountUnits = source.NTESingleDoseAmountUnits,
                VariableDosingTypeId = source.VariableDosingTypeUid
            };
        }
    }
}
