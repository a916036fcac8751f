using AutoMapper;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// The maps of the framework's business objects that the client shares with the app server:
    /// the AutoMapper profiles of this assembly.
    /// </summary>
    public static class AutoMapperConfigureServer
    {
        public static void Init(IMapperConfigurationExpression cfg)
        {
            cfg.AddMaps(typeof(AutoMapperConfigureServer).Assembly);
        }
    }
}
