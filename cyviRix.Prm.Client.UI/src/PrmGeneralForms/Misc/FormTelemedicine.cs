/*
 * Hosts a Chromium browser session for one appointment's telehealth visit. LoadData builds the
 * browser, navigates it to a single sign-on URL from the telehealth service, and then records the
 * user's entry in the appointment history. Closing the form disposes the browser and records the
 * exit, and both history changes are broadcast as appointment updates. The form closes itself once
 * the page address ends in "/end". A toolbar button captures the browser window as a JPEG and, if
 * the user accepts it in an image viewer, saves it as an attachment on the appointment.
 */
using Neo.Core;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Appointments;
using cyviRix.FrameworkBO.Interfaces.Appointments;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Telehealth;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using ChromeBrowser;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    public partial class FormTelemedicine : FormClose
    {
        private PrmChromeBrowser _controlWebBrowser;
        private readonly Guid _appointmentId;
        public IAppointmentUserHistoryService _appointmentUserHistoryService;
        /// <summary>
        /// Holds the record returned by LogUserEntry; non-null means an entry was logged and its
        /// exit is still pending, which is the guard LogUserExit checks.
        /// </summary>
        private AppointmentUserHistoryResponse _appointmentUserHistoryResponse;
        private readonly Telemedicine.ITelemedicineAttachmentCreator _telemedicineAttachmentCreator;

        public FormTelemedicine(Guid appointmentId)
        {
            _appointmentId = appointmentId;
            InitializeComponent();
            _appointmentUserHistoryService = new AppointmentUserHistoryService();
            // Resolved once from the application's dependency service and reused for every capture
            // made in this form.
            _telemedicineAttachmentCreator = PrmApplication.ApplicationContext.DependencyService.GetInstance<Telemedicine.ITelemedicineAttachmentCreator>();
        }

        protected override void LoadData()
        {
            base.LoadData();
            // The browser has to be created and added to the content panel before
            // InitPrmChromeBrowser navigates it.
            CreatePrmChromeBrowser();
            InitPrmChromeBrowser();
        }

        private void CreatePrmChromeBrowser()
        {
            _controlWebBrowser = new PrmChromeBrowser();
            SuspendLayout();
            _controlWebBrowser.Dock = DockStyle.Fill;
            _controlWebBrowser.Location = new Point(0, 0);
            _controlWebBrowser.Margin = new Padding(2);
            _controlWebBrowser.Name = "controlWebBrowser";
            _controlWebBrowser.Size = new Size(656, 597);
            _controlWebBrowser.TabIndex = 1;
            _controlWebBrowser.AddressChanged += ControlWebBrowser_AddressChanged;
            toolStripContainer.ContentPanel.Controls.Add(_controlWebBrowser);
            ResumeLayout(false);
        }

        private void ControlWebBrowser_AddressChanged(object sender, EventArgs e)
        {
            // The page signals the end of the session by moving to an address whose last part is
            // "/end"; any other address change is ignored.
            if (_controlWebBrowser.Address.EndsWith("/end"))
            {
                // The check exists because the event may arrive on a thread other than the form's,
                // and Close has to run on the form's thread.
                if (InvokeRequired)
                {
                    Invoke(new CloseFormDelegate(CloseForm), sender, e);
                }
                else
                {
                    CloseForm(sender, e);
                }
            }
        }

        private delegate void CloseFormDelegate(object sender, EventArgs e);

        protected override void OnClosed(EventArgs e)
        {
            // The browser is null if LoadData never ran, so the check avoids disposing a control
            // that was never created.
            if (_controlWebBrowser != null)
            {
                _controlWebBrowser.Dispose();
                _controlWebBrowser = null;
            }
            
            // Runs on every close, including one triggered by the "/end" address, and does nothing
            // if no entry was logged.
            LogUserExit();
            
            base.OnClosed(e);
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        private void InitPrmChromeBrowser()
        {
            ITelehealthClientService telehealthClientService = new TelehealthClientService();
            // The URL is built for the logged-in user and this appointment, and failure is
            // reported through IsSuccess rather than an exception.
            CommandResult<string> result = telehealthClientService.GenerateSSOLoginUrl(PrmApplication.ApplicationContext.CurrentUser, _appointmentId);
            if (result.IsSuccess)
            {
                _controlWebBrowser.NavigateToUrl(result.Result);
                // Entry is logged only after navigation starts, so a failed URL leaves no history
                // record and the exit logging on close is skipped.
                LogUserEntry();
            }
            else
            {
                MessageBox.Show(this, "Error Generating Telehealth URL. If the appointment was just created please try again.", "Telehealth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        public void LogUserEntry()
        {
            Guid currentUserUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;

            // Uses the form's ObjectContext; the returned record supplies both the history id
            // needed for the exit and the appointment id to broadcast.
            _appointmentUserHistoryResponse = _appointmentUserHistoryService.LogUserEntry(ObjectContext, _appointmentId, currentUserUid);

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), _appointmentUserHistoryResponse.AppointmentUid);
        }

        public void LogUserExit()
        {
            if (_appointmentUserHistoryResponse != null)
            {
                _appointmentUserHistoryService.LogUserExit(ObjectContext, _appointmentUserHistoryResponse.RelAppointmentUserHistoryUid);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), _appointmentUserHistoryResponse.AppointmentUid);
                // Clearing the record makes repeat calls do nothing, so an exit is logged at most
                // once per entry.
                _appointmentUserHistoryResponse = null;
            }
        }

        private void ToolStripButtonCapture_Click(object sender, EventArgs e)
        {
            var imageFormat = ImageFormat.Jpeg;
            var sc = new ScreenCapture();
            // Captures the browser control's window, found by its handle, as a JPEG image.
            Image img = sc.CaptureWindowToImage(_controlWebBrowser.Handle, imageFormat, 255, 75, 15, 30);
            var fsiv = new FormSimpleImageViewer(img, true, true);
            // The image becomes an attachment only if the viewer returns OK; any other result
            // discards it.
            if (fsiv.DisplayImage() == DialogResult.OK)
                CreateAttachment(img, imageFormat);
        }

        private void CreateAttachment(Image image, ImageFormat imageFormat)
        {
            // Uses its own short-lived context rather than the form's ObjectContext, so the
            // attachment is saved and the context disposed independently of the history logging.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var attachment = _telemedicineAttachmentCreator.CreateAttachment(oc, _appointmentId, image, imageFormat);
                oc.SaveChanges();
                // The notification is sent only after SaveChanges returns, and only when the
                // creator produced an attachment.
                if (attachment != null) 
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(BusinessObject.Attachment), attachment.AttachmentUid);
                }
            }
        }
    }
}
