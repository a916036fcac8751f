/*
 * Loads and saves diagnosis-linked visit plans. GetConfiguration resolves a plan group for a pair
 * of diagnosis codes, falling back to NOS groups, then maps it and attaches defaults and earlier
 * plans. GetPlans builds one plan per diagnosis returned for the visit, appends a trailing NOS
 * plan, stamps visit data on each, and re-applies saved selection XML after adding hidden options
 * from groups the saved selections still point to. SavePlan turns a plan's selected configuration
 * into XML, builds an optional recall from a selected recall option, and wraps the entity service
 * outcome in a CommandResult. Each public method opens its own object context, and GetPlans calls
 * GetConfiguration once per diagnosis plus once for NOS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.FNC.Plan;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Repositories.FNC;
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Interfaces;
using FrameworkBO.Server.Interfaces.FNC;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.FNC
{
    public class PlanRepository : PlanCommonRepository, IPlanRepository
    {
        /// <summary>
        /// Assigned as the Name of the trailing NOS plan that GetPlans appends after the diagnosis
        /// plans.
        /// </summary>
        public const string GenericNosName = "NOS";

        /// <summary>
        /// Each public method, and also GetDisassociatedConfigurationOptions and BuildRecallValue,
        /// opens and disposes its own object context through this provider.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPlanEntityService _planEntityService;
        private readonly IPlanConfigurationDefaultsRepository _planConfigurationDefaultsEntityRepository;
        private readonly IVisitContextRepository _visitContextRepository;

        public PlanRepository(IAppServerDbContext dbContextProvider, IPlanEntityService planEntityService, IPlanConfigurationDefaultsRepository planConfigurationDefaultsEntityRepository,
                              IVisitContextRepository visitContextRepository)
        {
            _dbContextProvider = dbContextProvider;
            _planEntityService = planEntityService;
            _planConfigurationDefaultsEntityRepository = planConfigurationDefaultsEntityRepository;
            _visitContextRepository = visitContextRepository;
        }

        /// <summary>
        /// Returns null only when the resolved group cannot be mapped. Passing both codes as null
        /// selects the NOS group directly, which is how GetPlans requests the NOS configuration.
        /// Any other combination, including only one code present, goes through the
        /// GetAssociatedPlans lookup.
        /// </summary>
        public PlanConfigurationDto GetConfiguration(Guid visitId, Guid providerId, Guid? clinicCenterId, Guid patientId, string codeIcd9, string codeIcd10)
        {
            PlanConfigurationDto config = null;

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PlanRepository"))
            {
                // These keys are added to the new context before any fetch runs on it.
                objectContext.ExtendedProperties.Add("ClinicCenterUid", clinicCenterId);
                objectContext.ExtendedProperties.Add("ProviderUid", providerId);

                Guid? dpnGroupUid = null;

                if (codeIcd9 == null && codeIcd10 == null)
                {
                    dpnGroupUid = SystemGuid.DpnGroupNOS;
                }
                else
                {
                    // Inactive groups are filtered out after the procedure returns, and the first
                    // remaining row in the procedure's order wins.
                    var associatedGroup = new ListDpnGroupFactory(objectContext)
                                            .FetchEntityList("GetAssociatedPlans",
                                                             "@diagnosisCode9", codeIcd9,
                                                             "@diagnosisCode10", codeIcd10,
                                                             "@providerUid", providerId,
                                                             "@clinicCenterUid", clinicCenterId)
                                            .Cast<ListDpnGroup>().Where(x => x.Inactive == false).ToList().FirstOrDefault();

                    // When no active group matches the codes, the generic NOS group is used rather
                    // than the NOS group, so the legacy NOS options below are not injected for it.
                    dpnGroupUid = associatedGroup == null ? SystemGuid.DpnGroupGenericNos : associatedGroup.Uid;
                }

                if (dpnGroupUid != null)
                {
                    // Loads the group along with its node relations and maps it. The null check
                    // that follows guards the case where nothing usable comes back.
                    config = objectContext.GetObject<ListDpnGroup>(dpnGroupUid.Value, "RelDpnGroupDpnNode.ListDpnNode").Map<PlanConfigurationDto>();

                    if (config != null)
                    {
                        if (config.Id == SystemGuid.DpnGroupNOS)
                        {
                            ConfigureLegacyNosOptions(config);
                        }

                        // Defaults are loaded for the resolved group, provider and clinic center.
                        // The repository receives a function it can use to build a configuration
                        // from a selection XML.
                        var defaults = _planConfigurationDefaultsEntityRepository.GetPlanConfigurationDefaults(config.Id, providerId, clinicCenterId, GetApplyConfigurationFunction(config)).ToList();

                        config.Defaults.AddRange(defaults);

                        // Earlier plans for the same codes, group, patient and provider are kept
                        // only when they belong to another visit, so the plan being edited is not
                        // listed as its own history.
                        var previousPlans = VisitPlanDiagnosis.GetPreviousPlans(objectContext, codeIcd9, codeIcd10, config.Id, patientId, providerId);

                        config.PreviousPlans = previousPlans.Where(x => x.VisitUid != visitId)
                                                      .Select(vpd => vpd.Map<PlanDto>(ObjectExtensions.Param(GetApplyConfigurationFunction(config))))
                                                      .ToList();
                    }
                }
                
            }

            return config;
        }

        /// <summary>
        /// The returned closure captures config. Each invocation maps config to a
        /// PlanConfigurationDto and applies the given selection XML to that mapped instance rather
        /// than to config.
        /// </summary>
        private Func<string, PlanConfigurationDto> GetApplyConfigurationFunction(PlanConfigurationDto config)
        {
            return (string selectionXml) => {
                var c = config.Map<PlanConfigurationDto>();

                ApplyUserConfiguration(c, selectionXml);

                return c;
            };
        }

        /// <summary>
        /// Returns null when no visit context exists for the patient and visit. Otherwise the
        /// result always ends with exactly one NOS plan, even when the visit has no diagnoses.
        /// </summary>
        public List<PlanDto> GetPlans(Guid patientId, Guid visitId)
        {
            var plans = new List<PlanDto>();

            IEnumerable<VisitPlanDiagnosis> storedPlans;
            Guid providerId;
            Guid clinicCenterId;
            DateTime visitDate;
            List<RelDpnGroupDpnNode> dpnGroups;

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PlanRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                
                if (visitContext == null) return null;

                visitDate = visitContext.Visit.VisitDate.DateTime;
                providerId = visitContext.ProviderKdb.PersonUid;
                clinicCenterId = visitContext.ClinicCenterId;
                storedPlans = objectContext.GetObjects<VisitPlanDiagnosis>(Qualifier.Format("VisitUid={0}", visitId));

                // The procedure receives the ids as strings and the visit date with its time part
                // removed.
                var tabDiagnosis = objectContext.FetchEntityList("LoadProblemDiagnosisForPlanTab",
                                                                 "@patientUid", patientId.ToString(),
                                                                 "@visitUid", visitId.ToString(),
                                                                 "@visitDate", visitDate.Date).Cast<PlanTabDiagnosis>();

                // Each diagnosis row is matched to its saved plan when a stored row has the same
                // VisitDiagnosisUid as the row's Uid. Each row also gets its own configuration
                // lookup for its code pair.
                plans = tabDiagnosis.Select(x => x.Map<PlanDto>(ObjectExtensions.Param(storedPlans.FirstOrDefault(y => y.VisitDiagnosisUid == x.Uid)),
                                                                ObjectExtensions.Param(GetConfiguration(visitId, providerId, clinicCenterId, patientId, x.Code9, x.Code10))))
                                    .ToList();

                var nosConfig = GetConfiguration(visitId, providerId, clinicCenterId, patientId, null, null);
                // A stored NOS plan is the stored row whose VisitDiagnosisUid is Guid.Empty. When
                // mapping yields null, a new unsaved plan carrying the NOS configuration is used
                // instead.
                var nosPlan = storedPlans.FirstOrDefault(x => x.VisitDiagnosisUid == Guid.Empty)
                                            .Map<PlanDto>(ObjectExtensions.Param(nosConfig))
                                          ?? new PlanDto
                                          {
                                              IsNewPlan = true,
                                              DisplayOrderFromDB = 0,
                                              Configuration = nosConfig
                                          };

                nosPlan.ActiveDate = visitDate;
                nosPlan.Name = GenericNosName;
                // The NOS plan goes after every diagnosis plan. For example, diagnosis orders 1, 2
                // and 3 give NOS order 4, and no diagnoses give order 1. Because the value is the
                // maximum plus one, the sort below always places it last.
                nosPlan.DisplayOrder = (plans.Any() ? plans.Max(x => x.DisplayOrder) : 0) + 1;

                plans.Add(nosPlan);

                plans = plans.OrderBy(x => x.DisplayOrder).ToList();

                // A new session identifier is generated on every load. BuildSavePlanCommand later
                // passes it into the PlanValue.
                plans.ForEach(x => {
                    x.VisitUid = visitId;
                    x.VisitDate = visitDate;
                    x.SessionIdentifier = Guid.NewGuid().ToString();
                });

                // NOS plans are left out. A single query then fetches the relation rows for every
                // node id selected across the remaining plans, and the result is null when there
                // is nothing to fetch.
                dpnGroups = GetDpnGroups(objectContext, plans.Where(p => p.Configuration.Id != SystemGuid.DpnGroupNOS).ToList());

                plans.ForEach(plan =>
                {
                    // Only plans with saved selection XML and a non-empty configuration id are
                    // touched. New plans keep their configuration as loaded.
                    if (!String.IsNullOrEmpty(plan.DataXml) && plan.Configuration != null && plan.Configuration.Id != Guid.Empty)
                    {
                        // The NOS plan never receives disassociated options.
                        if (dpnGroups?.Count > 0 && plan.Configuration.Id != SystemGuid.DpnGroupNOS)
                        {
                            var options = GetDisassociatedConfigurationOptions(plan, dpnGroups);

                            if (options?.Count > 0)
                            {
                                // Options from other groups are marked hidden, including all their
                                // children, before they are appended.
                                SetOptionsVisibility(options, false);

                                // Shows configuration items that were once associated with a saved plan but are no longer active due to configuration changes.
                                plan.Configuration.Options.AddRange(options);
                            }
                        }

                        // This runs after the disassociated options are appended, so the saved XML
                        // is applied to a list that already contains them.
                        ApplyUserConfiguration(plan.Configuration, plan.DataXml);
                    }
                });
            }

            return plans;
        }

        /// <summary>
        /// Loads all RelDpnGroupDpnNode with RelDpnGroupDpnNodeUids that exist on any of the passed in plans (if there are user selected options).
        /// </summary>
        /// <returns>The RelDpnGroupDpnNode List containing the results of the db call.</returns>
        /// <param name="objectContext">Object context to pull from.</param>
        /// <param name="plans">The plan list to compare against associated RelDpnGroupDpnNodes.</param>
        private List<RelDpnGroupDpnNode> GetDpnGroups(ObjectContext objectContext, List<PlanDto> plans)
        {
            // Returns null for an empty plan list or when no plan has any selected node, so
            // callers must handle a null result as well as an empty one.
            if (plans == null || !plans.Any())
            {
                return null;
            }

            // The collected values are string forms of the selected node ids. The IN condition
            // below compares them with RelDpnGroupDpnNodeUid.
            var relDpnGroupDpnNodeUidList = new List<string>();

            plans.ForEach(plan =>
            {
                var userOptions = VisitPlanDiagnosisData.Deserialize(plan.DataXml);

                if (userOptions?.Nodes?.Any() == true)
                {
                    GetRelDpnGroupDpnNodeUids(userOptions.Nodes, relDpnGroupDpnNodeUidList);
                }
            });

            if (relDpnGroupDpnNodeUidList.Count == 0)
            {
                return null;
            }

            // Ids selected in several plans or at several depths appear once in the query.
            relDpnGroupDpnNodeUidList = relDpnGroupDpnNodeUidList.Distinct().ToList();

            var fs = new FetchSpecification<RelDpnGroupDpnNode>(objectContext);

            var qualifier = new Neo.Core.Qualifiers.DynamicQualifier();
            qualifier.AppendInCondition("RelDpnGroupDpnNodeUid", relDpnGroupDpnNodeUidList);
            fs.Qualifier = qualifier.Qualifer;
            var entityList = fs.GetObjects();

            return entityList == null ? null : entityList.ToList();
        }

        /// <summary>
        /// Gets the configuration options (if any) that are no longer associated with a plan.
        /// </summary>
        /// <returns>The disassociated configuration options.</returns>
        /// <param name="plan">The Plan to retrieve disassociated configuration options from.</param>
        /// <param name="dpnGroups">All groups associated with the plan.</param>
        private List<PlanConfigurationOptionsDto> GetDisassociatedConfigurationOptions(PlanDto plan, List<RelDpnGroupDpnNode> dpnGroups)
        {
            // Example: a plan on group A has saved node ids x and y, and the relation row for x
            // belongs to group B. Group B is then loaded and all of its top-level options are
            // returned. Rows from the plan's own group are excluded, so only groups other than the
            // current one contribute.
            if (dpnGroups == null || !dpnGroups.Any())
            {
                return null;
            }

            // Opens a separate context for each plan processed by GetPlans.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PlanRepository.GetDisassociatedConfigurationOptions"))
            {
                var relDpnGroupDpnNodeUidList = new List<string>();
                var userOptions = VisitPlanDiagnosisData.Deserialize(plan.DataXml);

                // Plans whose XML yields no selected nodes produce null and receive no extra
                // options.
                if (userOptions?.Nodes?.Any() != true)
                {
                    return null;
                }

                GetRelDpnGroupDpnNodeUids(userOptions.Nodes, relDpnGroupDpnNodeUidList);

                if (relDpnGroupDpnNodeUidList.Count == 0)
                {
                    return null;
                }

                relDpnGroupDpnNodeUidList = relDpnGroupDpnNodeUidList.Distinct().ToList();

                // The shared dpnGroups list is narrowed to rows whose group is not this plan's
                // group and whose relation id appears among this plan's own selections.
                dpnGroups = dpnGroups.Where(d => d.DpnGroupUid != plan.Configuration.Id)
                                     .Where(d => relDpnGroupDpnNodeUidList.Any(r => r == d.RelDpnGroupDpnNodeUid.ToString()))
                                     .ToList();

                if (dpnGroups.Count == 0)
                {
                    return null;
                }

                var disassociatedOptions = new List<PlanConfigurationOptionsDto>();

                foreach (var dpnGroup in dpnGroups)
                {
                    // The group is loaded once for each matching relation row, and its top-level
                    // options are added each time.
                    var config = objectContext.GetObject<ListDpnGroup>(dpnGroup.DpnGroupUid, "RelDpnGroupDpnNode.ListDpnNode").Map<PlanConfigurationDto>();
                    
                    if (config?.Options?.Any() == true)
                    {
                        disassociatedOptions.AddRange(config.Options);
                    }
                }

                return disassociatedOptions;
            }
        }

        /// <summary>
        /// Sets visibility of <see cref="PlanConfigurationOptionsDto"/> recursively, including children.
        /// </summary>
        /// <param name="options">List() of options to set attributes for (<see cref="PlanConfigurationOptionsDto.IsHidden"/>).</param>
        /// <param name="visible">Value to determine visibility of the options passed in.</param>
        private void SetOptionsVisibility(List<PlanConfigurationOptionsDto> options, Boolean visible)
        {
            // Sets IsHidden to the negation of visible at every depth. A null or empty list ends
            // the recursion.
            if (options?.Count > 0)
            {
                options.ForEach(x => x.IsHidden = !visible);
                options.ForEach(o => SetOptionsVisibility(o.Options, visible));
            }
        }

        /// <summary>
        /// Gets the relational dpn group dpn node uids recursively.
        /// </summary>
        /// <param name="userOptions">List() of user selected options.</param>
        /// <param name="dpnGroupIdList">List() of RelDpnGroupDpnNodeUid's in the database.</param>
        private void GetRelDpnGroupDpnNodeUids(List<VisitPlanDiagnosisData.Node> userOptions, List<string> dpnGroupIdList)
        {
            // Walks the saved nodes depth-first and adds each parent id before its children.
            // Duplicates are kept here, and both callers remove them afterwards.
            userOptions.ForEach(userOption =>
            {
                dpnGroupIdList.Add(userOption.Id.ToString());

                if (userOption.Nodes?.Any() == true)
                {
                    GetRelDpnGroupDpnNodeUids(userOption.Nodes, dpnGroupIdList);
                }
            });
        }

        /// <summary>
        /// Ensures legacy NOS items exist in the configuration.
        /// </summary>
        /// <param name="configuration">The configuration to inject Legacy NOS configuration items into.</param>
        protected void ConfigureLegacyNosOptions(PlanConfigurationDto configuration)
        {
            // Example: with a highest existing order of 5, whichever notes are missing are added
            // as 6, 7 and 8 in the order Plan Notes, Patient Instructions, Internal Notes. Notes
            // that already exist use up no number.
            var maxDisplayOrder = configuration.Options.Max(x => x.DisplayOrder);

            // Each note type is added only if no top-level option already has that node type, so
            // repeated calls do not add duplicates.
            if (!configuration.Options.Any(x => x.NodeType == SystemGuid.DpnNodeTypePlanPlanNotesUid))
            {
                // Plan Notes
                configuration.Options.Add(new PlanConfigurationOptionsDto
                {
                    Id = SystemGuid.DpnNodePlanPlanNotesUid,
                    DisplayOrder = ++maxDisplayOrder,
                    NodeType = SystemGuid.DpnNodeTypePlanPlanNotesUid,
                    IsLeafNode = true,
                    IsMultiSelect = true,
                    Name = "Plan Notes",
                    NodeName = "Plan Notes",
                    Options = new List<PlanConfigurationOptionsDto>()
                });
            }

            if (!configuration.Options.Any(x => x.NodeType == SystemGuid.DpnNodeTypePlanPatientInstructionsUid))
            {
                // Patient Instructions
                configuration.Options.Add(new PlanConfigurationOptionsDto
                {
                    Id = SystemGuid.DpnNodePlanPatientInstructionsUid,
                    DisplayOrder = ++maxDisplayOrder,
                    NodeType = SystemGuid.DpnNodeTypePlanPatientInstructionsUid,
                    IsLeafNode = true,
                    IsMultiSelect = true,
                    Name = "Patient Instructions",
                    NodeName = "Patient Instructions",
                    Options = new List<PlanConfigurationOptionsDto>()
                });
            }

            if (!configuration.Options.Any(x => x.NodeType == SystemGuid.DpnNodeTypePlanInternalNotesUid))
            {
                // Internal Notes
                configuration.Options.Add(new PlanConfigurationOptionsDto
                {
                    Id = SystemGuid.DpnNodePlanInternalNotesUid,
                    DisplayOrder = ++maxDisplayOrder,
                    NodeType = SystemGuid.DpnNodeTypePlanInternalNotesUid,
                    IsLeafNode = true,
                    IsMultiSelect = true,
                    Name = "Internal Notes",
                    NodeName = "Internal Notes",
                    Options = new List<PlanConfigurationOptionsDto>()
                });
            }
        }

        /// <summary>
        /// Returns null when the visit context is missing. A failed entity-service result is
        /// converted and returned as is. Any exception, including one thrown while building the
        /// command or parsing a recall date, becomes a generic failure that carries the submitted
        /// plan.
        /// </summary>
        public CommandResult<PlanDto> SavePlan(Guid patientId, Guid visitId, PlanDto plan)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PlanRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);

                if (visitContext == null) return null;

                var providerId = visitContext.ProviderKdb.PersonUid;

                CommandResult<PlanDto> savePlanResult = null;

                try
                {
                    var savedPlan = _planEntityService.SavePlan(BuildSavePlanCommand(visitId, providerId, patientId, plan));

                    if (savedPlan.ConvertIfFailure(out CommandResult<PlanDto> savedPlanResult))
                        return savedPlanResult;

                    var result = savedPlan.Result.Map<PlanDto>();

                    // The saved entity is mapped back, and the caller's configuration is then
                    // copied onto the result.
                    result.Configuration = plan.Configuration;

                    savePlanResult = CommandResult.Success(result);
                }
                catch (Exception)
                {
                    savePlanResult = CommandResult.Failure<PlanDto>(plan, new ValidationResults(), "An unexpected error has occurred while saving the plan.");
                }

                return savePlanResult;
            }
        }

        /// <summary>
        /// The selected configuration is serialized together with the exclusion flag. A null
        /// DisplayOrderFromDB is stored as 0, and Recall is null when no recall date applies.
        /// </summary>
        private SavePlanCommand BuildSavePlanCommand(Guid visitId, Guid providerId, Guid patientId, PlanDto plan)
        {
            var dataXml = string.Empty;

            dataXml = GetSelectedConfiguration(plan.Configuration, plan.IsExcluded).Serialize();
                       
            return new SavePlanCommand
            {
                Plan = new PlanValue(plan.Id,
                                     plan.VisitDiagnosisUid,
                                     plan.VisitDiagnosisStatus,
                                     plan.VisitUid,
                                     plan.Configuration.Id,
                                     dataXml,
                                     plan.TextXml,
                                     plan.DisplayOrderFromDB ?? 0,
                                     plan.RecallUid,
                                     plan.IsExcluded,
                                     plan.SessionIdentifier),
                Recall = BuildRecallValue(visitId, providerId, patientId, plan)
            };
        }
        /// <summary>
        /// Collects matches level by level: first every option at the current level with the node
        /// type, then the same search over all children of that level combined. Example:
        /// [A(recall), B] where B has child C(recall) gives [A, C]. IsSelected is not checked here,
        /// and every option's Options list must be non-null because SelectMany fails on a null
        /// child list.
        /// </summary>
        private IEnumerable<PlanConfigurationOptionsDto> FindSelectedOptionsByNodeType(Guid nodeType, List<PlanConfigurationOptionsDto> options)
        {
            var result = new List<PlanConfigurationOptionsDto>();

            if (options.Count > 0)
            {
                result.AddRange(options.Where(o => o.NodeType == nodeType));
                result.AddRange(FindSelectedOptionsByNodeType(nodeType, options.SelectMany(o => o.Options).ToList()));
            }
            return result;
        }

        /// <summary>
        /// Excluded plans never get a recall. Otherwise the first selected recall option in level
        /// order is used.
        /// </summary>
        private RecallValue BuildRecallValue(Guid visitId, Guid providerId, Guid patientId, PlanDto plan)
        {
            DateTime? recallDate = null;

            if (!plan.IsExcluded)
            {
                var selectedRecallOptions = FindSelectedOptionsByNodeType(SystemGuid.DpnNodeTypePlanRecallUid, plan.Configuration.Options);

                var recallOption = selectedRecallOptions.FirstOrDefault(o => o.IsSelected);

                if (recallOption != null)
                {
                    var recallValue = RecallSelectionValue.Deserialize(recallOption.SelectionValue);

                    // Only the specific and relative date types produce a date. Any other type
                    // leaves recallDate unset, so no recall is built.
                    switch (recallValue.DateType)
                    {
                        case "specific":
                        case "relative":
                            // DateTime.Parse uses the current culture and throws on an unparsable
                            // value. That exception is caught by SavePlan.
                            recallDate = DateTime.Parse(recallValue.Date);
                            break;
                    }
                }
            }

            if (!recallDate.HasValue)
                return null;

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PlanRepository"))
            {
                // The recall type is looked up by the name Return Visit.
                var recallType = new ListRecallTypeFactory(objectContext).FindFirst("Name={0}", "Return Visit").RecallTypeUid;

                var visit = new VisitFactory(objectContext).FindFirst("VisitUid={0}", visitId);

                // A null or Guid.Empty RecallUid is passed as a null id, and any other value is
                // passed through. The first date is the current local time. The visit id is null
                // when no visit row is found.
                return new RecallValue((plan.RecallUid == null || plan.RecallUid == Guid.Empty) ? new Guid?() : plan.RecallUid.Value,
                                        DateTime.Now,
                                        recallDate.Value,
                                        visit?.VisitUid,
                                        patientId,
                                        providerId,
                                        recallType);
            }
        }

    }
}
