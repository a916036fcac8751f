/*
 * Control contract initialized with a visit note, a read-only cache and an IFNCParent. It can
 * reload, be docked, track Modified, and name the control that gets initial focus.
 */
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCControl
    {
        void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent);
        void Reload();
        DockStyle Dock { get; set; }
        string Name { get; }
        bool Modified { get; set; }
        Control InitalFocusControl { get; }
    }
}
