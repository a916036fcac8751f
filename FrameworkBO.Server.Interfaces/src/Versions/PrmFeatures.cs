/*
 * Holds four boolean feature flags, each false until it is set.
 */
namespace FrameworkBO.Server.Interfaces.Versions
{
    public class PrmFeatures
    {
        public bool IsNOWFNCEnabled { get; set; }

        public bool IsSurescriptsPMBCEnabled { get; set; }

        public bool IsSurescriptsRFSEnabled { get; set; }

        public bool IsTerminologyIMOSearchEnabled { get; set; }
    }
}
