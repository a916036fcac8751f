/*
 * Data shapes for configurable plans: PlanConfigurationDto carries a tree of options, default
 * configurations and previous plans, and PlanDto records tie a plan to a visit and a diagnosis.
 * Options nest recursively through PlanConfigurationOptionsDto.Options, and a configuration can
 * hold defaults of its own type. The graph can also loop: a configuration may list a previous
 * PlanDto whose Configuration is that same configuration, so code that walks the graph must not
 * assume it ends.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FNC.Plan
{
    public partial class DiagnosisPlanNowUtil
    {
    }

    public partial class PlanConfigurationDto
    {
        /// <summary>
        /// Defaults is the only list in these classes that is created with the object, so it starts
        /// empty rather than null. Options and PreviousPlans start null.
        /// </summary>
        public List<PlanConfigurationDto> Defaults { get; set; } = new List<PlanConfigurationDto>();
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// MaxNodeLevel, the five Node0 to Node4 descriptions and each option's NodeLevel are
        /// independent values. Nothing here bounds one by another.
        /// </summary>
        public int MaxNodeLevel { get; set; }
        public string Name { get; set; }
        public string Node0Description { get; set; }
        public string Node1Description { get; set; }
        public string Node2Description { get; set; }
        public string Node3Description { get; set; }
        public string Node4Description { get; set; }
        public string Notes { get; set; }
        public List<PlanConfigurationOptionsDto> Options { get; set; }
        public Guid? PatientDashboardConfigurationId { get; set; }
        public List<PlanDto> PreviousPlans { get; set; }
        /// <summary>
        /// UserDefined is a short, not a bool, so any short value can be stored.
        /// </summary>
        public short UserDefined { get; set; }
    }

    public partial class PlanConfigurationOptionsDto
    {
        public string Conjunctor { get; set; }
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        public bool IsDefault { get; set; }
        public bool IsHidden { get; set; }
        public bool IsLeafNode { get; set; }
        public bool IsMultiSelect { get; set; }
        public bool IsPreSelected { get; set; }
        public bool IsRequired { get; set; }
        public bool IsSelected { get; set; }
        public string Name { get; set; }
        public string NaturalLanguage { get; set; }
        public int NodeLevel { get; set; }
        public string NodeName { get; set; }
        /// <summary>
        /// NodeType and NodeTypeSerialized are set separately, and no code here keeps them
        /// consistent.
        /// </summary>
        public Guid? NodeType { get; set; }
        public string NodeTypeSerialized { get; set; }
        public string Notes { get; set; }
        public List<PlanConfigurationOptionsDto> Options { get; set; }
        public string SelectionDisplayValue { get; set; }
        public string SelectionValue { get; set; }
    }

    public partial class PlanDto
    {
        public DateTime ActiveDate { get; set; }
        public string CodeIcd10 { get; set; }
        public string CodeIcd9 { get; set; }
        public PlanConfigurationDto Configuration { get; set; }
        public string DataXml { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>
        /// DisplayOrderFromDB is nullable and kept beside DisplayOrder, so the two may differ.
        /// </summary>
        public int? DisplayOrderFromDB { get; set; }
        public Guid DpnGroupId { get; set; }
        public string FullDescription { get; set; }
        public Guid Id { get; set; }
        public bool IsExcluded { get; set; }
        public bool IsFromHistory { get; set; }
        public bool IsNewPlan { get; set; }
        public bool IsPatientProblem { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid? RecallUid { get; set; }
        public string SessionIdentifier { get; set; }
        public string TextXml { get; set; }
        public DateTime VisitDate { get; set; }
        public string VisitDiagnosisStatus { get; set; }
        public Guid? VisitDiagnosisUid { get; set; }
        public Guid VisitUid { get; set; }
    }
}
