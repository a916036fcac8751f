using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// A form layout made in the form designer, shown in the visit note. The layout XML is given
    /// to the constructor and drawn into controlDataDesigner once the visit note is known.
    /// </summary>
    public class ControlNoteDesigner : PrmDOUserControl
    {
        protected IVisitNote visitNote;
        protected IFNCParent fncParent;
        protected ControlDataDesigner controlDataDesigner;
        private string layoutXml;

        public ControlNoteDesigner()
        {
            InitializeComponent();
        }

        public ControlNoteDesigner(string xml)
            : this()
        {
            layoutXml = xml;
        }

        public virtual void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            controlDataDesigner.Init(visitNote.Visit.Context, visitNote.Visit, layoutXml);
        }

        private void InitializeComponent()
        {
            this.controlDataDesigner = new ControlDataDesigner();
            this.SuspendLayout();
            // 
            // controlDataDesigner
            // 
            this.controlDataDesigner.Dock = DockStyle.Fill;
            this.controlDataDesigner.Name = "controlDataDesigner";
            // 
            // ControlNoteDesigner
            // 
            this.Controls.Add(this.controlDataDesigner);
            this.Name = "ControlNoteDesigner";
            this.ResumeLayout(false);
        }
    }
}
