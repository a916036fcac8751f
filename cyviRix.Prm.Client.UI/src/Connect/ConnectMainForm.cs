/*
 * A WinForms control for one appointment, identified by GUID, that can purge the appointment, ask
 * for its status, and push providers, locations and appointment types through a client endpoint
 * taken from the dependency service. ShowConnectMainForm wraps the control in FormAsync and shows
 * it as a modal dialog. Through the async view interface, LoadDataFromAppServer looks up the
 * Appointment by the stored uid and reports whether it exists, and InitUI uses the loaded object
 * to fill the info label. Each button handler calls the endpoint synchronously inside a PrmCursor
 * scope and shows the returned text in a message box.
 */
using System;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Connect
{
    public class ConnectMainForm : PrmDOUserControl, IControlAsyncView
    {
        #region Data

        /// <summary>
        /// Resolved only outside the designer, so in design mode this stays null and the button
        /// handlers depend on the control running at run time.
        /// </summary>
        private readonly IConnectClientEndpoint _connectClientEndpoint;
        private readonly Guid _appointmentUid;
        private PrmGroupBox _gbxAppointment;
        private PrmButton _btnSendAppointments;
        private PrmLabel _lblAppointment;
        private PrmButton _btnGetAppointmentStatus;
        private PrmButton _btnPurgeAppointment;
        private PrmGroupBox _gbxSend;
        private PrmButton _btnSendAppointmentTypes;
        private PrmButton _btnSendLocations;
        private PrmButton _btnSendProviders;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize runs before _appointmentUid is set, which works because building the controls
        /// never reads the uid.
        /// </summary>
        public ConnectMainForm(Guid appointmentUid)
        {
            Initialize();

            _appointmentUid = appointmentUid;

            if (!DesignMode)
            {
                _connectClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IConnectClientEndpoint>();
            }
        }
        #endregion

        #region Methods
        private void InitializeData()
        {

        }

        private void Initialize()
        {
            SuspendLayout();

            // The Fill group is added first and the Right group second; WinForms docks from the
            // highest child index down, so the Send group takes the right edge first and the
            // appointment group fills what remains.
            _gbxAppointment = InitializeAppointmentsGroup();
            _gbxSend = InitializeSendGroup();

            Controls.Add(_gbxAppointment);
            Controls.Add(_gbxSend);

            ResumeLayout();
        }

        /// <summary>
        /// Top-docked children are laid out from the last one added, so top to bottom the buttons
        /// read Appointment Types, Locations, Providers.
        /// </summary>
        private PrmGroupBox InitializeSendGroup()
        {
            _btnSendAppointmentTypes = new PrmButton { Text = "Appointment Types", Dock = DockStyle.Top };
            _btnSendAppointmentTypes.Click += _btnSendAppointmentTypes_Click;

            _btnSendLocations = new PrmButton { Text = "Locations (Service Sites)", Dock = DockStyle.Top };
            _btnSendLocations.Click += _btnSendLocations_Click1;

            _btnSendProviders = new PrmButton { Text = "Providers", Dock = DockStyle.Top };
            _btnSendProviders.Click += _btnSendProviders_Click;

            // Assigns the field and also returns it, and Initialize then stores the same instance
            // again.
            _gbxSend = new PrmGroupBox { Text = "Send Supporting Data", Dock = DockStyle.Right };

            _gbxSend.Controls.Add(_btnSendProviders);
            _gbxSend.Controls.Add(_btnSendLocations);
            _gbxSend.Controls.Add(_btnSendAppointmentTypes);

            return _gbxSend;
        }

        private PrmGroupBox InitializeAppointmentsGroup()
        {
            _lblAppointment = new PrmLabel { Text = "Appointment Info", Dock = DockStyle.Top };

            _btnPurgeAppointment = new PrmButton { Text = "Purge", Dock = DockStyle.Top };
            _btnPurgeAppointment.Click += _btnPurgeAppointment_Click;

            _btnGetAppointmentStatus = new PrmButton { Text = "Get Status", Dock = DockStyle.Top };
            _btnGetAppointmentStatus.Click += _btnGetAppointmentStatus_Click;

            _btnSendAppointments = new PrmButton { Text = "Send", Dock = DockStyle.Top };
            _btnSendAppointments.Click += _btnSendAppointments_Click;

            // By the same docking order, the label ends up at the top, followed by Send, Get
            // Status and Purge.
            _gbxAppointment = new PrmGroupBox { Text = "Send Appointment", Dock = DockStyle.Fill };

            _gbxAppointment.Controls.Add(_btnPurgeAppointment);
            _gbxAppointment.Controls.Add(_btnGetAppointmentStatus);
            _gbxAppointment.Controls.Add(_btnSendAppointments);
            _gbxAppointment.Controls.Add(_lblAppointment);

            return _gbxAppointment;
        }

        private void _btnPurgeAppointment_Click(object sender, EventArgs e)
        {
            // The using block disposes the PrmCursor even if the endpoint call throws, so the
            // exception still propagates but the cursor scope is closed.
            using (new PrmCursor(this))
            {
                // The GUID is passed in its default string form, 32 hex digits grouped by hyphens.
                var statusMsg = _connectClientEndpoint.PurgeAppointment(_appointmentUid.ToString());
                MessageBox.Show(@"Purge Appointment: " + statusMsg);
            }
        }

        private void _btnGetAppointmentStatus_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                var result = _connectClientEndpoint.GetAppointmentStatus(_appointmentUid.ToString());
                MessageBox.Show(@"Appointment Status: " + result);
            }
        }

        private void _btnSendAppointments_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Only shows a message here; the endpoint is not called.
                MessageBox.Show(@"Send Appointment: No longer implemented at client");
            }
        }

        private void _btnSendProviders_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                var result = _connectClientEndpoint.SendProviders();

                MessageBox.Show($@"Send Providers: {result}");
            }
        }

        private void _btnSendLocations_Click1(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                var result = _connectClientEndpoint.SendLocations();

                MessageBox.Show($@"Send Locations: {result}");
            }
        }

        private void _btnSendAppointmentTypes_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                var result = _connectClientEndpoint.SendAppointmentTypes();

                MessageBox.Show($@"Send Appointment Types: {result}");
            }
        }



        #endregion
        #region Public Members

        public static void ShowConnectMainForm(Guid appointmentUid)
        {
            // The uid goes to FormAsync's constructor, and disposing the form after ShowDialog
            // returns frees it once the dialog closes.
            using (var form = new FormAsync<ConnectMainForm>(appointmentUid))
            {
                form.ShowDialog();
            }
        }

        #endregion
        #region IControlAsyncView Implementation
        public bool FormSizable
        {
            get { return true; }
        }

        public event EventHandler CaptionChanged;
        public void InitUI(Neo.Core.ObjectContext objectContext, object initObject)
        {
            // The null check skips the raise when nothing is subscribed; subscribers receive a
            // null sender.
            if (CaptionChanged != null)
            {
                CaptionChanged(null, EventArgs.Empty);
            }

            // init controls
            var appointmentInfo = (Appointment) initObject;
            // The hard cast throws if initObject is not an Appointment. The format uses a 12-hour
            // clock with no AM/PM marker, so 3 March at 14:05 shows as "03/03 02:05".
            _lblAppointment.Text = appointmentInfo.Patient.Person.FullDisplayName + @" - " + appointmentInfo.StartDateTime.ToString(@"MM/dd hh:mm");
        }

        public bool LoadDataFromAppServer(Neo.Core.ObjectContext objectContext, out object initObject)
        {
            AppointmentFactory appointmentFactory = new AppointmentFactory(objectContext);
            
            // The return value is false when FindObject yields null, which tells the caller that
            // no appointment with this uid was found.
            Appointment appointment = appointmentFactory.FindObject(_appointmentUid);
            initObject = appointment;

            return appointment != null;
        }

        public void AttachControlsToForm(IPrmForm parentForm)
        {
        }

         public void GetCaption(out string formName, out string context)
        {
            formName = "Connect Main Form";
            // No context string is supplied, so only the fixed form name describes this window.
            context = null;
        }

        public string FormSwitchName { get; }

        #endregion
    }
}
