using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Rich-text/ink note bound to a column of the visit, shown as a tab of the visit note.
    /// </summary>
    public class ControlRtfNote : PrmRtfNote, IFNCControl
    {
        protected IVisitNote visitNote;
        protected IFNCParent fncParent;

        public virtual void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
        }

        /// <summary>
        /// Binds the note to the visit and loads its text.
        /// </summary>
        public virtual void Reload()
        {
            InitDOControl(new PrmDataObject(visitNote.Visit), true);
            LoadData();
        }

        public Control InitalFocusControl
        {
            get { return rtf; }
        }
    }
}
