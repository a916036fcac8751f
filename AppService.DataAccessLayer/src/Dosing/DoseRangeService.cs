/*
 * Serves dose-range lookups and patient dosing details, opening a database object context for each
 * call. A dose-range lookup first loads the current user's settings and checks the DRGINT2
 * license. It then fills nulls in the input with zero or an empty string, queries
 * NDD_DoseRangeChecking and maps each row to DoseRangeInfoDto. The patient detail methods only
 * open a context and hand off to IRxDosingService. Variable dose ranges require a nonzero
 * gcnSeqNo, fetch weight-based ranges through the same service and map each one with its own
 * max/min text.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using AppService.Core.Exceptions;
using AppService.Core.Models.Dosing;
using AppService.Core.Services.Dosing;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Prm.BusinessObject;


using AppService.Frameworks.Core.Extensions;

#endregion

namespace AppService.DataAccessLayer.Dosing
{
    public class DoseRangeService : IDoseRangeService
    {
        /// <summary>
        /// Each public method opens its own object context from this provider, and its using block
        /// disposes that context when the method returns.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettings;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IRxDosingService _rxDosingService;
        /// <summary>
        /// Returned as a failure result, not thrown, when the DRGINT2 license check fails.
        /// </summary>
        private const string NotLicensedError = "You do not have a license for the Dosing Calculator.";

        public DoseRangeService(
            IAppServerDbContext dbContextProvider, 
            IPrmCurrentUserSettingsRepository currentUserSettings,
            ICurrentUserContext currentUserContext,
            IRxDosingService rxDosingService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserSettings = currentUserSettings;
            _currentUserContext = currentUserContext;
            _rxDosingService = rxDosingService;
        }

        /// <summary>
        /// Convenience overload: it packs the loose arguments into a DoseRangeInfoInputDto and
        /// defers to the dto overload, so all checks and defaults live in one place. Only ageInDays
        /// is required.
        /// </summary>
        public CommandResult<IEnumerable<DoseRangeInfoDto>> GetDoseRangeInformation(
            int ageInDays,
            int? medId = null,
            int? gcnSeqNo = null,
            decimal? weightKg = null,
            decimal? heightCm = null,
            decimal? gestationalAgeInWeeks = null,
            string doseTypeIndicator = null,
            string icdCode = null)
        {
            var input = new DoseRangeInfoInputDto
            {
                AgeInDays = ageInDays,
                DoseTypeIndicator = doseTypeIndicator,
                GcnSeqNo = gcnSeqNo,
                GestationalAgeInWeeks = gestationalAgeInWeeks,
                HeightCm = heightCm,
                IcdCode = icdCode,
                MedId = medId,
                WeightKg = weightKg
            };

            return GetDoseRangeInformation(input);
        }

        public CommandResult<IEnumerable<DoseRangeInfoDto>> GetDoseRangeInformation(DoseRangeInfoInputDto input)
        {
            // Settings must be loaded for the current user before HasLicense can be asked. A false
            // return from Init ends the call with a failure result.
            if (!_currentUserSettings.Init(_currentUserContext.CurrentUser.UserId))
            {
                return CommandResult.Failure<IEnumerable<DoseRangeInfoDto>>("Error loading PRM license");
            }

            // A missing license also ends the call with a failure result instead of an exception.
            if (!_currentUserSettings.HasLicense("DRGINT2"))
            {
                return CommandResult.Failure<IEnumerable<DoseRangeInfoDto>>(NotLicensedError);
            }

            // set default values
            if (input == null)
            {
                // A null input reaches Throw.IfNull only after both license checks. An unlicensed
                // caller therefore gets a failure result even when the input is null.
                Throw.IfNull(input, nameof(input));
            }
            
            // Missing numbers become 0 and missing text becomes an empty string before the query.
            // For example, input with only AgeInDays = 30 queries with medId 0, gcnSeqNo 0, weight
            // 0, height 0, gestational age 0 and empty dose type and ICD strings.
            var medId = input.MedId ?? 0;
            var gcnSeqNo = input.GcnSeqNo ?? 0;
            var weightKg = input.WeightKg ?? 0;
            var heightCm = input.HeightCm ?? 0;
            var gestationalAgeInWeeks = input.GestationalAgeInWeeks ?? 0;
            var doseTypeIndicator = input.DoseTypeIndicator ?? string.Empty;
            var icdCode = input.IcdCode ?? string.Empty;
            
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DoseRangeService"))
            {
                var doseRanges = NDD_DoseRangeChecking.GetDoseRangeChecking(
                    objectContext,
                    medId,
                    gcnSeqNo,
                    input.AgeInDays,
                    weightKg,
                    heightCm,
                    gestationalAgeInWeeks,
                    doseTypeIndicator,
                    icdCode);

                // ToList runs every mapping inside the using block, before the object context is
                // disposed. AsEnumerable only changes the static type.
                var result = doseRanges.MapType<DoseRangeInfoDto>().ToList().AsEnumerable();

                return CommandResult.Success(result);
            }
        }

        /// <summary>
        /// Pass-through: IRxDosingService produces the dto with a context that is disposed as soon
        /// as this method returns.
        /// </summary>
        public PatientDosingDetailsDto GetPatientDosingDetailsForVisit(System.Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DoseRangeService"))
            {
                return _rxDosingService.GetPatientDosingDetailsForVisit(objectContext, visitId);
            }
        }

        public PatientDosingDetailsDto GetPatientDosingDetails(System.Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DoseRangeService"))
            {
                return _rxDosingService.GetPatientDosingDetails(objectContext, patientId);
            }
        }

        public PatientDosingDetailsDto GetComprehensiveDosingDetails(DosingDetailsInputDto input)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DoseRangeService"))
            {
                // A null input is passed on as a null PatientId and VisitId instead of failing
                // here. How the two ids are combined is decided by IRxDosingService.
                return _rxDosingService.GetComprehensiveDosingDetails(objectContext, input?.PatientId, input?.VisitId);
            }
        }


        public CommandResult<VariableDoseRangesDto> GetVariableDoseRanges(VariableDoseRangesInputDto input)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DoseRangeService.GetVariableDoseRanges"))
            {
                // A null GcnSeqNo becomes 0, so it fails the check below in the same way as an
                // explicit 0.
                var gcnSeqNo = input.GcnSeqNo ?? 0;

                // Validate inputs
                if (gcnSeqNo == 0)
                {
                    return CommandResult.Failure<VariableDoseRangesDto>("gcnSeqNo is required");
                }

                // A non-null error string from the service takes precedence: the call fails with
                // that text and the returned ranges are ignored.
                var weightBasedDoseRanges = _rxDosingService.GetWeightBasedDoseRanges(objectContext, gcnSeqNo, out var error);

                if (error != null)
                {
                    return CommandResult.Failure<VariableDoseRangesDto>(error);
                }

                var output = new VariableDoseRangesDto()
                {
                    WeightBasedDoseRanges = weightBasedDoseRanges.Select(dr => dr.Map<WeightBasedDoseRangeDto>(ObjectExtensions.Param(_rxDosingService.CreateMaxMinInformation(dr))))
                                                                 .ToList()
                };

                
                // The dto is returned directly and turned into
                // CommandResult<VariableDoseRangesDto> by an implicit conversion, since no Success
                // call is made.
                return output;
            }
        }
    }
}
