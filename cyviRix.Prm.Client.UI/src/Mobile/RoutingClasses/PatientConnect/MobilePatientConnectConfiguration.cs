/*
 * Hosts the Patient Connect configuration page in an embedded CefSharp browser and closes the
 * desktop window when the page asks. LaunchView wraps the user id in an options object and starts
 * the browser under this view's name, and the constructor hides the dialog buttons. Load creates a
 * lock repository and an empty lock list. Unload calls PutGroupUnlock for each id in that list,
 * clears the list, and then runs the base Unload.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using System.Collections.Generic;
using cyviRix.Framework.Context;
using JsBridge.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect
{
    [Mobile("prm-patient-connect-configuration", "Patient Connect Configuration", true)]
    public class MobilePatientConnectConfiguration : MobileRoutingBase<MobilePatientConnectConfiguration.OptionsDto>
    {
        #region Constructor
        public MobilePatientConnectConfiguration()
        {
            HideDialogButtons = true;
        }

        #endregion Constructor

        #region Event Handlers
        public override string Title => "Patient Connect Configuration";
        #endregion

        #region Loading

        /// <summary>
        /// Null before Load and after Unload, which lets the null check in Unload separate a loaded
        /// view from an unloaded one.
        /// </summary>
        List<Guid> locks;
        LockRestRepository _lockRestRepository;

        public override void Load()
        {
            base.Load();

            // Built from the current client runtime context at load time, so Unload must follow
            // Load before the repository is used.
            _lockRestRepository = new LockRestRepository(ClientRuntimeContext.CurrentRuntimeContext);
            locks = new List<Guid>();
        }

        public override void Unload()
        {
            if (locks != null)
            {
                locks.ForEach(lockId =>
                {
                    // One unlock call per stored id, made in list order.
                    _lockRestRepository.PutGroupUnlock(lockId);
                });

                // Setting the list to null makes a second Unload skip the unlock loop.
                locks = null;
            }
            base.Unload();
        }

        #endregion Loading

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<CloseDesktopWindowDto>("close-desktop-window", CloseDesktopWindow);
        }

        private void CloseDesktopWindow(CloseDesktopWindowDto closeDesktopWindowDto)
        {
            // A false flag leaves the window open.
            if (closeDesktopWindowDto.CloseWindow)
            {
                ((PrmDOForm)HostForm).Close(); //Desktop Window Close
            }
        }

        public static void LaunchView(IWin32Window parentWindow, Guid userPrmId)
        {
            var optionsDto = new OptionsDto
            {
                UserPrmId = userPrmId
            };

            // The name is the same text as the display name in this class's Mobile attribute, and
            // the options travel as the single routing parameter.
            ControlMobileBrowser.Start(parentWindow, EmbeddedBrowserEngine.CefSharp, "Patient Connect Configuration", new object[] { optionsDto });
        }

        #region DTO

        public class OptionsDto
        {
            public Guid UserPrmId { get; set; }
        }
        public class CloseDesktopWindowDto
        {
            public bool CloseWindow { get; set; }
        }
        #endregion DTO
    }
}
