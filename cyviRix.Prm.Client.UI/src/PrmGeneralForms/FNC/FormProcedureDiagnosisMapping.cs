/*
 * Builds a check grid whose rows are the visit's procedures of one kind (performed or ordered).
 * After the read-only procedure column, the columns are all of the visit's diagnoses. Each cell
 * starts checked when a link between that procedure and diagnosis already exists. Init must run
 * before the form is shown, because it fills the procedures and diagnoses lists that both the grid
 * and the OK handler index in step. On OK, links are created for newly checked cells in the note's
 * object context and deleted for cleared cells. The kept links' DisplayOrder is renumbered from 1
 * in column order before the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// Dx association: one row per performed (SP) or ordered (SO) procedure of the visit, one check
    /// column per visit diagnosis. OK writes the checked links as the procedures' diagnoses (in
    /// column order) into the note's context; the note saves them with the visit.
    /// </summary>
    public class FormProcedureDiagnosisMapping : PrmForm
    {
        private DataGridView grid;
        private PrmButton buttonOK;
        private PrmButton buttonCancel;
        private Panel panelButtons;
        private VisitNote visitNote;
        private List<VisitProcedure> procedures;
        private List<VisitDiagnosis> diagnoses;

        public FormProcedureDiagnosisMapping()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.panelButtons = new Panel();
            this.buttonOK = new PrmButton();
            this.buttonCancel = new PrmButton();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.buttonOK.Text = "OK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Dock = DockStyle.Right;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Dock = DockStyle.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.panelButtons.Height = 30;
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.grid);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelButtons);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(700, 400);
            this.Name = "FormProcedureDiagnosisMapping";
            this.Text = "Dx Association";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Maps the performed procedures (the SP tab).</summary>
        public void Init(VisitNote visitNote, ControlSP controlSP)
        {
            Init(visitNote, true);
        }

        /// <summary>Maps the ordered procedures (the SO tab).</summary>
        public void Init(VisitNote visitNote, ControlSO controlSO)
        {
            Init(visitNote, false);
        }

        private void Init(VisitNote visitNote, bool performed)
        {
            this.visitNote = visitNote;
            // Rows follow the order of this list, and columns follow the order of diagnoses.
            // buttonOK_Click relies on row i being procedures[i] and column j+1 being
            // diagnoses[j].
            this.procedures = visitNote.Visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(vp => vp.IsPerformed == performed).ToList();
            this.diagnoses = visitNote.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().ToList();
            this.Text = performed ? "Dx Association - Services Performed" : "Dx Association - Services Ordered";

            this.grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Procedure", ReadOnly = true, Width = 220 });
            foreach (VisitDiagnosis vd in this.diagnoses)
            {
                // The header shows the diagnosis's Code10 and name. With no diagnoses the grid has
                // only the procedure column, and OK changes no links.
                this.grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = vd.Code10 + " " + vd.Name, Width = 120 });
            }
            foreach (VisitProcedure vp in this.procedures)
            {
                List<object> cells = new List<object> { vp.Code + " " + vp.Description };
                foreach (VisitDiagnosis vd in this.diagnoses)
                {
                    // A cell starts checked when any existing link of the procedure points at that
                    // diagnosis.
                    cells.Add(vp.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().Any(vpd => vpd.VisitDiagnosisUid == vd.VisitDiagnosisUid));
                }
                this.grid.Rows.Add(cells.ToArray());
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a check box that is still being edited, so the click that just
            // toggled a cell is seen by the loop below.
            this.grid.EndEdit();
            for (int row = 0; row < this.procedures.Count; row++)
            {
                VisitProcedure vp = this.procedures[row];
                List<VisitProcedureDiagnosis> links = vp.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().ToList();
                int displayOrder = 0;
                for (int col = 0; col < this.diagnoses.Count; col++)
                {
                    VisitDiagnosis vd = this.diagnoses[col];
                    // Column 0 is the procedure text, hence col + 1. Convert.ToBoolean turns a
                    // null cell value into false.
                    bool isChecked = Convert.ToBoolean(this.grid.Rows[row].Cells[col + 1].Value);
                    VisitProcedureDiagnosis link = links.FirstOrDefault(l => l.VisitDiagnosisUid == vd.VisitDiagnosisUid);
                    if (isChecked)
                    {
                        if (link == null)
                        {
                            link = this.visitNote.ObjectContext.CreateObject<VisitProcedureDiagnosis>();
                            link.VisitProcedureUid = vp.VisitProcedureUid;
                            link.VisitDiagnosisUid = vd.VisitDiagnosisUid;
                        }
                        // Checked links are numbered 1, 2, 3 in column order. For example, with
                        // columns A, B and C where only A and C are checked, A gets 1 and C gets
                        // 2, whether each link is new or already existed.
                        link.DisplayOrder = ++displayOrder;
                    }
                    else if (link != null)
                    {
                        // An existing link whose cell was cleared is deleted. A cleared cell that
                        // has no link needs nothing.
                        link.Delete();
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
