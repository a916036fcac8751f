/*
 * Opens the facility user registration page in a CefSharp browser form for one person. The person
 * id and the facility flag travel as page options. The page registers no bridge listeners of its
 * own.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Identity
{
    /// <summary>Registers a person (a practice user for a facility) as a facility portal user.</summary>
    [Mobile("identity-facility-user-registration", "Identity Facility User Registration")]
    public class MobileIdentityFacilityUserRegistration : MobileRoutingBase<MobileIdentityFacilityUserRegistration.OptionsDto>
    {
        public override string Title => "Facility User Registration";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid PersonId { get; set; }
            public bool IsFacility { get; set; }
        }

        /// <summary>
        /// The dto is the only start parameter, so Init takes it as Options unchanged. The title
        /// string selects the page through the routing factory's name-or-state match.
        /// </summary>
        public static void LaunchView(IWin32Window parentWindow, Guid personUid, bool isFacility)
        {
            var dto = new OptionsDto
            {
                PersonId = personUid,
                IsFacility = isFacility
            };

            ControlMobileBrowser.Start(parentWindow,
                EmbeddedBrowserEngine.CefSharp,
                "Identity Facility User Registration",
                new object[] { dto });
        }
    }
}
