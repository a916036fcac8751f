/*
 * Reports whether an Epa send is allowed, given an owner window and a suppressMessage flag that
 * defaults to false.
 */
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.Util;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmEpaCommonService : IEpaCommonServiceBase
    {
        bool IsSendEpaAllowed(IWin32Window owner, bool suppressMessage = false);
    }
}
