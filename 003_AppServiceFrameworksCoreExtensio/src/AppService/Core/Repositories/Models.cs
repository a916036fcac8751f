namespace AppService.Core.Repositories
{
    public partial class PrmFeatures
    {
        public bool IsNOWFNCEnabled { get; set; }
        public bool IsSurescriptsPMBCEnabled { get; set; }
        public bool IsSurescriptsRFSEnabled { get; set; }
    }

    public partial class PrmVersions
    {
        public string PRMBuild { get; set; }
        public string PRMSeq { get; set; }
        public string PRMVersion { get; set; }
    }
}
