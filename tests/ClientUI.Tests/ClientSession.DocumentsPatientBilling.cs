using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace ClientUI.Tests
{
    // The search fields of the document, patient and billing screens: a find box typed into as the user types, and a
    // search window's search.
    internal partial class ClientSession
    {
        /// <summary>
        /// Types the text into the screen's find box of the name and leaves it, on the screen's thread, as the user
        /// does: the box looks the text up in its find table and takes the one row it finds. Answers the row's key.
        /// </summary>
        public Guid TypeInFind(Control screen, string findName, string text)
        {
            return (Guid)screen.Invoke(new Func<Guid>(() =>
            {
                FindTextControl find = Descendants(screen).OfType<FindTextControl>().Single(c => c.Name == findName);
                find.SetText(text, false);
                find.FireValidating();
                return find.SelectedGuid;
            }));
        }

        /// <summary>
        /// The search window of the caption, once it shows and its filter is built.
        /// </summary>
        public FormSearch WaitForSearch(string caption)
        {
            FormSearch form = WaitForForm<FormSearch>(f => f.Text == caption);
            WaitFor(() => (bool)form.Invoke(new Func<bool>(() => form.Controls.Find("controlFilter", true).OfType<ControlFilter>().Any(f => f.controlFilterBase != null))));
            return form;
        }

        /// <summary>
        /// Clicks the search window's Search; answers the rows it fetched.
        /// </summary>
        public IList Search(FormSearch form)
        {
            IList rows = null;
            FormSearch.FetchCompleteEventHandler fetched = (sender, list, e, spread) => rows = list ?? new ArrayList();
            form.Invoke(new Action(() =>
            {
                form.FetchComplete += fetched;
                ((ControlFilter)form.Controls.Find("controlFilter", true).Single()).ButtonSearch.PerformClick();
            }));
            WaitFor(() => rows != null);
            form.Invoke(new Action(() => form.FetchComplete -= fetched));
            return rows;
        }
    }
}
