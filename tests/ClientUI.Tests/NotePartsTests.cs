using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.FNC.Controls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Mobile = cyviRix.Prm.Client.UI.Mobile;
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

        // A saved confidential note that lists no one with access (the provider's list was empty and the author took
        // themselves off) is not shown to another user who opens the visit's note: the Confidential tab's control hides.
        // A note that lists that user is shown, its access list loaded.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ASavedConfidentialNoteIsShownOnlyToAUserItLists(bool clerkListed)
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                Guid clerkUid, visitUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    clerkUid = session.SeedClerk(ctx, "ClinicalInformation", "FNC");
                    Visit visit = new VisitFactory(ctx).CreateObject();
                    visit.PatientUid = session.PatientUid;
                    visit.ProviderUid = session.ProviderUid;
                    visit.VisitDate = DateTime.Today.AddDays(-7);
                    visit.FinancialCenterUid = Guid.NewGuid();
                    visit.ClinicalNoteTypeUid = session.NoteTypeUid;
                    visitUid = visit.VisitUid;
                    new VisitCommentExtensionFactory(ctx).CreateObject(visitUid).ConfidentialNote = "Confidential: family matter";
                    if (clerkListed)
                    {
                        RelVisitConfidentialNoteAccess access = new RelVisitConfidentialNoteAccessFactory(ctx).CreateObject();
                        access.VisitCommentExtensionUid = visitUid;
                        access.UserPRMUid = clerkUid;
                        access.DisplayOrder = 1;
                        // The find view is a view in SQL Server; the data-file store keeps its rows as a table.
                        ViewFindUserAndUserGroup row = new ViewFindUserAndUserGroupFactory(ctx).CreateObject(clerkUid);
                        row.SetProperty("Name", "Clerk");
                        row.SetProperty("LastName", "Clerk");
                        row.SetProperty("Inactive", false);
                        row.SetProperty("ForeignKeyIndex", 1);
                        row.SetProperty("UserGroupType", "User");
                        row.SetProperty("IsCareTeamGroupOrProvider", 1);
                    }
                    ctx.SaveChanges();
                }
                session.Start(clerkUid, false);
                session.OpenDesktop();

                using (ObjectContext ctx = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // As the note builds its Confidential tab: the visit's note, then the tab's control given it and reloaded.
                    VisitNote visitNote = new VisitNote(ctx);
                    Assert.True(visitNote.Init(null, session.PatientUid, visitUid, Guid.Empty, session.NoteTypeUid).Result);
                    using (ControlConfidentialNote confidential = new ControlConfidentialNote())
                    {
                        confidential.InitParams(visitNote, null, null);
                        confidential.Reload();
                        Assert.Equal(clerkListed, confidential.Visible);
                    }
                    visitNote.UnlockVisit();
                }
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

                // The panel ticks the item as improved once it has carried it over.
                session.WaitFor(() => session.OnNote(note, () => Enumerable.Range(0, items.ActiveSheet.RowCount).Any(r => items.ActiveSheet.Cells[r, 8].Value is true)));
                session.OnNote(note, () => { Button("prmButtonNone", followUp).PerformClick(); return 0; });
                session.WaitFor(() => session.OnNote(note, () => Live(visit.VisitCCVisit) == 0));
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
            }
        }

        // The note's Rx tab opens its page with the visit's routing (MobileVisitRx, which takes the
        // visit comment service); the Vim side panel, where the practice has the Vim service, is built
        // with its diagnosis mapper.
        [Fact]
        public void TheRxTabAndTheVimPanelOpen()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    AddTab(ctx, session, "Rx", typeof(ControlRxNow), SystemGuid.UIControl_Note_RX);
                    ListProductParameter vim = new ListProductParameterFactory(ctx).CreateObject();
                    vim.ParameterName = "VIM_Service_Enabled"; vim.BoolValue = true; vim.Inactive = false; vim.UserDefined = 0; vim.LastModifiedDate = DateTime.Now;
                    ListIntegrationPartner partner = new ListIntegrationPartnerFactory(ctx).CreateObject(new Guid("10A67E8E-924D-445C-8B1E-2045CCAC28DB"));
                    partner.Name = "Vim"; partner.Inactive = false; partner.TestMode = false; partner.UserDefined = 0; partner.OrganizationEditDeleteAllowed = partner.ProviderEditDeleteAllowed = partner.SearchAvailable = false;
                    partner.ConsentStatus = 0; partner.ConsentRequired = partner.ConsentSharingProtection = partner.UsesApi = partner.AllowApiUse = false; partner.LastModifiedDate = DateTime.Now;
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                ControlNoteBase note = session.OpenNote(Guid.Empty);
                Mobile.MobileBrowser.ControlMobileBrowser page = session.OnNote(note, () =>
                {
                    note.SwitchTab(note.GetFNCTab(typeof(ControlRxNow)));
                    return ((Control)note.GetFNCTab(typeof(ControlRxNow)).FNCControl).Controls.OfType<Mobile.MobileBrowser.ControlMobileBrowser>().Single();
                });
                session.WaitFor(() => session.OnNote(note, () => page.MobileRouting is cyviRix.Prm.Client.UI.Mobile.RoutingClasses.MobileVisitRx), () => session.OnNote(note, () => "routing " + page.MobileRouting + " name " + page.MobileRoutingName + " vis " + page.Visible + " created " + page.IsHandleCreated));

                Assert.True(session.OnNote(note, () =>
                {
                    note.SliderMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Vim").PerformClick();
                    return note.GetFNCSlider<cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim.ControlVim>("Vim", false).Content.Visible;
                }));
                // The panel's diagnoses become the note's through the client's maps.
                DxDto dx;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    VisitDiagnosis diagnosis = new VisitDiagnosisFactory(ctx).CreateObject();
                    diagnosis.Code10 = "E11.9"; diagnosis.CodeDescription = "Type 2 diabetes mellitus";
                    dx = ClientSession.Service<AppService.Frameworks.Core.Mappers.IAutoTypeMapper<IDiagnosis, DxDto>>().Map(diagnosis);
                }
                Assert.Equal(new[] { "E11.9", "Type 2 diabetes mellitus" }, new[] { dx.Code10, dx.CodeDescription });
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
            }
        }

        // A heart rate typed on the note's vitals tab (the practice's standard vitals layout) is
        // told to the note's add-in note processors and saved when the tab is left, then with the note.
        [Fact]
        public void AVitalEnteredOnTheVitalsTabIsSaved()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    AddTab(ctx, session, "Vitals", typeof(ControlVitalTab), Guid.NewGuid());
                    ListObservationItem item = new ListObservationItemFactory(ctx).CreateObject(SystemGuid.Vital_HR_Value_Sitting);
                    item.Name = "Heart Rate"; item.Inactive = item.AllowMultiple = false; item.UserDefined = 0; item.LastModifiedDate = DateTime.Now;
                    ViewObservationCustomSetting layout = new ViewObservationCustomSettingFactory(ctx).CreateObject(Guid.NewGuid());
                    layout.SetProperty("ObservationCustomUserUid", SystemGuid.StandardCustomVitals);
                    layout.SetProperty("ObservationItemUid", item.ObservationItemUid);
                    layout.SetProperty("ControlTypeUid", Guid.NewGuid());
                    layout.SetProperty("RunTimeClass", typeof(cyviRix.Prm.Client.UI.Observation.ControlHeartRate).FullName);
                    layout.SetProperty("LabelText", "Heart Rate");
                    layout.SetProperty("CustomObservationName", "Standard Vitals");
                    layout.SetProperty("ObservationItemName", "Heart Rate");
                    layout.SetProperty("DisplayOrder", 1);
                    layout.SetProperty("ReviewDefined", false);
                    layout.SetProperty("IncludeDividingLine", false);
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                ControlNoteBase note = session.OpenNote(Guid.Empty);
                session.OnNote(note, () =>
                {
                    note.SwitchTab(note.GetFNCTab(typeof(ControlVitalTab)));
                    // Typed: the box is modified, then holds the text.
                    TextBox rate = ((Control)note.GetFNCTab(typeof(ControlVitalTab)).FNCControl).Controls.Find("textBoxBPM", true).Single().Controls.OfType<TextBox>().Single();
                    rate.Modified = true;
                    rate.Text = "72";
                    return 0;
                });
                // The tab tells the processors once typing pauses (250 ms), with the note open.
                System.Threading.Thread.Sleep(1000);
                // Left for another tab, the vitals tab writes its values at once; the note's save keeps them.
                session.OnNote(note, () => { note.SwitchTab(note.GetFNCTab(typeof(ControlCC))); return 0; });
                Guid visitUid = Save(session, note);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(72m, new ObservationValueFactory(ctx).FindFirst("VisitUid = {0} and ObservationItemUid = {1}", visitUid, SystemGuid.Vital_HR_Value_Sitting).MetricValue1);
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

        // The Dx tab opens without an error: its problem column searches the patient's problems (find table PatientProblems).
        [Fact]
        public void TheDxTabOpens()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    AddTab(ctx, session, "Dx", typeof(ControlDx), Guid.NewGuid());
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();
                ControlNoteBase note = session.OpenNote(Guid.Empty);
                session.OnNote(note, () => { note.BeginInvoke(new Action(() => note.SwitchTab(note.GetFNCTab(typeof(ControlDx))))); return 0; });
                System.Threading.Thread.Sleep(10000);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.Visible && f.GetType().Name == "ExceptionUI");
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
            }
        }

        // A history group of a note with a copy-restricted visit leaves out that visit's entries
        // only: the entries of the patient's other visits stay.
        [Fact]
        public void TheHistoryLeavesOutOnlyTheEntriesOfARestrictedVisit()
        {
            using (ClientSession session = new ClientSession())
            using (ObjectContext ctx = session.OpenDatabase())
            {
                Guid groupUid = Guid.NewGuid(), restrictedVisitUid = Guid.NewGuid(), otherVisitUid = Guid.NewGuid();
                foreach (Guid visitUid in new[] { restrictedVisitUid, otherVisitUid })
                {
                    PatientHistory history = new PatientHistoryFactory(ctx).CreateObject(Guid.NewGuid());
                    history.HistoryGroupUid = groupUid;
                    history.VisitUid = visitUid;
                }
                Assert.Equal(new[] { otherVisitUid }, ControlHistorySpread.GetPatientHistory(ctx, groupUid, new System.Collections.Generic.List<Guid> { restrictedVisitUid })
                    .Cast<PatientHistory>().Select(h => h.VisitUid).ToArray());
            }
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
