using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the side navigation's documentsAndReports CompleteChart opens the complete chart print
    // (FormCompleteChartPrint) for the patient and a custom note print; Print lays the chart out through 027's
    // CustomChartPrint, whose template interpreter can't be had here, and the dialog shows that failure in
    // ExceptionUI and stays open. The visit note's patient toolbar lists the user's note prints under Print and
    // opens the same dialog for the one picked.
    public class ChartPrintTests
    {
        [Fact]
        public void TheCompleteChartPrintOpensAndAFailedPrintLeavesItOpenToPrintAgain()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), patientUid, printUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    // The practice's count of errors after which ExceptionUI offers only a restart.
                    new PracticeSettingsFactory(ctx).FindAllObjects().Single().DisableExceptionIgnoreButtonCount = 5;
                    patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    ListFormattingTemplate summary = new ListFormattingTemplateFactory(ctx).CreateObject();
                    summary.Name = "Chart Summary";
                    ListCustomNotePrint print = new ListCustomNotePrintFactory(ctx).CreateObject();
                    print.Name = "Chart With Summary";
                    print.CustomizationOptions = "<CustomSettings><FindSummaryTemplate>" + summary.FormattingTemplateUid + "</FindSummaryTemplate></CustomSettings>";
                    printUid = print.CustomNotePrintUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("documentsAndReports", new JObject { ["PatientId"] = patientUid, ["DocumentReportType"] = "CompleteChart", ["CustomNotePrintId"] = printUid });
                FormCompleteChartPrint form = session.WaitForForm<FormCompleteChartPrint>(f => true);
                form.BeginInvoke(new Action(() =>
                {
                    ((FindTextControl)form.Controls.Find("reasonFindControl", true).Single()).ShowDialog("Refer", false);
                    form.DisclosureReason.DisclosureDescription = "Dr. Smith, cardiology";
                    ((Button)form.Controls.Find("buttonPrint", true).Single()).PerformClick();
                }));
                ExceptionUI error = session.WaitForForm<ExceptionUI>(f => true);
                // ExceptionUI fills in its report as it loads.
                session.WaitFor(() => (string)error.Invoke(new Func<string>(() => error.Controls.Find("textMessage", true).Single().Text)) != "");
                error.Invoke(new Action(() => ((Button)error.Controls.Find("buttonIgnore", true).Single()).PerformClick()));

                // The dialog stays open with Print enabled again.
                session.WaitFor(() => (bool)form.Invoke(new Func<bool>(() => form.Controls.Find("buttonPrint", true).Single().Enabled)));
                Assert.True(form.Visible);
                form.Invoke(new Action(form.Close));
            }
        }

        [Fact]
        public void TheNotesPatientToolbarOpensTheCustomNotePrintPicked()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                Guid printUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    ListCustomNotePrint print = new ListCustomNotePrintFactory(ctx).CreateObject();
                    print.Name = "Progress Print";
                    print.CustomizationOptions = "<CustomSettings />";
                    printUid = print.CustomNotePrintUid;
                    // The practice shows the ribbon menus, among them the note's patient toolbar.
                    ListProductParameter ribbons = new ListProductParameterFactory(ctx).CreateObject();
                    ribbons.ParameterName = "RibbonMenuOption";
                    ribbons.IntegerValue = (int)RibbonMenuOptionType.Both;
                    ctx.SaveChanges();
                }
                // The option is read once a process: from this database, and again by the next test from its own.
                UIStandard.RibbonMenuOption = RibbonMenuOptionType.NotLoaded;
                try
                {
                    session.OpenDesktopAsProvider();
                    // As CurrentUser.Init lists the note prints of the user's setting (NotePrint) for the note's toolbar.
                    XmlElement prints = PrmApplication.ApplicationContext.CurrentUser.GetElement("customnoteprints/Progress", false);
                    XmlElement item = prints.OwnerDocument.CreateElement("item");
                    item.SetAttribute("Uid", printUid.ToString());
                    item.SetAttribute("Name", "Progress Print");
                    prints.AppendChild(item);

                    ControlNoteBase note = session.OpenNote(Guid.Empty);
                    ToolStripItem menuItem = null;
                    session.WaitFor(() => (menuItem = session.OnNote(note, () =>
                        note.ParentForm.Controls.Find("bntPrint", true).Single().ContextMenuStrip?.Items["menuCust_Progress Print"])) != null);
                    note.BeginInvoke(new Action(menuItem.PerformClick));
                    FormCompleteChartPrint form = session.WaitForForm<FormCompleteChartPrint>(f => true);
                    Func<string> shown = () => (string)form.Invoke(new Func<string>(() => form.Controls.Find("findCompleteChartPrint", true).Single().Text));
                    session.WaitFor(() => shown() == "Progress Print", shown);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f is ExceptionUI);
                    form.Invoke(new Action(() => ((Button)form.Controls.Find("buttonClose", true).Single()).PerformClick()));

                    session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
                }
                finally { UIStandard.RibbonMenuOption = RibbonMenuOptionType.NotLoaded; }
            }
        }
    }
}
