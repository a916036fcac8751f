namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The settings the Vim Connect SDK is initialized with. Member names are the JSON names the SDK reads.
    /// </summary>
    public class VimConfig
    {
        public string apiKey { get; set; }
        public string ssoToken { get; set; }
    }
}
