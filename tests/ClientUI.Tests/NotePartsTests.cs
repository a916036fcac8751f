using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.FNC.Controls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the tabs and side panels of the visit note opened from the desktop's command, with the
    // services they take from the client's container (the note's business object and its tab set):
    // the CPP tab and the follow-up panel add and remove the note's items.
    public class NotePartsTests
    {
        // The CPP tab's Select All puts the CPP's complaint and diagnosis on the note, which holds them
        // when opened again; its Clear All takes the diagnosis off again.
        [Fact]
        public void TheCppTabAddsItsItemsWhichTheNoteHoldsWhenOpenedAgainAndClearsThem()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                Guid cppUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    new ListCppFactory(ctx).CreateObject(cppUid).Name = "Asthma";
                    CppCC cc = new CppCCFactory(ctx).CreateObject();
                    cc.CppUid = cppUid; cc.CCSystemUid = Guid.NewGuid(); cc.CCSystemName = "Chest"; cc.CCSymptomUid = Guid.NewGuid(); cc.CCSymptomName = "Wheezing";
                    CppDiagnosis dx = new CppDiagnosisFactory(ctx).CreateObject();
                    dx.CppUid = cppUid; dx.Code10 = "J45.909"; dx.CodeDescription = "Asthma, uncomplicated";
                    AddTab(ctx, session, "CPP", typeof(ControlCppTab), Guid.NewGuid()).Data = "<Cpp Guid=\"" + cppUid + "\"/>";
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                ControlNoteBase note = session.OpenNote(Guid.Empty);
                ClickOnCppTab(session, note, "buttonSelectAll");
                session.WaitFor(() => session.OnNote(note, () => Live(note.VisitNote.Visit.VisitDiagnosisVisit) == 1));
                Guid visitUid = Save(session, note);

                note = session.OpenNote(visitUid);
                Assert.Equal(new[] { "Wheezing", "J45.909" }, session.OnNote(note, () => new[]
                {
                    note.VisitNote.Visit.VisitCCVisit.Cast<VisitCC>().Single().CCSymptomName,
                    note.VisitNote.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Single().Code10
                }));
                ClickOnCppTab(session, note, "buttonClearAll");
                session.WaitFor(() => session.OnNote(note, () => Live(note.VisitNote.Visit.VisitDiagnosisVisit) == 0));
                Save(session, note);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Empty(new VisitDiagnosisFactory(ctx).Find("VisitUid = {0}", visitUid));
            }
        }

        // The follow-up panel (opened from the note's side panel menu) carries an earlier visit's
        // complaint into the note as improved, and its None takes it out again.
        [Fact]
        public void TheFollowUpPanelCarriesAnEarlierVisitsComplaintAndTakesItOut()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Visit earlier = new VisitFactory(ctx).CreateObject();
                    earlier.PatientUid = session.PatientUid;
                    earlier.ProviderUid = session.ProviderUid;
                    earlier.VisitDate = DateTime.Today.AddDays(-7);
                    earlier.FinancialCenterUid = Guid.NewGuid();
                    earlier.ClinicalNoteTypeUid = session.NoteTypeUid;
                    VisitCC cc = new VisitCCFactory(ctx).CreateObject();
                    cc.VisitUid = earlier.VisitUid; cc.CCSystemUid = Guid.NewGuid(); cc.CCSystemName = "Head"; cc.CCSymptomUid = Guid.NewGuid(); cc.CCSymptomName = "Headache";
                    // The panel offers the sections of the note's system CC tab.
                    AddTab(ctx, session, "Chief Complaint", typeof(ControlCC), SystemGuid.UIControl_Note_CC);
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                ControlNoteBase note = session.OpenNote(Guid.Empty);
                // Shown from the note's menu of side panels, then opened by a click on its caption.
                ControlFollowUp followUp = session.OnNote(note, () =>
                {
                    note.SliderMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Follow Up").PerformClick();
                    ControlFollowUp panel = note.GetFNCSlider<ControlFollowUp>("Follow Up", false).GetControl<ControlFollowUp>();
                    Label caption = panel.Parent.Controls.OfType<Label>().Single();
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(caption, new object[] { EventArgs.Empty });
                    return panel;
                });
                FarPoint.Win.Spread.FpSpread visits = session.OnNote(note, () => (FarPoint.Win.Spread.FpSpread)followUp.Controls.Find("_spread", true).Single());
                session.WaitFor(() => session.OnNote(note, () => visits.ActiveSheet.RowCount == 1));
                session.OnNote(note, () =>
                {
                    ((CheckBox)followUp.Controls.Find("checkAll", true).Single()).Checked = true;
                    followUp.spread_click(0, 0);
                    return 0;
                });
                FarPoint.Win.Spread.FpSpread items = session.OnNote(note, () => (FarPoint.Win.Spread.FpSpread)followUp.Controls.Find("prmTreeSpreadFU", true).Single());
                session.WaitFor(() => session.OnNote(note, () => items.ActiveSheet.RowCount == 2), () => "rows " + session.OnNote(note, () => items.ActiveSheet.RowCount));

                Visit visit = session.OnNote(note, () => note.VisitNote.Visit);
                session.OnNote(note, () => { Button("prmButtonImprove", followUp).PerformClick(); return 0; });
                session.WaitFor(() => session.OnNote(note, () => Live(visit.VisitCCVisit) == 1));
                Assert.Equal("Headache", session.OnNote(note, () => visit.VisitCCVisit.Cast<VisitCC>().Single().CCSymptomName));

                session.OnNote(note, () => { Button("prmButtonNone", followUp).PerformClick(); return 0; });
                session.WaitFor(() => session.OnNote(note, () => Live(visit.VisitCCVisit) == 0));
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
            }
        }

        private static void ClickOnCppTab(ClientSession session, ControlNoteBase note, string button)
        {
            session.OnNote(note, () =>
            {
                note.SwitchTab(note.GetFNCTab(typeof(ControlCppTab)));
                Button(button, (Control)note.GetFNCTab(typeof(ControlCppTab)).FNCControl).PerformClick();
                return 0;
            });
        }

        /// <summary>A tab of the seeded note type whose form layout shows the control, of the UI control uid given.</summary>
        private static ListFormLayout AddTab(ObjectContext ctx, ClientSession session, string caption, Type control, Guid uiControlUid)
        {
            ListUIControl uiControl = new ListUIControlFactory(ctx).CreateObject(uiControlUid);
            uiControl.Name = caption;
            uiControl.AQN = control.FullName;
            uiControl.UIControlTypeUid = SystemGuid.UIControlType_DataInput;
            ListFormLayout layout = new ListFormLayoutFactory(ctx).CreateObject();
            layout.Name = caption;
            layout.UIControlUid = uiControlUid;
            RelFormLayoutClinicalNoteType tab = new RelFormLayoutClinicalNoteTypeFactory(ctx).CreateObject();
            tab.ClinicalNoteTypeUid = session.NoteTypeUid;
            tab.FormLayoutUid = layout.FormLayoutUid;
            tab.Caption = caption;
            tab.DisplayOrder = 10;
            return layout;
        }

        private static int Live(System.Collections.IEnumerable items)
        {
            return items.Cast<IEntityObject>().Count(e => !e.IsDeleted);
        }

        private static Button Button(string name, Control parent)
        {
            return parent.Controls.Find(name, true).OfType<Button>().First();
        }

        /// <summary>Saves the note from its tool strip, waits for the save and closes it.</summary>
        internal static Guid Save(ClientSession session, ControlNoteBase note)
        {
            session.OnNote(note, () => { ((ToolStripButton)note.ToolStripFNC.Items["buttonSaveFNC"]).PerformClick(); return 0; });
            session.WaitFor(() => session.OnNote(note, () => !note.VisitNote.ObjectContext.HasChanges),
                () => "note busy with: " + session.OnNote(note, () => note.IsTaskBusy));
            return session.OnNote(note, () => { Guid uid = note.VisitUid; note.ParentForm.Close(); return uid; });
        }
    }
}
