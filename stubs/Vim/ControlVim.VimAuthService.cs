// Stands in for the Vim single sign-on service, an outside service that can't be had here: it hands out no token, so
// the Vim control's InitVimSDK stops with "Failed to obtain VIM authentication token".
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    public partial class ControlVim
    {
        public class VimAuthService : IVimAuthService
        {
            public Task<string> GetAuthTokenAsync()
            {
                return Task.FromResult<string>(null);
            }
        }
    }
}
