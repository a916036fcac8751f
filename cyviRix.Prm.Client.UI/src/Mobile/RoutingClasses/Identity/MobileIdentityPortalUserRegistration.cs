/*
 * Opens the portal user registration page in a CefSharp browser form for one person. The person id
 * and the patient flag travel as page options. The page registers no bridge listeners.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Identity
{
    /// <summary>Registers a person (the patient or another responsible party) as a portal user.</summary>
    [Mobile("identity-portal-user-registration", "Identity Portal User Registration")]
    public class MobileIdentityPortalUserRegistration : MobileRoutingBase<MobileIdentityPortalUserRegistration.OptionsDto>
    {
        public override string Title => "Portal User Registration";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid PersonId { get; set; }
            public bool IsPatient { get; set; }
        }

        /// <summary>
        /// The dto is the only start parameter, so Init takes it as Options unchanged. The title
        /// string picks this page through the routing factory's name-or-state match.
        /// </summary>
        public static void LaunchView(IWin32Window parentWindow, Guid personUid, bool isPatient)
        {
            var dto = new OptionsDto
            {
                PersonId = personUid,
                IsPatient = isPatient
            };

            ControlMobileBrowser.Start(parentWindow,
                EmbeddedBrowserEngine.CefSharp,
                "Identity Portal User Registration",
                new object[] { dto });
        }
    }
}
