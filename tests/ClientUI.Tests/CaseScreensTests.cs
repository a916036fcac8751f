/*
 * Drives the patient case editor as a dialog. Each test seeds a desktop user, a patient and case
 * types, then starts the client. It then calls ClientSession.OnDialog with two actions: the first
 * acts on the FormEdit once it shows, and the second opens it. The result of that call is asserted
 * to be null. What the dialog saved is then checked by reading the PatientCase back in a fresh
 * database context.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the patient's new case (newPatientCase): its case type field finds the practice's case type by the text typed,
    // and OK saves the patient's case of that type.
    public class CaseScreensTests
    {
        /// <summary>
        /// Of two active case types, typing Work into the finder must pick Workers Comp, and OK
        /// must save the case with that type.
        /// </summary>
        [Fact]
        public void TheNewCaseSavesTheCaseTypeFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                // workUid is filled in only inside the loop, when the Workers Comp type is made.
                Guid userUid = Guid.NewGuid(), patientUid, workUid = Guid.Empty;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    foreach (string name in new[] { "Auto Accident", "Workers Comp" })
                    {
                        // CreateObject assigns the new type's uid, read back below.
                        ListCaseType type = new ListCaseTypeFactory(ctx).CreateObject();
                        type.Name = name;
                        type.Inactive = false;
                        if (name == "Workers Comp")
                            workUid = type.CaseTypeUid;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                bool tookType = false;
                // The second action opens the new case window for the patient; the first fills the
                // form in once it shows.
                Assert.Null(ClientSession.OnDialog<FormEdit>(form =>
                {
                    PrmTextBox name = ClientSession.Find<PrmTextBox>(form, t => t.Name == "txtName");
                    name.Text = "Back injury";
                    name.Modified = true;
                    // The finder's result is kept and asserted only after the dialog has closed.
                    tookType = ClientSession.TypeInto(form, "findCaseType", "Work");
                    ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick();
                }, () => session.OpenWindow("newPatientCase", new JObject { ["PatientId"] = patientUid })));

                Assert.True(tookType);
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The patient has no other case, so the first found is the one OK saved.
                    PatientCase patientCase = new PatientCaseFactory(ctx).FindFirst("PatientUid = {0}", patientUid);
                    Assert.Equal(workUid, patientCase.CaseTypeUid);
                    Assert.Equal("Back injury", patientCase.Name);
                }
            }
        }

        // F6 in the notes of a stored case clears them, and OK saves the case without them.
        [Fact]
        public void NotesClearedWithF6AreSavedEmpty()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), caseUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    ListCaseType type = new ListCaseTypeFactory(ctx).CreateObject();
                    type.Name = "Auto Accident";
                    type.Inactive = false;
                    PatientCase stored = new PatientCaseFactory(ctx).CreateObject();
                    stored.PatientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    stored.CaseTypeUid = type.CaseTypeUid;
                    stored.Name = "Back injury";
                    stored.Notes = "Call before visits";
                    caseUid = stored.PatientCaseUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The editor works in the client's own context, so its SaveChanges below stores
                // the case where the check after it can find it.
                using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PatientCase patientCase = new PatientCaseFactory(ctx).FindObject(caseUid);
                    Assert.Null(ClientSession.OnDialog<FormEdit>(form =>
                    {
                        PrmTextBoxInternal notes = ClientSession.Find<PrmTextBoxInternal>(form, t => t.ColumnName == "Notes");
                        // A key-down message (0x100) for F6 sent to the notes box's own window
                        // handle.
                        System.Windows.Forms.Message f6 = System.Windows.Forms.Message.Create(notes.Handle, 0x100, (IntPtr)Keys.F6, IntPtr.Zero);
                        notes.PreProcessMessage(ref f6);
                        ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick();
                    }, () =>
                    {
                        // The editor is built and shown directly; the case is saved only if the
                        // dialog returns OK.
                        using (FormEdit form = new FormEdit("Patient Case", new PrmDataObject(patientCase), new ControlPatientCase()))
                            if (form.ShowDialog() == DialogResult.OK)
                                ctx.SaveChanges();
                    }));
                }

                // A fresh context reads the stored case; either null or an empty string counts as
                // cleared.
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.True(string.IsNullOrEmpty(new PatientCaseFactory(ctx).FindObject(caseUid).Notes));
            }
        }
    }
}
