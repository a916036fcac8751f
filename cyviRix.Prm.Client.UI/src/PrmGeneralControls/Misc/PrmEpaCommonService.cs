/*
 * Implements EpaCommonServiceBase on the client. IsSendEpaAllowed lets the base judge the current
 * user and supplies a permission check that goes through the application's security access control
 * with the given owner window and message setting. Only the IsAllowed flag is returned.
 * SendCorepointMessageSync forwards outbound messages through a CorepointClientUtil held per
 * service instance.
 */
using System.Windows.Forms;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class PrmEpaCommonService : EpaCommonServiceBase, IPrmEpaCommonService
    {
        readonly CorepointClientUtil CorepointClientUtil = new CorepointClientUtil();

        public bool IsSendEpaAllowed(IWin32Window owner, bool suppressMessage = false)
        {
            // The lambda captures owner and suppressMessage, so every permission check the base
            // runs reports against the same window.
            ComplexPermissionResultDto resultDto = base.IsSendEpaAllowed((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser,
                                                                         x => HasPermission(owner, x, suppressMessage: suppressMessage));
            return resultDto.IsAllowed;
        }

        private static bool HasPermission(IWin32Window owner, Permission permission, bool suppressMessage = false)
        {
            // The permission's description is the key passed to ValidateAllowAccess.
            return PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(owner, permission.GetDescription(), suppressMessage);
        }

        public override string SendCorepointMessageSync(PRMServerContext serverContext, string transmissionType, string outboundMsg)
        {
            return CorepointClientUtil.SendSyncCorepointMessage(serverContext,
                                                               transmissionType,
                                                               outboundMsg);
        }
    }
}
