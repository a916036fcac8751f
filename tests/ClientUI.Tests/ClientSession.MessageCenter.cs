using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace ClientUI.Tests
{
    // The message center's part of the session: the refill request the eRx download processor files, and the
    // Message Center window the desktop's messageCenter command opens.
    internal partial class ClientSession
    {
        /// <summary>
        /// As eRxInboundMessageXML.CreateRefillRequestMessage files a pharmacy's 10.6 refill request: the eRx refill
        /// request message for the patient of the prescription, holding the request, to the prescriber.
        /// </summary>
        public Guid SeedRefillRequest(ObjectContext ctx, Guid providerUid, Guid patientUid, string orderNumber)
        {
            Message message = new MessageFactory(ctx).CreateObject();
            message.MessageTypeUid = SystemGuid.ERxRefillMessageType;
            new MessageERxRefillRequestFactory(ctx).CreateObject(message.MessageUid);
            MessageERxRefillRequest request = message.MessageERxRefillRequestMessage;
            Person patient = new PersonFactory(ctx).FindObject(patientUid);
            request.Body = "Electronic Prescription Refill Request from Main Street Pharmacy for  " + patient.LastName + ", " + patient.FirstName + " ";
            request.ProviderUid = providerUid;
            request.MessageID = "M-10";
            request.RxReferenceNumber = "PH-77";
            request.PrescriberOrderNumber = orderNumber;
            request.MessageXML = "<RefillRequest.eRxService />";
            request.DAW = false;
            request.RefillQuantity = 2;
            message.PersonUid = patientUid;
            MessageUser user = new MessageUserFactory(ctx).CreateObject();
            user.MessageUid = message.MessageUid;
            user.UserUid = providerUid;
            return message.MessageUid;
        }

        /// <summary>
        /// The desktop's messageCenter command, then in its window the filter cleared to its defaults (the user's
        /// incomplete messages of the last two weeks), the patient picked and Search clicked; answers the window and
        /// its grid once the grid lists rows.
        /// </summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> SearchMessageCenter(Guid patientUid)
        {
            OpenWindow("messageCenter");
            FormSearch center = WaitForForm<FormSearch>(f => f.Text == "Message Center");
            PrmSpreadSingleSheetNeo grid = null;
            center.Invoke(new Action(() =>
            {
                grid = center.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single();
                ControlFilter filter = (ControlFilter)center.Controls.Find("controlFilter", true).Single();
                ((Button)filter.Controls.Find("buttonClear", true).Single()).PerformClick();
                ((FindTextControl)center.Controls.Find("_findTextPatient", true).Single()).LoadData(patientUid);
                filter.ButtonSearch.PerformClick();
            }));
            WaitFor(() => (bool)center.Invoke(new Func<bool>(() => grid.RowCount > 0)));
            return Tuple.Create(center, grid);
        }
    }
}
