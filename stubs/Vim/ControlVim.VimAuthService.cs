using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    public partial class ControlVim
    {
        /// <summary>
        /// Stand-in for the Vim single sign-on service, which can't be had here: it hands out no
        /// token, so InitVimSDK stops with "Failed to obtain VIM authentication token".
        /// </summary>
        public class VimAuthService : IVimAuthService
        {
            public Task<string> GetAuthTokenAsync()
            {
                return Task.FromResult<string>(null);
            }
        }
    }
}
