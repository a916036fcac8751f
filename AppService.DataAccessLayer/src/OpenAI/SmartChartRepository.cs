/*
 * Reads, generates and edits the AI-produced smart chart stored for a visit, together with its
 * smart chart actions. Each public method opens its own object context named after the class and
 * the method, loads the chart by VisitUid or the actions by their uid, and disposes the context on
 * return, so no loaded objects carry over between calls. Generation runs a fixed order: check the
 * chart's current status, set up the current user's settings, pre-process the visit, parse the
 * visit text, build a note from the parsed JSON, create actions, mark the chart Generated, save,
 * then map the chart to a DTO. Update methods change the loaded objects and write them with one
 * save at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using AppService.Core.Models.ValvivexAI;
using AppService.Core.Repositories.OpenAI;
using AppService.Core.Services.Users;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Core.Mappers;

using Newtonsoft.Json.Linq;

using Neo.Core;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.FrameworkBO.Interfaces;

using FrameworkBO.Server.Interfaces.OpenAI.FND;
using FrameworkBO.Server.Interfaces.UserSettings;

namespace AppService.DataAccessLayer.OpenAI
{
    public class SmartChartRepository : ISmartChartRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;
        /// <summary>
        /// Turns a VisitSmartChart entity into the DTO that the getters and generation return.
        /// </summary>
        private readonly IVisitSmartChartDtoFactory _visitSmartChartDtoFactory;
        private readonly IFndParseVisitTextService _fndParseVisitTextService;
        private readonly ISmartChartService _smartChartService;
        private readonly ISmartChartAIResultsProcessingService _aiResultsProcessingService;
        /// <summary>
        /// Copies the fields of an update DTO onto a loaded or newly created SmartChartAction in
        /// UpdateSmartChartAction.
        /// </summary>
        private readonly IAutoTypeMapper<SmartChartActionUpdateDto, SmartChartAction> _smartChartUpdateMapper;
        private readonly ICurrentUserContext _currentUserContext;

        public SmartChartRepository(
            IAppServerDbContext dbContextProvider,
            IPrmCurrentUserSettingsRepository userSettingsRepository,
            IVisitSmartChartDtoFactory visitSmartChartDtoFactory,
            IFndParseVisitTextService fndParseVisitTextService,
            ISmartChartService smartChartService,
            ISmartChartAIResultsProcessingService aiResultsProcessingService,
            IAutoTypeMapper<SmartChartActionUpdateDto, SmartChartAction> smartChartUpdateMapper,
            ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _userSettingsRepository = userSettingsRepository;
            _visitSmartChartDtoFactory = visitSmartChartDtoFactory;
            _fndParseVisitTextService = fndParseVisitTextService;
            _smartChartService = smartChartService;
            _aiResultsProcessingService = aiResultsProcessingService;
            _smartChartUpdateMapper = smartChartUpdateMapper;
            _userSettingsRepository = userSettingsRepository;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Never returns null: a visit with no stored chart gives a DTO that carries only the visit
        /// id and has SummaryGenerated false, so callers can tell "nothing yet" apart from a loaded
        /// chart.
        /// </summary>
        public SmartChartDto GetSmartChartDto(Guid visitId)
        {
        
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(GetSmartChartDto)))
            {
                var visitSmartChartFac = new VisitSmartChartFactory(objectContext);

                // Only the first chart matching the visit id is used.
                var visitSmartChart = visitSmartChartFac.FindFirst("VisitUid={0}", visitId);
            
                if (visitSmartChart == null)
                {
                    return new SmartChartDto()
                    {
                        VisitId = visitId,
                        SummaryGenerated = false
                    };
                }

                var authorDto = _visitSmartChartDtoFactory.CreateVisitSmartChartDto(visitSmartChart);

                // Chat is stored as compact JSON text by UpdateVisitSmartChart and parsed back
                // into a JArray here; a null or empty Chat gives null, not an empty array.
                // SummaryGenerated is true only when Status equals Generated.
                return new SmartChartDto()
                {
                    VisitId = visitSmartChart.VisitUid,
                    ChatSessionsJson = !string.IsNullOrEmpty(visitSmartChart.Chat) ? JArray.Parse(visitSmartChart.Chat) : null,
                    VisitSmartChart = authorDto,
                    SummaryGenerated = visitSmartChart.Status == VisitSmartChartBase.Statuss.Generated,
                    DetailLevel = AppService.Core.Models.Users.Settings.AMBIDetailLevelPreferences.Default // Always return Default as default level for preloading
                };
            }
        }

        /// <summary>
        /// The chart is fetched through GetCreateVisitSmartChart, so a chat can be saved before any
        /// summary exists, and the whole chat array replaces the stored value rather than being
        /// merged into it.
        /// </summary>
        public CommandResult UpdateVisitSmartChart(Guid visitId, JArray chatJson)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(UpdateVisitSmartChart)))
            {
                var visitSmartChart = _smartChartService.GetCreateVisitSmartChart(objectContext, visitId);
                if (visitSmartChart == null)
                {
                    return CommandResult.Failure("VisitSmartChart not found.");
                }
                // Formatting.None writes the array on a single line without indentation, which is
                // the text that GetSmartChartDto later parses.
                visitSmartChart.Chat = chatJson.ToString(Newtonsoft.Json.Formatting.None);
                // The change is written before Success is returned, so a later call in a new
                // context reads the new chat.
                objectContext.SaveChanges(true, 30, null, null);
                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Needs a chart that already exists for request.VisitId; unlike UpdateVisitSmartChart it
        /// does not create one.
        /// </summary>
        public async Task<CommandResult<GenerateVisitSmartChartResponseDto>> GenerateVisitSmartChart(
            SoapNoteRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(GenerateVisitSmartChart)))
            {
                var visitSmartChartFac = new VisitSmartChartFactory(objectContext);

                var visitSmartChart = visitSmartChartFac.FindFirst("VisitUid={0}", request.VisitId);

                if (visitSmartChart == null)
                {
                    return CommandResult.Failure<GenerateVisitSmartChartResponseDto>("VisitSmartChart not found.");
                }
                
                // A chart that is already Generated can be generated again only while none of its
                // actions is Applied. For example, if one of three actions is Applied the call
                // fails and nothing changes; if none is, all three are deleted so the new run does
                // not add to them. These deletions are committed only by the SaveChangesAsync
                // further down, so this method does not save them if a later step fails.
                if (visitSmartChart.Status == VisitSmartChartBase.Statuss.Generated)
                {
                    // ToList copies the actions first, so deleting them does not change the
                    // sequence that ForEach walks.
                    var existingActions = visitSmartChart.SmartChartActionVisitSmartChart.ToList();
                    if (existingActions.Any(x => x.Status == SmartChartActionBase.Statuss.Applied))
                    {
                        return CommandResult.Failure<GenerateVisitSmartChartResponseDto>(
                            "AI Summary has already been generated for this visit.");
                    }

                    existingActions.ForEach(x => x.Delete());
                }
                
                ((ICurrentUserBase)_userSettingsRepository)?.Init(_currentUserContext.CurrentUser.UserId, out string error);

                // Pre-processing works on the chart's Visit, and its output is handed to the text
                // parse below.
                var preProcessingResult = _aiResultsProcessingService.AiCompletionsPreProcessing(objectContext, (ICurrentUserBase)_userSettingsRepository, visitSmartChart.Visit);
                
                // The parse is awaited inside the using block, so the object context stays open
                // while the call runs.
                var jObjectResult = await _fndParseVisitTextService.ParseVisitTextAsync(
                    objectContext, request, preProcessingResult);

                if (jObjectResult.ConvertIfFailure(out CommandResult<GenerateVisitSmartChartResponseDto> jObjectFailureResult))
                {
                    return jObjectFailureResult;
                }

                // Builds the note from the parsed JSON, using the user settings, the current user
                // id and the visit.
                var soapNote = _aiResultsProcessingService.ProcessSoapNoteDto(objectContext, ((ICurrentUserBase)_userSettingsRepository), _currentUserContext.CurrentUser.UserId, visitSmartChart.Visit, jObjectResult.Result);
            
                // CreateSmartChartActions returns a chart, and it is that returned chart, not the
                // one loaded above, that is marked Generated and mapped.
                var visitSmartChartResult = _smartChartService.CreateSmartChartActions(objectContext, visitSmartChart, soapNote);
                if (visitSmartChartResult.ConvertIfFailure(out CommandResult<GenerateVisitSmartChartResponseDto> visitSmartFailureResult))
                {
                    return visitSmartFailureResult;
                }
            
                // Status is set before saving, so the new actions, any deletions and the Generated
                // status are committed by one save.
                visitSmartChartResult.Result.Status = VisitSmartChartBase.Statuss.Generated;
            
                await objectContext.SaveChangesAsync(true);
               
                var visitSmartChartDto = _visitSmartChartDtoFactory.CreateVisitSmartChartDto(visitSmartChartResult.Result);

                // SummaryGenerated reads back the status set above, so it is true on success;
                // DetailLevel repeats the request's value, while GetSmartChartDto always reports
                // Default.
                return CommandResult<GenerateVisitSmartChartResponseDto>.Success(
                    new GenerateVisitSmartChartResponseDto()
                    {
                        VisitSmartChart = visitSmartChartDto,
                        SummaryGenerated = visitSmartChartResult.Result.Status == VisitSmartChartBase.Statuss.Generated,
                        DetailLevel = request.DetailLevel
                    }
                );
            }
        }

        /// <summary>
        /// Returns null when the visit has no chart, while GetSmartChartDto returns a placeholder
        /// DTO in that case.
        /// </summary>
        public VisitSmartChartDto GetVisitSmartChartDto(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(GetVisitSmartChartDto)))
            {
                var visitSmartChartFac = new VisitSmartChartFactory(objectContext);
                
                var visitSmartChart = visitSmartChartFac.FindFirst("VisitUid={0}", visitId);
                
                if (visitSmartChart == null)
                    return null;
                
                return _visitSmartChartDtoFactory.CreateVisitSmartChartDto(visitSmartChart);
            }
        }

        /// <summary>
        /// Reads the AI.EnableRawTranscriptEditing product parameter, and a missing parameter row
        /// gives false. The result is always a Success, and its context name uses a fixed suffix
        /// rather than nameof.
        /// </summary>
        public async Task<CommandResult<SmartChartSettingsDto>> GetSmartChartSettingsAsync()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + ".GetSmartChartSettings"))
            {
                // Get AI.EnableRawTranscriptEditing setting
                var enableRawTranscriptEditingSpec = new FetchSpecification<ListProductParameter>
                {
                    Qualifier = Qualifier.Format("ParameterName = {0}", "AI.EnableRawTranscriptEditing")
                };
                
                var enableRawTranscriptEditingParam = await objectContext.GetObjectAsync<ListProductParameter>(enableRawTranscriptEditingSpec);
                
                var settings = new SmartChartSettingsDto
                {
                    EnableRawTranscriptEditing = enableRawTranscriptEditingParam?.BoolValue ?? false
                };

                return CommandResult.Success(settings);
            }
        }

        /// <summary>
        /// Removes the single action with this uid; if none is found it fails without deleting or
        /// saving anything.
        /// </summary>
        public async Task<CommandResult> DeleteSmartChartAction(Guid smartChartActionId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(DeleteSmartChartAction)))
            {
                var action = await objectContext.GetObjectAsync<SmartChartAction>(new FetchSpecification<SmartChartAction>()
                {
                    Qualifier = Qualifier.Format("SmartChartActionUid = {0}", smartChartActionId)
                });

                if (action == null)
                {
                    return CommandResult.Failure("SmartChartAction not found.");
                }
                
                action.Delete();
                await objectContext.SaveChangesAsync(true);
                return CommandResult.Success();
            }
        }
        
        /// <summary>
        /// Sets each listed action's stored status and saves once for the whole list. If any uid is
        /// missing, the failure is returned before SaveChangesAsync, so this call does not save the
        /// status changes already made to earlier items. On success the input list is returned as
        /// it is.
        /// </summary>
        public async Task<CommandResult<IList<SmartChartActionUpdateStatusDto>>> UpdateSmartChartActionStatus(IList<SmartChartActionUpdateStatusDto> actions)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(UpdateSmartChartActionStatus)))
            {
                foreach (var action in actions)
                {
                    var result = await objectContext.GetObjectFromTableAsync<SmartChartAction>(
                        action.SmartChartActionUid, 
                        ObjectContext.LoadRules.Preferred);
                    
                    if (result == null) 
                    {
                        return CommandResult.Failure<IList<SmartChartActionUpdateStatusDto>>($"SmartChartAction not found ({action.SmartChartActionUid})");
                    }
                    
                    result.Status = action.Status;
                }
                await objectContext.SaveChangesAsync(true);

                return CommandResult.Success(actions);
            }
        }

        /// <summary>
        /// Works as an upsert: GetOrCreateAsync loads the action with the given uid or creates one,
        /// the mapper copies the DTO onto it, and the entity's uid is written back into the DTO so
        /// callers get the id of any newly created action. All actions are saved together, and the
        /// same input list, now carrying the uids, is returned.
        /// </summary>
        public async Task<CommandResult<IList<SmartChartActionUpdateDto>>> UpdateSmartChartAction(
            IList<SmartChartActionUpdateDto> actions)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(SmartChartRepository) + "." + nameof(UpdateSmartChartAction)))
            {
                foreach (var action in actions)
                {
                    var result = await objectContext.GetOrCreateAsync<SmartChartAction>(action.SmartChartActionUid, ObjectContext.LoadRules.Preferred);
                  

                    _smartChartUpdateMapper.Map(action, result);
                    action.SmartChartActionUid = result.SmartChartActionUid;
                }
                // One save covers every mapped action, so no action is written until the loop has
                // handled the whole list.
                await objectContext.SaveChangesAsync(true);

                return CommandResult.Success(actions);
            }
       
        }
    }
}
