using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the batch patient import (documentBatchImport): the spreadsheet opened through its file dialog maps its
    // columns to the import's fields by their headers, and Import adds the sheet's patients (MatchPerson finds none of
    // them on file).
    public class BatchImportScreensTests
    {
        [Fact]
        public void TheImportAddsTheSheetsPatients()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                string sheet = Path.Combine(session.DataDir, "patients.csv");
                File.WriteAllLines(sheet, new[] { "First Name,Last Name,Birthdate", "Nora,Whitfield,5/17/1970", "Carl,Abbott,2/1/1981" });
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "bulkpatientimport");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("documentBatchImport");
                FormExcelImport form = session.WaitForForm<FormExcelImport>(f => true);
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                form.BeginInvoke(new Action(() => form.Controls.OfType<Button>().First(b => b.Text == "Open...").PerformClick()));
                // Mono's file dialog: the sheet's folder typed into its name box and opened, then the file's name and Open (it
                // opens on the Desktop folder, and while that folder is missing it refuses any file).
                Form dialog = session.WaitForForm<Form>(f => !before.Contains(f));
                dialog.Invoke(new Action(() =>
                {
                    ComboBox name = ClientSession.Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    Button open = ClientSession.Find<Button>(dialog, b => b.Text.Replace("&", "") == "Open");
                    name.Text = Path.GetDirectoryName(sheet);
                    open.PerformClick();
                    name.Text = Path.GetFileName(sheet);
                    open.PerformClick();
                }));
                session.WaitFor(() => (bool)form.Invoke(new Func<bool>(() => form.Sheet != null && form.Sheet.RowCount == 3)));

                // The finished message box (the form's own caption) shows on the thread the import resumes on: the test's.
                session.WhenShown<Form>(box => box.Close());
                form.BeginInvoke(new Action(() => form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "&Import").PerformClick()));
                session.WaitFor(() =>
                {
                    using (ObjectContext ctx = session.OpenDatabase())
                        return new PatientFactory(ctx).FindAllObjects().Count == 2;
                });
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(new[] { "Abbott", "Whitfield" }, new PatientFactory(ctx).FindAllObjects().Cast<Patient>().Select(p => p.Person.LastName).OrderBy(n => n));
                form.Invoke(new Action(form.Close));
            }
        }
    }
}
