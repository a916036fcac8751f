/*
 * Holds one physical exam finding as a path from template through parent system, system and
 * symptom down to description, each level carried as an id with its name. It also holds a
 * bilateral flag for three of those levels, a bilaterality value, a normal flag, a follow-up value
 * and notes.
 */
using System;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>A physical exam finding of a visit note as the note's business object adds or removes it.</summary>
    public class PrmPE
    {
        public Guid PETemplateUid { get; set; }
        public string PETemplateName { get; set; }
        public Guid PEParentSystemUid { get; set; }
        public string PEParentSystemName { get; set; }
        public Guid PESystemUid { get; set; }
        public string PESystemName { get; set; }
        public Guid PESymptomUid { get; set; }
        public string PESymptomName { get; set; }
        public Guid PEDescriptionUid { get; set; }
        public string PEDescriptionName { get; set; }
        public bool IsPEParentSystemBilateral { get; set; }
        public bool IsPESystemBilateral { get; set; }
        public bool IsPESymptomBilateral { get; set; }
        /// <summary>
        /// Nullable, unlike FollowUpFlagNull below, which is a plain short.
        /// </summary>
        public short? BilateralityValue { get; set; }
        public bool NormalFlag { get; set; }
        public short FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
    }
}
