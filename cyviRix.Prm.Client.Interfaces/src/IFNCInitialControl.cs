/*
 * Same InitalFocusControl member as IFNCControl, offered on its own.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCInitialControl
    {
        Control InitalFocusControl { get; }
    }
}
