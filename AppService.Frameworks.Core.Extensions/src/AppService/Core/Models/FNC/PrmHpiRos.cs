using System;

namespace AppService.Core.Models.FNC
{
    /// <summary>An HPI finding of a visit note as the note's business object adds or removes it.</summary>
    public partial class PrmHpi
    {
        public Guid CCSystemUid { get; set; }
        public Guid CCSymptomUid { get; set; }
        public string CCSymptomName { get; set; }
        public Guid HpiCategoryUid { get; set; }
        public string HpiCategoryName { get; set; }
        public Guid HpiUid { get; set; }
        public string HpiName { get; set; }
        public bool Denies { get; set; }
        public short? FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>A review-of-systems finding of a visit note as the note's business object adds or removes it.</summary>
    public partial class PrmRos
    {
        public Guid RelRosSystemSymptomUid { get; set; }
        public Guid RosSystemUid { get; set; }
        public string RosSystemName { get; set; }
        public Guid RosSymptomUid { get; set; }
        public string RosSymptomName { get; set; }
        public bool AllNormalFlag { get; set; }
        public short? FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
        public bool DefaultDeny { get; set; }
    }
}
