/*
 * Declares the nested contract ControlVim calls to obtain its SDK authentication token
 * asynchronously.
 */
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    public partial class ControlVim
    {
        public interface IVimAuthService
        {
            Task<string> GetAuthTokenAsync();
        }
    }
}
