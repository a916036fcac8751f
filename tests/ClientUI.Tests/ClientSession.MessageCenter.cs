using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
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
        /// As eRxMessageXML_V6R1 files a pharmacy's 2017071 renewal request: the renewal request message for the
        /// patient, holding the request for the drug, to the prescriber.
        /// </summary>
        public Guid SeedRenewalRequest(ObjectContext ctx, Guid providerUid, Guid patientUid, string drug)
        {
            Message_Rx_Refill_Request message = ctx.CreateObject<Message_Rx_Refill_Request>();
            message.SetRowValue<MessageRxRefillData>("MessageDataXML", new MessageRxRefillData(), false);
            message.Header = "Electronic Prescription Renewal Request from Main Street Pharmacy for Doe, Jane";
            message.PersonUid = patientUid;
            MessageRxRefillData.RxRefillItem item = new MessageRxRefillData.RxRefillItem { ProviderUid = providerUid, PrescriberOrderNumber = "RX-1001" };
            item.RequestInfo.RequestMessage_V2017071SCRIPT = ("<Message TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\"><Header><MessageID>M-17</MessageID>"
                + "<PrescriberOrderNumber>RX-1001</PrescriberOrderNumber></Header><Body><RxRenewalRequest><MedicationPrescribed><DrugDescription>" + drug
                + "</DrugDescription></MedicationPrescribed></RxRenewalRequest></Body></Message>")
                .LoadDataXML<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MessageType>("Message", "<Message />");
            message.MessageDataXML.RxRefillItems.Add(item);
            message.MessageDataXML.SetChanged(true);
            MessageUser user = new MessageUserFactory(ctx).CreateObject();
            user.MessageUid = message.MessageUid;
            user.UserUid = providerUid;
            return message.MessageUid;
        }

        /// <summary>
        /// Clicks the Created link of the grid's row in the Message Center, which opens the message in its editor
        /// (a window of its own); answers the editor. Mono's X11 driver lets any window's thread read the event
        /// that a text box's scroll waits for on another thread, so this test's and the Message Center's threads
        /// handle no messages until the editor's window is built.
        /// </summary>
        public FormMessage OpenFromMessageCenter(Tuple<FormSearch, PrmSpreadSingleSheetNeo> center, int row)
        {
            FormMessage editor = null;
            center.Item1.Invoke(new Action(() =>
            {
                PrmSpreadSingleSheetNeo grid = center.Item2;
                int created = Enumerable.Range(0, grid.ColumnCount).Single(c => grid.Columns[c].Label == "Created");
                ((ControlFilter)center.Item1.Controls.Find("controlFilter", true).Single()).controlFilterBase.HandleHyperlinkClick(grid, row, created);
                for (int i = 0; i < 600 && editor == null; i++)
                {
                    Thread.Sleep(100);
                    editor = Application.OpenForms.Cast<Form>().ToArray().OfType<FormMessage>().FirstOrDefault(f => f.IsHandleCreated);
                }
                editor?.Invoke(new Action(() => { }));
            }));
            return editor ?? WaitForForm<FormMessage>(f => true);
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
            WaitUntilShown(center);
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
