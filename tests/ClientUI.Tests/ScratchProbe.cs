using System;
using System.IO;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Xunit;

namespace ClientUI.Tests
{
    public class ScratchProbe
    {
        [Fact]
        public void Probe()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), providerUid;
                using (var ctx = session.OpenDatabase())
                    providerUid = session.SeedProvider(ctx, userUid);
                session.Start(userUid, false);
                session.LoadUser(userUid);
                var access = new FindDBAccess(null, new SelectedItemsCollection(), ClientSession.ProviderFindTable, ReadXmlFindAttributes.GetFindTable(ClientSession.ProviderFindTable));
                var log = new StringWriter();
                log.WriteLine("modify " + access.SecurityMask.Modify);
                try {
                    var t = access.GetModifyDialogType(providerUid);
                    var g = providerUid;
                    var bt = access.GetEditBusinessObjectType(ref g);
                    var c = (PrmDOUserControl)Activator.CreateInstance(t);
                    var f = new FormEdit("x", providerUid, c);
                    f.LoadDataObject(null, bt, providerUid);
                    EventHandler idle = null;
                    idle = (s, e) => {
                        foreach (Form o in Application.OpenForms) {
                            File.AppendAllText("/tmp/i19b/trace.txt", o.GetType().Name + " " + o.Visible + " " + o.Text + "\n");
                            if (o.Visible && o != f) { foreach (var fi in o.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static)) if (typeof(Exception).IsAssignableFrom(fi.FieldType) || fi.FieldType == typeof(string)) File.AppendAllText("/tmp/i19b/trace.txt", fi.Name + "=" + fi.GetValue(fi.IsStatic ? null : o) + "\n"); Application.Idle -= idle; return; }
                        }
                        if (f.Visible) { Application.Idle -= idle; File.AppendAllText("/tmp/i19b/trace.txt", "shown " + f.Text + "\n"); f.Close(); }
                    };
                    Application.Idle += idle;
                    AppDomain.CurrentDomain.FirstChanceException += (s2, e2) => { try { File.AppendAllText("/tmp/i19b/fce.txt", "=== " + e2.Exception.GetType().Name + ": " + e2.Exception.Message + "\n" + new System.Diagnostics.StackTrace(1, false).ToString().Substring(0, 2500) + "\n"); } catch {} };
                    f.ShowDialog();
                } catch (Exception e) { log.WriteLine(e.ToString()); }
                File.WriteAllText("/tmp/i19b/probe.txt", log.ToString());
            }
        }
    }
}
