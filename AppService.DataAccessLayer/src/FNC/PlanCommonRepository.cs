/*
 * Moves plan-option choices between an option tree and the VisitPlanDiagnosisData node tree. One
 * direction reads stored XML and marks the matching options as selected. The other direction
 * builds node data from the options that are already selected. Both walk the trees recursively,
 * one level of Options or Nodes per call.
 */
using AppService.Core.Models.FNC.Plan;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.FNC
{
    public class PlanCommonRepository
    {
        public void ApplyUserConfiguration(PlanConfigurationDto configuration, string userConfigurationXml)
        {
            VisitPlanDiagnosisData userOptionsRoot = VisitPlanDiagnosisData.Deserialize(userConfigurationXml);

            // When the XML gives no root or no nodes, the configuration is left unchanged.
            if (userOptionsRoot?.Nodes != null)
            {
                ApplyUserConfigurationOptions(configuration.Options, userOptionsRoot.Nodes);
            }
        }

        private void ApplyUserConfigurationOptions(List<PlanConfigurationOptionsDto> options,
            List<VisitPlanDiagnosisData.Node> userOptions)
        {
            // Each user node is matched to the first option with the same Id, and options with an
            // empty Guid are skipped. A match is marked selected and takes its notes, name and
            // selection values from the node. Nodes without a match are ignored, and options
            // without a node keep their current state.
            userOptions.ForEach(userOption =>
            {
                var option = options.FirstOrDefault(y => y.Id == userOption.Id);

                if (option != null && option.Id != System.Guid.Empty)
                {
                    option.IsSelected = true;
                    option.Notes = userOption.Notes;
                    option.Name = userOption.Name;
                    option.SelectionDisplayValue = userOption.SelectionDisplayValue;
                    option.SelectionValue = userOption.SelectionValue;

                    // Recursion goes one level down only when both the option and the node have
                    // children.
                    if (option.Options.Any() && userOption.Nodes.Any())
                    {
                        ApplyUserConfigurationOptions(option.Options, userOption.Nodes);
                    }
                }
            });
        }

        /// <summary>
        /// Copies MaxNodeLevel and the five level descriptions. Nodes is empty when isExcluded is
        /// true or when no top-level option is selected.
        /// </summary>
        protected VisitPlanDiagnosisData GetSelectedConfiguration(PlanConfigurationDto configuration, bool isExcluded = false)
        {
            return new VisitPlanDiagnosisData
            {
                MaxNodeLevel = configuration.MaxNodeLevel,
                Node0Description = configuration.Node0Description,
                Node1Description = configuration.Node1Description,
                Node2Description = configuration.Node2Description,
                Node3Description = configuration.Node3Description,
                Node4Description = configuration.Node4Description,
                Nodes = isExcluded || !configuration.Options.Any(x => x.IsSelected)
                    ? new List<VisitPlanDiagnosisData.Node>()
                    : GetSelectedOptions(configuration.Options.Where(x => x.IsSelected).ToList())
            };
        }

        protected List<VisitPlanDiagnosisData.Node> GetSelectedOptions(List<PlanConfigurationOptionsDto> options)
        {
            // Builds a node for each option in the list and recurses into selected children only.
            // For example, option A with selected child B and unselected child C becomes node A
            // with child B alone.
            return options.Select(x => new VisitPlanDiagnosisData.Node
            {
                Id = x.Id,
                Name = x.Name,
                NodeName = x.NodeName,
                NodeLevel = x.NodeLevel,
                NodeType = x.NodeTypeSerialized,
                Notes = x.Notes,
                Nodes = x.Options.Any(y => y.IsSelected)
                            ? GetSelectedOptions(x.Options.Where(y => y.IsSelected).ToList())
                            : new List<VisitPlanDiagnosisData.Node>(),
                SelectionDisplayValue = x.SelectionDisplayValue,
                SelectionValue = x.SelectionValue,
                Conjunctor = x.Conjunctor,
                NaturalLanguage = x.NaturalLanguage
            }).ToList();
        }
    }
}
