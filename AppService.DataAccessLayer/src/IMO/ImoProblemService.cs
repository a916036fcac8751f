/*
 * Provides problem-term lookups on top of the generic IMO base service, which the constructor
 * configures with a converter and a fallback value for each result type. Validation adds errors
 * when the current user's settings fail to load or when the user lacks the "CODES" license. The
 * ModifyCommand overrides run after the base versions and fill unset paging, suggestion-size,
 * distinct and field options with defaults. The ModifyResult overrides derive failures for
 * requested codes and adjust search results. Both use the settings repository that validation
 * initializes.
 */
using AppService.Core.Http;
using AppService.Core.Models.IMO.Common.Commands;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Services.IMO;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.UserSettings;
using FrameworkBO.Server.Interfaces.Versions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Linq;
using AppService.Caching.InMemory;

namespace AppService.DataAccessLayer.IMO
{
    public class ImoProblemService : ImoBase.ImoService<
        ImoSearchResultDto,
        ImoTermDto,
        ImoTermResultDto,
        ImoTermDetailDto,
        ImoTermDetailResultDto,
        ImoCountResultDto>,
        IImoProblemService
    {
        /// <summary>
        /// Passed to the base constructor as this service's name.
        /// </summary>
        public const string Name = "ProblemProfessional";

        private const string DefaultPayloadIndex = "1";
        private const int DefaultResultsPerPage = 100;
        private const int DefaultPage = 1;
        private const int DefaultDymSize = 5;
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;

        private const string LicenseError = "You are not licensed to use the Master IMO code list";

        public ImoProblemService(IVersionService versionService, ICurrentUserContext currentUserContext, IDralanoCache dralanoCache, IAppServerDbContext dbContextProvider, IPrmCurrentUserSettingsRepository currentUserSettingsRepository, IHttpClientFactory httpClientFactory, ILPPCache ilppCache)
            : base(Name, versionService, currentUserContext, dralanoCache, dbContextProvider, httpClientFactory, ilppCache)
        {
            _currentUserSettingsRepository = currentUserSettingsRepository;
            // Each converter is paired with a default for the same DTO type. Term and term-detail
            // defaults are null, the result wrappers default to instances built with null
            // arguments, and the count defaults to zero.
            AddConverter(new ImoSearchResultConverter());
            AddDefault(x => new ImoSearchResultDto(null, null));
            AddConverter(new ImoTermConverter());
            AddDefault<ImoTermDto>(x => null);
            AddConverter(new ImoTermResultConverter());
            AddDefault(x => new ImoTermResultDto(null, null));
            AddConverter(new ImoTermDetailConverter());
            AddDefault<ImoTermDetailDto>(x => null);
            AddConverter(new ImoTermDetailResultConverter());
            AddDefault(x => new ImoTermDetailResultDto(null, null));
            AddConverter(new ImoCountResultConverter());
            AddDefault(x => new ImoCountResultDto(0));
        }

        protected override ValidationResults ValidateImoCommand(ImoCommand command)
        {
            // The base may return null, so a fresh ValidationResults is created to collect errors.
            var validationResults = base.ValidateImoCommand(command) ?? new ValidationResults();
            if (!_currentUserSettingsRepository.Init(CurrentUserContext.CurrentUser.UserId))
            {
                validationResults.Errors.Add(new ValidationResult("Error loading PRM license"));
            }

            // This check still runs when Init failed, so a failed load can produce both errors.
            if (!_currentUserSettingsRepository.HasLicense("CODES"))
            {
                validationResults.Errors.Add(new ValidationResult(LicenseError));
            }

            return validationResults;
        }

        protected override void ModifyCommand(ImoSearchCommand command)
        {
            base.ModifyCommand(command);
            // The ?? operator keeps any value the caller supplied. For example, a null
            // NumberOfResults becomes 100 and a null Page becomes 1, while a NumberOfResults of 25
            // stays 25.
            command.DistinctBy = command.DistinctBy ?? Enumerable.Empty<string>();
            command.NumberOfResults = command.NumberOfResults ?? DefaultResultsPerPage;
            command.Page = command.Page ?? DefaultPage;
            command.DymSize = command.DymSize ?? DefaultDymSize;
            // When no fields are requested, all of ImoTermBase.MappedFields are returned.
            command.ShowFields = command.ShowFields ?? ImoTermBase.MappedFields;
        }
        protected override void ModifyCommand(ImoDetailCommand command)
        {
            base.ModifyCommand(command);
            // A detail request without a payload index uses "1".
            command.PayloadIndex = command.PayloadIndex ?? DefaultPayloadIndex;
        }

        protected override void ModifyCommand(ImoCountCommand command)
        {
            base.ModifyCommand(command);
            command.DistinctBy = command.DistinctBy ?? Enumerable.Empty<string>();
        }

        protected override void ModifyResult(ImoTermResultDto result, ImoItemCommand command)
        {
            base.ModifyResult(result, command);
            // Requested codes are matched against each result's LexicalCode. When Codes is null,
            // the null-conditional passes null instead of throwing here.
            result.DeriveFailures(x => x.LexicalCode, command.Codes?.ToArray());
        }

        protected override void ModifyResult(ImoTermDetailResultDto result, ImoDetailCommand command)
        {
            base.ModifyResult(result, command);
            result.DeriveFailures(x => x.LexicalCode, command.Codes?.ToArray());
        }

        protected override void ModifyResult(ImoSearchResultDto result, ImoSearchCommand command)
        {
            base.ModifyResult(result, command);
            // HideHCCScore takes the user's HCCCategoryValue setting.
            result.HideHCCScore = _currentUserSettingsRepository.GetOtherSettings<bool>(OtherSettings.HCCCategoryValue);
            if (command.HccModalFiltered)
            {
                // With the HCC filter on, only results whose primary diagnosis has at least one
                // Icd10Rafs entry are kept. For example, if one of three results has none, two
                // remain.
                result.Results = result.Results.Where(i => i.PrimaryDiagnosis.Icd10Rafs.Any()).ToList();
            }
        }
    }
}
