/*
 * Holds the arguments for reading external material settings: a version string, a build number and
 * a user id.
 */
namespace FrameworkBO.Server.Interfaces.ExternalMaterial
{
    using System;

    public class ExternalMaterialServiceArguments
    {
        public class GetSettingArgs
        {
            public string SearchVersion { get; set; }

            public int SearchBuildNumber { get; set; }

            public Guid UserId { get; set; }
        }
    }
}
