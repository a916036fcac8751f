/*
 * Holds version, build and sequence values as plain strings.
 */
namespace FrameworkBO.Server.Interfaces.Versions
{
    public class PrmVersions
    {
        public string PRMVersion { get; set; }

        public string PRMBuild { get; set; }

        public string PRMSeq { get; set; }
    }
}
