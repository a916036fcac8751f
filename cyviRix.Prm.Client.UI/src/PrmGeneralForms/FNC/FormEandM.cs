using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.EM;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// The evaluation and management (E&amp;M) coding of a visit (its VisitComplexity). OK writes the coding
    /// into the visit's context, which the caller saves; a "go to" link of the coding closes with OK and
    /// names the note tab to open in FNCTab.
    /// </summary>
    public class FormEandM : PrmDOForm
    {
        private readonly ControlEM controlEM = new ControlEM();

        public FormEandM()
        {
            AutoSaveToDatabase = false;
            Text = "Evaluation and Management";
            ClientSize = new Size(controlEM.Width, controlEM.Height + 36);
            FNCTab = VisitNote.FNCTabs.none;

            Panel panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button buttonOK = new Button { Text = "&OK", DialogResult = DialogResult.OK, Size = new Size(80, 26), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            Button buttonCancel = new Button { Text = "&Cancel", DialogResult = DialogResult.Cancel, Size = new Size(80, 26), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            buttonCancel.Location = new Point(panelButtons.Width - 88, 5);
            buttonOK.Location = new Point(buttonCancel.Left - 86, 5);
            panelButtons.Controls.Add(buttonOK);
            panelButtons.Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;

            controlEM.Dock = DockStyle.Fill;
            controlEM.GotoFNC += (s, e) =>
            {
                FNCTab = e.FNCTags;
                DialogResult = DialogResult.OK;
            };
            toolStripContainer.ContentPanel.Controls.Add(controlEM);
            toolStripContainer.ContentPanel.Controls.Add(panelButtons);
        }

        /// <summary>The note tab the user chose to go to (none when the form closed otherwise).</summary>
        public VisitNote.FNCTabs FNCTab { get; private set; }

        /// <summary>Binds the coding of the visit, creating it when the visit has none yet.</summary>
        public void Init(ref Visit visit, IVisitNote visitNote, IFNCParent parent)
        {
            VisitComplexity complexity = new VisitComplexityFactory(visit.Context).FindObject(visit.VisitUid)
                ?? (VisitComplexity)visit.Context.CreateObject(typeof(VisitComplexity), visit.VisitUid);
            SetDataObject(new PrmDataObject(complexity));
        }
    }
}
