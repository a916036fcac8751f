/*
 * Groups a patient's social-history habits into three lists inside Habit: descriptions, types and
 * comments. VisitSummary exposes Habit through its obsolete Habits member. Each item type derives
 * from HabitBase and shares its social-history, concept, parent-concept and use-status IDs.
 * HabitBase carries its own DataContract, so those shared members serialize with every derived
 * item.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Habit
    {
        [DataMember]
        public List<HabitDescription> HabitDescriptions { get; set; }

        [DataMember]
        public List<HabitType> HabitTypes { get; set; }

        [DataMember]
        public List<HabitComment> HabitComments { get; set; }
    }

    [Serializable]
    [DataContract]
    public class HabitComment : HabitBase
    {
        [DataMember]
        public string PatientID { get; set; }

        [DataMember]
        public string Comments { get; set; }
    }

    [Serializable]
    [DataContract]
    public class HabitDescription : HabitBase
    {
        [DataMember]
        public string UseStatusSynonymDescription { get; set; }

        [DataMember]
        public string FrequencySynonymID { get; set; }

        [DataMember]
        public string FrequencySynonymDescription { get; set; }

        /// <summary>
        /// Nullable, so a missing quantity stays distinct from a recorded 0. PackYears below
        /// follows the same rule.
        /// </summary>
        [DataMember]
        public short? Quantity { get; set; }

        [DataMember]
        public string TypeSynonymID { get; set; }

        [DataMember]
        public string TypeSynonymDescription { get; set; }

        [DataMember]
        public int? PackYears { get; set; }

        [DataMember]
        public string PackYearsSynonymDescription { get; set; }
    }

    [Serializable]
    [DataContract]
    public class HabitBase
    {
        [DataMember]
        public string SocialHistoryID { get; set; }

        [DataMember]
        public string ConceptID { get; set; }

        [DataMember]
        public string ParentConceptID { get; set; }

        [DataMember]
        public string UseStatusSynonymID { get; set; }
    }

    [Serializable]
    [DataContract]
    public class HabitType : HabitBase
    {
        [DataMember]
        public string SynonymDescription { get; set; }
    }
}
