/*
 * Warning event data. Its Clear, Title and Warning line up with the parameters of
 * IFNCParent.UpdateControlWarningMessage.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces.Dto
{
    public class ControlWarningEventArgs : EventArgs
    {
        public bool Clear { get; set; }
        public string Title { get; set; }
        public string Warning { get; set; }
    }
}
