/*
 * Holds the security check that menu items call before they act.
 */
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public abstract class PrmPatientMenuItemBase
    {
        /// <summary>
        /// An entry with null or empty SecurityIds is allowed. Otherwise every id must pass
        /// ValidateAllowAccess, and All stops at the first denial. Example: ids A and B, with A
        /// allowed and B denied, returns false.
        /// </summary>
        public static bool CheckMenuSecurity(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (request.ActionMenuDetail.SecurityIds == null
               || !request.ActionMenuDetail.SecurityIds.Any())
            {
                return true;
            }

            return request.ActionMenuDetail.SecurityIds.All(securityId => PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(prmForm, securityId.ToString()));
        }
    }
}
