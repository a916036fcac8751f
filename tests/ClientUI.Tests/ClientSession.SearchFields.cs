using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents;
using JsBridge.Models;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The search fields of the desktop's screens: a side navigation command run with the page's event manager (the
    // events the screen sends back to the page are kept), and a search field of a screen given the text a user types.
    internal partial class ClientSession
    {
        /// <summary>The events a screen fired back to the side navigation's page (listener, name, data).</summary>
        public readonly List<Tuple<string, string, object>> PageEvents = new List<Tuple<string, string, object>>();

        /// <summary>
        /// A find table that the attachment screens' system data ships (the attachment types), in its plainest form, where
        /// this data file lacks it.
        /// </summary>
        public static void SeedFindTable(Neo.Core.ObjectContext ctx, string name, string guidColumn)
        {
            cyviRix.Prm.BusinessObject.ListFindTableFactory tables = new cyviRix.Prm.BusinessObject.ListFindTableFactory(ctx);
            if (tables.FindFirst("Name = {0}", name) != null)
                return;
            cyviRix.Prm.BusinessObject.ListFindTable table = tables.CreateObject();
            table.Name = table.BusinessObject = name;
            table.FindControlClass = "ControlFindGeneric";
            table.Columns = "<Columns GuidColumn='" + guidColumn + "' NameColumn='Name'/>";
            table.MaxRows = 100;
        }

        /// <summary>Runs the side navigation's command as the home page's "open" event does, with the page's event manager.</summary>
        public void OpenWindowFromPage(string type, JObject data)
        {
            JObject request = new JObject { ["Type"] = type, ["Data"] = data };
            using (BridgeOpenEventService service = new BridgeOpenEventService())
                service.OpenWindow(new BridgeEvent { Name = type, Data = request }, "home", new PageEventManager(PageEvents), Desktop);
        }

        /// <summary>
        /// In the search window of that title: the filter's fields filled (on the window's thread), then Search clicked;
        /// answers the window and its grid once the grid lists rows.
        /// </summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> SearchWith(string title, Action<FormSearch> fill)
        {
            FormSearch form = WaitForForm<FormSearch>(f => f.Text == title);
            PrmSpreadSingleSheetNeo grid = null;
            // The filter loads its fields, and runs the search the window opens with, before the window shows: a search
            // started before then can be listed over by that one.
            WaitUntilShown(form);
            form.Invoke(new Action(() =>
            {
                grid = form.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single();
                fill(form);
                ((ControlFilter)form.Controls.Find("controlFilter", true).Single()).ButtonSearch.PerformClick();
            }));
            WaitFor(() => (bool)form.Invoke(new Func<bool>(() => grid.RowCount > 0)));
            return Tuple.Create(form, grid);
        }

        /// <summary>
        /// Runs open (which shows a modal dialog on this thread) and, once a new dialog of type T shows, does the user's
        /// part on it; a dialog still open after a minute is closed and reported (as is an error shown meanwhile).
        /// </summary>
        public static string OnDialog<T>(Action<T> act, Action open) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            string other = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form error = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f is ExceptionUI);
                if (error != null)
                {
                    other = error.Text;
                    Application.Idle -= idle;
                    return;
                }
                T form = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (form == null) return;
                Application.Idle -= idle;
                try { act(form); }
                catch (Exception x) { other = x.ToString(); form.Close(); }
            };
            using (var watchdog = new System.Windows.Forms.Timer { Interval = 60000 })
            {
                watchdog.Tick += (s, e) =>
                {
                    watchdog.Stop();
                    other = other ?? "still open";
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList()) f.Close();
                };
                Application.Idle += idle;
                watchdog.Start();
                try { open(); }
                finally { Application.Idle -= idle; }
            }
            return other;
        }

        /// <summary>
        /// Watches for a message box with the caption (it blocks the thread that shows it): within a minute, reports its
        /// message and closes it.
        /// </summary>
        public static void ReadMessageBox(string caption, Action<string> message)
        {
            new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 600; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Form box;
                    try { box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Visible && f.Text == caption && f.GetType().Name == "MessageBoxForm"); }
                    catch (InvalidOperationException) { continue; }
                    if (box == null)
                        continue;
                    message((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.BeginInvoke(new Action(box.Close));
                    return;
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Types the text into the search field named and lets it search: true when it took a row.</summary>
        public static bool TypeInto(Control root, string field, string text)
        {
            return Find<FindTextControl>(root, c => c.Name == field).ShowDialog(text, false);
        }

        private class PageEventManager : IBridgeEventManager
        {
            private readonly List<Tuple<string, string, object>> events;

            public PageEventManager(List<Tuple<string, string, object>> events)
            {
                this.events = events;
            }

            public void FireEvent(string listenerId, string eventName, object data) => events.Add(Tuple.Create(listenerId, eventName, data));
            public void Setup(JsBridge.Interfaces.IJsBridgeScopedContext bridge) { }
            public void AddBridgeEventListener<T>(Type listenerType, T setupDto) where T : IBridgeEventListenerSetupDto { }
            public void RemoveBridgeEventListener(string listenerId) { }
            public void AddScopedEventListener(string listenerId, string eventName, Action<BridgeEvent> action) { }
            public void RemoveScopedEventListener(string listenerId, string eventName, Action<BridgeEvent> action) { }
            public void Dispose() { }
        }
    }
}
