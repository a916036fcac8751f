/*
 * Runs the Patient Connect invite-to-call page either as a plain launch or as a dialog that
 * returns what the page chose. StartBrowserDialog builds options from the participant lists, loads
 * this route by name through the factory and shows it with StartDialog. It then reads the result
 * field that CloseDesktopWindow filled from the page's "close-desktop-window" event: a stored
 * result gives OK, and none gives Cancel. LaunchView starts the same route with empty participant
 * lists and IsPrmModal false, and returns nothing. Init makes a FormClose host resizable with set
 * sizes, and Load and Unload manage locks as the configuration view does.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using System.Collections.Generic;
using cyviRix.Framework.Context;
using JsBridge.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Windows.Forms;
using static cyviRix.Prm.Client.Interfaces.EmbeddedBrowserEngine;
using System.Drawing;
using AppService.Core.Extensions;
using AppService.Core.Models.PatientConnect;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect
{
    [Mobile("prm-patient-connect-invite-to-call", "Patient Connect Invite To Call", true)]
    public class MobilePatientConnectInviteToCall : MobileRoutingBase<MobilePatientConnectInviteToCall.OptionsDto>
    {
        #region Constructor

        /// <summary>
        /// The same text as the Mobile attribute's display name; both launch paths pass it to reach
        /// this route.
        /// </summary>
        private static readonly string MobileRoutingName = "Patient Connect Invite To Call";

        public MobilePatientConnectInviteToCall()
        {
            HideDialogButtons = true;
            HideSystemControls = true;
            // Starts null, so a dialog that closes without the page sending a result reads as
            // Cancel.
            _inviteToCallResult = null;
        }
        public override string Title => "Patient Connect";

        #endregion Constructor

        #region Loading

        List<Guid> locks;
        LockRestRepository _lockRestRepository;
        private InviteToCallResultDto _inviteToCallResult;

        /// <summary>
        /// Fire-and-forget launch: participant lists start empty, IsPrmModal is false, and no
        /// result comes back to the caller.
        /// </summary>
        public static void LaunchView(IWin32Window parentWindow, Guid userPrmId, Guid appointmentId, Guid patientId)
        {
            var optionsDto = new OptionsDto
            {
                UserPrmId = userPrmId,
                IsPrmModal = false,
                AppointmentId = appointmentId,
                PatientId = patientId,
                ContactIds = new List<Guid>(),
                ProviderIds = new List<Guid>()
            };

            ControlMobileBrowser.Start(parentWindow, EmbeddedBrowserEngine.CefSharp, MobileRoutingName, new object[] { optionsDto });
        }

        /// <summary>
        /// The participant lists are assigned by reference, not copied, and a null participantsDto
        /// throws NullReferenceException before anything opens.
        /// </summary>
        public static (DialogResult, InviteToCallResultDto) StartBrowserDialog(IWin32Window parentForm, Guid userPrmId, Guid appointmentId, Guid patientId, AppointmentTelehealthParticipantsDto participantsDto, bool isPrmModal = true)
        {
            var optionsDto = new OptionsDto
            {
                UserPrmId = userPrmId,
                IsPrmModal = isPrmModal,
                AppointmentId = appointmentId,
                PatientId = patientId,
                ContactIds = participantsDto.ContactIds,
                ProviderIds = participantsDto.ProviderIds
            };

            // Both objects are disposed when the block exits, after the return value below has
            // been computed.
            using (var controlMobileBrowser = new ControlMobileBrowser())
            using (var mobileRouting = MobileRoutingFactory.LoadMobileRouting(MobileRoutingName, "", new object[] { optionsDto }))
            {
                // The factory result is checked by type; a mismatch throws, and the using blocks
                // still dispose what was created.
                if (!(mobileRouting is MobilePatientConnectInviteToCall mobileRoutingView))
                {
                    throw new InvalidOperationException("Unable to create Mobile Routing instance " + MobileRoutingName);
                }


                // The browser gets the same options object that the factory received.
                controlMobileBrowser.MobileRoutingParameters = new object[] { optionsDto };
                // The result read below depends on CloseDesktopWindow having run on this same
                // instance by the time StartDialog returns.
                mobileRouting.StartDialog(parentForm, controlMobileBrowser, (Type)null, EmbeddedBrowserEngine.CefSharp);

                // For example, if the page sends CloseWindow true with an InviteToCallResult, the
                // caller gets (OK, that result); if the window is closed without a result, it gets
                // (Cancel, null).
                return mobileRoutingView._inviteToCallResult != null ? (DialogResult.OK, mobileRoutingView._inviteToCallResult) : (DialogResult.Cancel, null);
            }
        }

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var b = base.Init(hostForm, bridge);
            // Other host types keep their own size settings.
            if (hostForm is FormClose formClose)
            {
                formClose.IsSizeConfigurable = true;
                // With these values the window opens at 900 by 640 and cannot be shrunk below 600
                // by 500.
                formClose.MinimumSize = new Size(600, 500);
                formClose.Size = new Size(900, 640);
            }

            return b;
        }


        public override void Load()
        {
            base.Load();

            _lockRestRepository = new LockRestRepository(ClientRuntimeContext.CurrentRuntimeContext);
            locks = new List<Guid>();
        }

        public override void Unload()
        {
            if (locks != null)
            {
                locks.ForEach(lockId =>
                {
                    _lockRestRepository.PutGroupUnlock(lockId);
                });

                locks = null;
            }
            base.Unload();
        }

        #endregion Loading

        #region Bridge Event Listeners

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<CloseDesktopWindowDto>("close-desktop-window", CloseDesktopWindow);
        }

        private void CloseDesktopWindow(CloseDesktopWindowDto closeDesktopWindowDto)
        {
            // A result is stored even when CloseWindow is false, and a null result never
            // overwrites an earlier one, so the last non-null result sent wins.
            if (closeDesktopWindowDto.InviteToCallResult != null)
            {
                _inviteToCallResult = closeDesktopWindowDto.InviteToCallResult;
            }
            // Without the close flag the page can hand over a result and stay open.
            if (!closeDesktopWindowDto.CloseWindow)
            {
                return;
            }
            ((PrmDOForm)HostForm).Close(); //Desktop Window Close
        }

        #endregion Bridge Event Listeners

        #region DTO

        public class CloseDesktopWindowDto
        {
            public bool CloseWindow { get; set; }
            public InviteToCallResultDto InviteToCallResult { get; set; }
        }

        public class InvitedParticipantResponseDto
        {
            public Guid PatientId { get; set; }
            public Guid AppointmentId { get; set; }
            public List<Guid> ContactIds { get; set; }
            public List<Guid> ProviderIds { get; set; }
        }

        public class OptionsDto
        {
            public Guid UserPrmId { get; set; }
            public bool IsPrmModal { get; set; }
            public Guid AppointmentId { get; set; }
            public Guid PatientId { get; set; }
            public List<Guid> ContactIds { get; set; }
            public List<Guid> ProviderIds { get; set; }
        }

        #endregion DTO
    }
}
