/*
 * Lists every logged card-payment service call with its error, newest first, in a single-select
 * grid that fills the control. The constructor builds the four columns and loads the rows at once,
 * so the query runs whenever the control is created. Each row keeps the ids of its call, error
 * log, remote session and user in its Tag, and a double-click hands those four ids to the detail
 * view.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    /// <summary>
    /// The logged card-payment service calls and their errors, newest first. Double-clicking a
    /// row opens its detail.
    /// </summary>
    public class CreditCardServiceCallsAndErrorHistory : PrmDOUserControl
    {
        private readonly ListView listView;

        public CreditCardServiceCallsAndErrorHistory()
        {
            listView = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill, MultiSelect = false };
            listView.Columns.Add("Submitted", 140);
            listView.Columns.Add("User", 140);
            listView.Columns.Add("Service", 180);
            listView.Columns.Add("Error", 300);
            listView.DoubleClick += listView_DoubleClick;
            Controls.Add(listView);
            Size = new Size(780, 420);
            LoadHistory();
        }

        private void LoadHistory()
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The context is disposed when the using block ends, so each row's values are
                // copied into item texts and the Tag array inside the loop rather than kept as
                // objects.
                var rows = new ViewCreditCardServiceCallsAndErrorHistoryFactory(context).FindAllObjects()
                    .Cast<ViewCreditCardServiceCallsAndErrorHistory>()
                    .OrderByDescending(r => r.SubmitDateTime);
                foreach (var row in rows)
                {
                    // Empty name parts leave stray separators that Trim strips: an empty last name
                    // with first name "Ann" gives ", Ann", trimmed to "Ann"; both empty give an
                    // empty cell.
                    var item = new ListViewItem(new[]
                    {
                        row.SubmitDateTime.ToString("g"),
                        (row.UserPrmLastName + ", " + row.UserPrmFirstName).Trim(' ', ','),
                        row.ServiceEndPointName,
                        row.DisplayErrorMessage
                    });
                    Guid remoteSessionId;
                    // A session id that does not parse leaves remoteSessionId as Guid.Empty, and
                    // the row still loads.
                    Guid.TryParse(row.RemoteSessionId, out remoteSessionId);
                    // The order of these ids must stay in step with the indexes read in
                    // listView_DoubleClick.
                    item.Tag = new[] { row.CreditCardServiceCallUid, row.ErrorLogUid, remoteSessionId, row.UserPrmPersonUid };
                    listView.Items.Add(item);
                }
            }
        }

        private void listView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0)
                return;
            var ids = (Guid[])listView.SelectedItems[0].Tag;
            CreditCardServiceCallDetail.DisplayServiceCallDetail(ids[0], ids[1], ids[2], ids[3]);
        }
    }
}
