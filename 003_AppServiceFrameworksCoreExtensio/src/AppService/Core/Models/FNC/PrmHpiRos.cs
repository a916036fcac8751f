namespace AppService.Core.Models.FNC
{
    /// <summary>An HPI finding of a visit note as the note's business object adds or removes it.</summary>
    public partial class PrmHpi
    {
        public short? FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>A review-of-systems finding of a visit note as the note's business object adds or removes it.</summary>
    public partial class PrmRos
    {
        public short? FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
        public bool DefaultDeny { get; set; }
    }
}
