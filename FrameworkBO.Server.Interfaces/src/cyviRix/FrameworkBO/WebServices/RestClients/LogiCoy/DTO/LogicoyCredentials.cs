using System.Collections.Generic;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth;

namespace cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy.DTO
{
    /// <summary>The LogiCoy partner's settings (stored as XML): the service URL and one sign-in per state, as Appriss keeps them.</summary>
    public class LogicoyCredentials
    {
        public string Url { get; set; }
        public List<Config> Config { get; set; } = new List<Config>();
    }
}
