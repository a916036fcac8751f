/*
 * Handles "appointmentChargeTicket" bridge events by showing the appointment charge ticket report.
 * The patient and appointment ids are read from the event's "Data" object and passed to the report
 * viewer as named parameters.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;
using System.Collections.Specialized;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening appointment charge ticket.
    /// </summary>
    [BridgeEventOpenType("appointmentChargeTicket")]
    public class OpenAppointmentChargeTicket : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A host that is not a PrmForm makes the call return before any report is shown.
            if (hostForm is not PrmForm parent)
                return;

            if (!data.Data.TryGetValue("Data", out var eventData))
            {
                throw new System.ApplicationException("Invalid Data Object");
            }

            var args = eventData.ToObject<OpenAppointmentChargeTicketArgs>();

            var patientUid = args.PatientId;
            var appointmentUid = args.AppointmentId;

            // Both ids are converted to strings with ToString, since the report parameters are
            // carried as name/value string pairs under PatientUid and AppointmentUid.
            var p = new NameValueCollection
            {
                {"PatientUid", patientUid.ToString()},
                {"AppointmentUid", appointmentUid.ToString()},
            };

            // The report is identified by the fixed AppointmentChargeTicket system guid, not by
            // anything in the event.
            PrmLocalReportViewerForm.ViewReport(SystemGuid.AppointmentChargeTicket, p, true);
        }

        public override void Dispose()
        {
        }
    }
}
