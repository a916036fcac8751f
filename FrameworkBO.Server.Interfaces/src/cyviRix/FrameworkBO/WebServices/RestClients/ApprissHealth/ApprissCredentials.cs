using System.Collections.Generic;

namespace cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth
{
    /// <summary>
    /// The Appriss integration partner's settings (stored as XML): the service URL and one sign-in per state.
    /// </summary>
    public class ApprissCredentials
    {
        public string Url { get; set; }
        public List<Config> Config { get; set; } = new List<Config>();
    }

    /// <summary>The sign-in used for one state.</summary>
    public class Config
    {
        public State State { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class State
    {
        public State()
        {
        }

        public State(string abbreviation, string name)
        {
            Abbreviation = abbreviation;
            Name = name;
        }

        public string Abbreviation { get; set; }
        public string Name { get; set; }
    }
}
