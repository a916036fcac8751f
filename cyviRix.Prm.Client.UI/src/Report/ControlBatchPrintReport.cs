/*
 * Collects patients, a chart layout, an output folder and a disclosure reason on controls placed
 * at fixed coordinates. Create checks all four inputs first, then works inside one object context:
 * it loads the layout once and, for each selected patient, builds a file name from the patient's
 * name. For each patient it reloads the layout's parameters, makes a new disclosure audit record
 * and prints that chart to a PDF in the folder. Only charts whose print returns true are counted
 * in the final progress text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Prints the charts of several patients in one custom note print layout into a folder (one PDF per
    /// patient), each recorded as a disclosure for the reason given.
    /// </summary>
    public class ControlBatchPrintReport : PrmUserControl
    {
        private readonly FindTextControl findPatients = new FindTextControl();
        private readonly FindTextControl findCustomNotePrint = new FindTextControl();
        private readonly ControlDisclosureReason controlDisclosureReason = new ControlDisclosureReason();
        private readonly TextBox textFolder = new TextBox();
        private readonly Button buttonCreate = new Button();
        private readonly Label labelProgress = new Label();

        public ControlBatchPrintReport()
        {
            // Only the patient field allows several selections; the layout field yields one uid.
            findPatients.FindTableName = "ViewFindPatient";
            findPatients.MultiSelect = true;
            findCustomNotePrint.FindTableName = "ListCustomNotePrint";
            AddRow("Patients", findPatients, 10);
            AddRow("Chart layout", findCustomNotePrint, 40);
            Button buttonBrowse = new Button { Text = "...", Size = new Size(30, 23) };
            buttonBrowse.Click += buttonBrowse_Click;
            AddRow("Folder", textFolder, 70);
            // AddRow has already set the text box bounds (x 110, width 400), so the browse button
            // sits at x 514, one pixel above the row top.
            buttonBrowse.Location = new Point(textFolder.Right + 4, 69);
            Controls.Add(buttonBrowse);
            // The rows sit at 10, 40 and 70 and the reason control at 105. The create button and
            // the progress label use the reason control's Bottom, so they move with its height.
            controlDisclosureReason.Location = new Point(10, 105);
            Controls.Add(controlDisclosureReason);
            buttonCreate.Text = "Create Charts";
            buttonCreate.SetBounds(10, controlDisclosureReason.Bottom + 10, 120, 26);
            buttonCreate.Click += buttonCreate_Click;
            labelProgress.SetBounds(140, controlDisclosureReason.Bottom + 14, 500, 20);
            Controls.Add(buttonCreate);
            Controls.Add(labelProgress);
        }

        /// <summary>
        /// The label is offset 4 pixels down to line up with the 25-pixel-high input at x 110.
        /// </summary>
        private void AddRow(string label, Control control, int top)
        {
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(10, top + 4) });
            control.SetBounds(110, top, 400, 25);
            Controls.Add(control);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textFolder.Text = dialog.SelectedPath;
                }
            }
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // Every input is checked before any work. Directory.Exists is false for an empty
            // folder text, so nothing is printed into an unset folder.
            if (findPatients.SelectedGuids.Length == 0 || findCustomNotePrint.SelectedGuid == Guid.Empty || !Directory.Exists(textFolder.Text)
                || !controlDisclosureReason.AreRequiredFieldsPopulated)
            {
                MessageBox.Show(this, "Choose the patients, the chart layout, an existing folder and the disclosure reason.", "Print Charts");
                return;
            }
            // The button is disabled for the length of the run, so a second click cannot start
            // another batch.
            buttonCreate.Enabled = false;
            int printed = 0;
            using (new PrmCursor(this))
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The layout is loaded once and shared by every patient in the loop.
                ListCustomNotePrint layout = new ListCustomNotePrintFactory(objectContext).FindObject(findCustomNotePrint.SelectedGuid);
                foreach (Guid patientUid in findPatients.SelectedGuids)
                {
                    Person person = objectContext.GetObjectFromTable<Person>(patientUid, ObjectContext.LoadRules.Preferred);
                    // An unknown patient is named by its uid. Otherwise, invalid file-name
                    // characters split the full name, and the parts are joined with "_", so
                    // "Doe/Jane" becomes "Doe_Jane". Patients with identical names map to the same
                    // file path.
                    string name = person == null ? patientUid.ToString() : string.Join("_", person.FullName.Split(Path.GetInvalidFileNameChars()));
                    labelProgress.Text = "Printing " + name;
                    // The loop runs on the UI thread without pumping messages, so Refresh repaints
                    // the label immediately.
                    labelProgress.Refresh();
                    // The parameters are reloaded from the layout's XML for each patient, so each
                    // print starts from the stored values.
                    ListCustomNotePrint.CustomNoteParameters parms = layout.LoadParametersFromXml();
                    parms.CustomNoteName = layout.Name;
                    // Each chart gets its own audit data, built from the same reason and releasing
                    // uid.
                    PRMRecordDisclosureAuditCreationData audit = new PRMRecordDisclosureAuditCreationData(controlDisclosureReason.DisclosureReason, controlDisclosureReason.SelectedReleasingUid);
                    // The PDF goes to the chosen folder as name + ".pdf". The count rises only
                    // when PrintOneChart returns true.
                    if (new CustomChartPrint(patientUid).PrintOneChart(objectContext, parms, patientUid, Guid.Empty, audit, layout.CustomNotePrintUid, null,
                        Path.Combine(textFolder.Text, name + ".pdf")))
                    {
                        printed++;
                    }
                }
            }
            // For example, 4 selected patients with one failed print shows "3 of 4 charts
            // created."
            labelProgress.Text = string.Format("{0} of {1} charts created.", printed, findPatients.SelectedGuids.Length);
            buttonCreate.Enabled = true;
        }
    }
}
