/*
 * Maps plan diagnosis records and plan-configuration trees from the business-object layer into
 * DTOs, and deep-copies those DTOs. The single-source and two-source plan overloads all funnel
 * into the three-argument Map, which merges a tab diagnosis and a visit plan diagnosis into one
 * PlanDto. A configuration is built from a ListDpnGroup by turning its active level-0 nodes into
 * option trees, recursing level by level through MapType. A second pass then walks that finished
 * tree to flag the options that match hidden nodes.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FNC.Plan;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

#endregion

namespace AppService.DataAccessLayer.FNC;

public class PlanMapper :
    ITypeMapper<VisitPlanDiagnosis, PlanDto>,
    ITypeMapper<PlanTabDiagnosis, PlanDto>,
    ITypeMapper<ListDpnGroup, PlanConfigurationDto>,
    ITypeMapper<RelDpnGroupDpnNode, IEnumerable<RelDpnGroupDpnNode>, int, PlanConfigurationOptionsDto>,
    ITypeMapper<PlanConfigurationDto, PlanConfigurationDto>,
    ITypeMapper<PlanConfigurationOptionsDto, PlanConfigurationOptionsDto>,
    ITypeMapper<PlanTabDiagnosis, VisitPlanDiagnosis, PlanConfigurationDto, PlanDto>,
    ITypeMapper<VisitPlanDiagnosis, PlanConfigurationDto, PlanDto>,
    ITypeMapper<VisitPlanDiagnosis, Func<string, PlanConfigurationDto>, PlanDto>
{
    public PlanDto Map(VisitPlanDiagnosis source)
    {
        return Map(null, source, null);
    }

    public PlanDto Map(PlanTabDiagnosis source)
    {
        return Map(source, null, null);
    }

    public PlanDto Map(VisitPlanDiagnosis source1, PlanConfigurationDto source2)
    {
        return Map(null, source1, source2);
    }

    /// <summary>
    /// The configuration is chosen only after mapping, because the callback receives the mapped
    /// plan's DataXml to decide which configuration applies.
    /// </summary>
    public PlanDto Map(VisitPlanDiagnosis source1, Func<string, PlanConfigurationDto> applyConfigurationFunc)
    {
        var planDto = Map(null, source1, null);

        planDto.Configuration = applyConfigurationFunc(planDto.DataXml);

        return planDto;
    }

    /// <summary>
    /// Returns null when both diagnoses are null, or when both are given but the plan's
    /// VisitDiagnosisUid differs from the tab diagnosis Uid. Either source may be null on its own;
    /// when both are set, plan values are written second and win.
    /// </summary>
    public PlanDto Map(PlanTabDiagnosis source1, VisitPlanDiagnosis source2, PlanConfigurationDto source3)
    {
        if (source1 == null && source2 == null || source1 != null && source2 != null && source2.VisitDiagnosisUid != source1.Uid)
        {
            return null;
        }

        var destination = new PlanDto();

        if (source1 != null)
        {
            destination.VisitDiagnosisUid = source1.Uid.AsNullable();
            destination.FullDescription = source1.FullDescription;
            destination.Name = source1.Name;
            destination.CodeIcd9 = source1.Code9;
            destination.CodeIcd10 = source1.Code10;
            destination.VisitDiagnosisStatus = source1.StatusName;
            destination.Notes = source1.Notes;
            destination.ActiveDate = source1.ActiveDate;
            destination.DisplayOrder = source1.DisplayOrder;
            destination.IsPatientProblem = source1.IsPatientProblem;
            destination.IsFromHistory = source1.FromHistory;
            // Marked new here, but a plan source below recomputes this from its own data.
            destination.IsNewPlan = true;
        }

        if (source2 != null)
        {
            destination.DpnGroupId = source2.DpnGroupUid;
            destination.Id = source2.VisitPlanDiagnosisUid;
            destination.VisitDiagnosisUid = source2.VisitDiagnosisUid.AsNullable();
            destination.VisitUid = source2.VisitUid;
            destination.VisitDate = (DateTime)source2.Visit.VisitDate;
            destination.DataXml = source2.DataXMLCurrent;
            destination.TextXml = source2.TextXML;
            // Left null for excluded plans or empty data; otherwise the note text is generated
            // from the current data XML.
            destination.Description = source2.Exclude || string.IsNullOrEmpty(destination.DataXml) ? null : DpnTextFormatter.GetDynamicProcedureNote(destination.DataXml, false, true, false, true);
            // Replaces any tab-diagnosis description, falling back to "NOS" when the plan has no
            // linked visit diagnosis.
            destination.FullDescription = source2.VisitDiagnosis == null ? "NOS" : source2.VisitDiagnosis.FullDescription;

            // A stored 0 keeps the order taken from the tab diagnosis; for example tab order 3
            // with plan order 0 yields 3, while plan order 5 yields 5.
            destination.DisplayOrder = source2.DisplayOrder == 0 ? destination.DisplayOrder : source2.DisplayOrder;
            // Records the stored order only when it is nonzero or the plan has no diagnosis link;
            // plan order 0 with a non-empty diagnosis Uid gives null.
            destination.DisplayOrderFromDB = source2.DisplayOrder != 0 || source2.VisitDiagnosisUid == Guid.Empty ? source2.DisplayOrder : (int?)null;
            destination.RecallUid = new Guid?(source2.RecallUid);
            destination.IsExcluded = source2.Exclude;
            // Based on DataXML, not the DataXMLCurrent value copied into DataXml above.
            destination.IsNewPlan = string.IsNullOrEmpty(source2.DataXML);
        }

        destination.Configuration = source3;
        return destination;
    }

    /// <summary>
    /// Copies scalar fields and rebuilds Options as a new list by mapping each option, so the copy
    /// does not share the option list with the source.
    /// </summary>
    public PlanConfigurationDto Map(PlanConfigurationDto source)
    {
        return new PlanConfigurationDto
        {
            Id = source.Id,
            Name = source.Name,
            DisplayOrder = source.DisplayOrder,
            MaxNodeLevel = source.MaxNodeLevel,
            IsActive = source.IsActive,
            Node0Description = source.Node0Description,
            Node1Description = source.Node1Description,
            Node2Description = source.Node2Description,
            Node3Description = source.Node3Description,
            Node4Description = source.Node4Description,
            UserDefined = source.UserDefined,
            Notes = source.Notes,
            PatientDashboardConfigurationId = source.PatientDashboardConfigurationId,
            Options = source.Options.MapType<PlanConfigurationOptionsDto>().ToList(),
        };
    }

    public PlanConfigurationDto Map(ListDpnGroup source)
    {
        // Keeps only links that are active and whose underlying node is also active; this list
        // feeds both the option tree and the hidden-node search.
        var allActiveNodes = source.RelDpnGroupDpnNodeDpnGroup
            .Cast<RelDpnGroupDpnNode>()
            .Where(x => !x.Inactive && !x.DpnNode.Inactive).ToList();

        // Hidden nodes still appear in the tree; they are only flagged afterwards.
        var hideNodes = allActiveNodes.Where(x => x.Hide).ToList();


        var destination = new PlanConfigurationDto
        {
            Id = source.DpnGroupUid,
            Name = source.Name,
            DisplayOrder = source.DisplayOrder,
            MaxNodeLevel = source.MaxNodeLevel,
            IsActive = !source.Inactive,
            Node0Description = source.Node0Description,
            Node1Description = source.Node1Description,
            Node2Description = source.Node2Description,
            Node3Description = source.Node3Description,
            Node4Description = source.Node4Description,
            UserDefined = source.UserDefined,
            Notes = source.Notes,
            Options = allActiveNodes.Where(x => x.NodeLevel == 0).MapType<PlanConfigurationOptionsDto>(allActiveNodes.Param(), 0.Param()).ToList(),
            PatientDashboardConfigurationId = source.PatientDashboard?.PatientDashboardUid
        };

        // Hidden flags are applied after the whole tree exists, because matching searches every
        // level of the built options.
        if (hideNodes?.Count > 0)
        {
            var matchingOptions = new List<PlanConfigurationOptionsDto>();

            GetOptionsMatchingNodes(destination.Options, hideNodes, matchingOptions);

            if (matchingOptions.Any())
            {
                matchingOptions.ForEach(y => { y.IsHidden = true; });
            }
        }

        return destination;
    }

    /// <summary>
    /// Copies one option and, through MapType on its Options, every descendant.
    /// </summary>
    public PlanConfigurationOptionsDto Map(PlanConfigurationOptionsDto source)
    {
        return new PlanConfigurationOptionsDto
        {
            Id = source.Id,
            Name = source.Name,
            NodeName = source.NodeName,
            NaturalLanguage = source.NaturalLanguage,
            Conjunctor = source.Conjunctor,
            DisplayOrder = source.DisplayOrder,
            NodeLevel = source.NodeLevel,
            NodeType = source.NodeType,
            IsLeafNode = source.IsLeafNode,
            IsPreSelected = source.IsPreSelected,
            IsMultiSelect = source.IsMultiSelect,
            IsRequired = source.IsRequired,
            IsDefault = source.IsDefault,
            Options = source.Options.MapType<PlanConfigurationOptionsDto>().ToList(),
            SelectionDisplayValue = source.SelectionDisplayValue,
            SelectionValue = source.SelectionValue
        };
    }

    public PlanConfigurationOptionsDto Map(RelDpnGroupDpnNode source, IEnumerable<RelDpnGroupDpnNode> allNodes,
        int nodeLevel = 0)
    {
        // Children are links one level below the passed nodeLevel whose parent Uid is this link's
        // Uid; the passed level, not source.NodeLevel, selects the next level.
        var subNodes = allNodes.Where(x => x.NodeLevel == nodeLevel + 1 && x.ParentRelDpnGroupDpnNodeUid == source.RelDpnGroupDpnNodeUid);

        var destination = new PlanConfigurationOptionsDto
        {
            Id = source.RelDpnGroupDpnNodeUid,
            Name = source.EffectiveName,
            NodeName = source.EffectiveName,
            NaturalLanguage = source.EffectiveNaturalLanguage,
            Conjunctor = source.EffectiveConjunctor,
            DisplayOrder = source.EffectiveDisplayOrder,
            NodeLevel = source.NodeLevel,
            NodeType = DecipherNodeType(source),
            IsLeafNode = source.IsNodeLeaf,
            IsPreSelected = source.EffectivePreSelected,
            IsMultiSelect = source.IsMultiSelect,
            IsRequired = source.EffectiveRequiredFlag,
            IsDefault = source.EffectiveDefaultFlag,
            Options = subNodes.Any() ? subNodes.MapType<PlanConfigurationOptionsDto>(allNodes.Param(), (nodeLevel + 1).Param()).ToList() : new List<PlanConfigurationOptionsDto>()
        };

        // A recognised special node type is always shown as a leaf, so any children found above
        // are discarded.
        if (destination.NodeType != null)
        {
            destination.IsLeafNode = true;
            destination.Options = new List<PlanConfigurationOptionsDto>();
        }

        return destination;
    }

    /// <summary>
    /// Depth-first: adds matches at the current level to retOptions, then recurses into each
    /// option's children. An option is matched when any node's Uid equals the option's Id. Nothing
    /// happens when nodes or options are null or empty, or retOptions is null, which also ends the
    /// recursion at childless options.
    /// </summary>
    public void GetOptionsMatchingNodes(List<PlanConfigurationOptionsDto> options, List<RelDpnGroupDpnNode> nodes, List<PlanConfigurationOptionsDto> retOptions)
    {
        if (nodes?.Count > 0 && options?.Count > 0 && retOptions != null)
        {
            retOptions.AddRange(options.Where(o => nodes.Any(n => n.Uid == o.Id)).ToList());

            options.ForEach(o => { GetOptionsMatchingNodes(o.Options, nodes, retOptions); });
        }
    }

    /// <summary>
    /// Maps four specific node Uids to their node-type Uids; any other node yields null, which
    /// leaves it as an ordinary option.
    /// </summary>
    private Guid? DecipherNodeType(RelDpnGroupDpnNode node)
    {
        if (node.DpnNodeUid == Guid.Parse("8283D6EC-F49D-4CF6-A9E8-F4502B456F70"))
        {
            return SystemGuid.DpnNodeTypePlanRecallUid;
        }

        if (node.DpnNodeUid == SystemGuid.DpnNodePlanInternalNotesUid)
        {
            return SystemGuid.DpnNodeTypePlanInternalNotesUid;
        }

        if (node.DpnNodeUid == SystemGuid.DpnNodePlanPatientInstructionsUid)
        {
            return SystemGuid.DpnNodeTypePlanPatientInstructionsUid;
        }

        if (node.DpnNodeUid == SystemGuid.DpnNodePlanPlanNotesUid)
        {
            return SystemGuid.DpnNodeTypePlanPlanNotesUid;
        }

        return null;
    }
}
