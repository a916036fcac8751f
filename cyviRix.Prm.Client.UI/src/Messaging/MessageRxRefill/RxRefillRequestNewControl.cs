/*
 * Control that opens a new refill request in an embedded mobile browser. InitDOControl takes the
 * message from the data object, reads the selected refill items that the parent form left in its
 * control context, and passes the message, patient, provider, first medication and first pharmacy
 * to the "Rx Refill New Request" route. SaveData stores nothing itself and always reports success.
 */
namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces.Mobile;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.Mobile;
    using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
    using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages;

    public partial class RxRefillRequestNewControl : PrmDOUserControl
    {
        private cyviRix.Prm.BusinessObject.Message message;
        private Guid _providerId = Guid.Empty;

        public RxRefillRequestNewControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Guid.Empty until InitDOControl has set the message.
        /// </summary>
        public Guid MessageId { get { return this.message != null ? this.message.MessageUid : Guid.Empty; } }
        /// <summary>
        /// Provider taken from the selected refill items; Guid.Empty if none were supplied.
        /// </summary>
        public Guid ProviderId { get { return _providerId; } }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The data object must hold a Message whose MessageType is set, because both are read
            // when building the routing options.
            this.message = (cyviRix.Prm.BusinessObject.Message)dataObject.EO;

            var relPatientMedicationId = Guid.Empty;
            var pharmacyId = Guid.Empty;
            var providerId = Guid.Empty;
            var isCurrentProvider = false;
            // When no DTO is present, every id stays Guid.Empty and IsCurrentProvider stays false.
            var xmlData = (RxRefillFromHistoryDto)this.ParentForm.ControlContext["selectedRxRefillItems"];
            if (xmlData != null)
            {
                providerId = xmlData.ProviderId;
                isCurrentProvider = xmlData.IsCurrentProvider;

                _providerId = providerId;

                var xmlItems = xmlData.RxRefillFromHistoryItems;
                // Each id is taken from the first item that has it, so items [{medication Empty,
                // pharmacy P1}, {medication M2, pharmacy Empty}] yield M2 and P1; a null or empty
                // list yields Guid.Empty for both.
                relPatientMedicationId = xmlItems?.FirstOrDefault(y => y.RelPatientMedicationsId != Guid.Empty)?.RelPatientMedicationsId ?? Guid.Empty;
                pharmacyId = xmlItems?.FirstOrDefault(y => y.PharmacyId != Guid.Empty)?.PharmacyId ?? Guid.Empty;
            }

            this.controlWebBrowser.MobileRoutingName = "Rx Refill New Request";
            // The browser receives the data object's context followed by the options, and the
            // request source is sent as the enum's name.
            this.controlWebBrowser.MobileRoutingParameters = new object[]
            {
                dataObject.Context,
                new MobileRxRefillNewRequest.OptionsDto
                {
                    MessageId = this.message.MessageUid,
                    MessageTypeId = this.message.MessageType.MessageTypeUid,
                    PatientId = this.message.PersonUid,
                    ProviderId = providerId,
                    IsCurrentProvider = isCurrentProvider,
                    RelPatientMedicationId = relPatientMedicationId,
                    PharmacyId = pharmacyId,
                    RequestSource = MessageRxRefillData.RequestSource.ProviderCommunication.ToString()
                }
            };

            // Marks the control as modified as soon as it is initialised, before the user has made
            // any change.
            this.Modified = true;

            this.controlWebBrowser.Visible = true;

        }

        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// Returns true without writing any data.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e)
        {
            var routingName = e.MobileRouting.Name;
            if (routingName == "Rx Refill New Request")
            {
                var newRxRefillRequest = e.MobileRouting as MobileRxRefillNewRequest;
                var options = newRxRefillRequest.Options;
            }
        }
    }
}
