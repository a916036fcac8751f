using System;

namespace cyviRix.Framework.Events
{
    /// <summary>A warning raised by a business object: its kind and its text.</summary>
    public class WarningEventArgs : EventArgs
    {
        public WarningEventArgs(string warningType, string warning)
        {
            WarningType = warningType;
            Warning = warning;
        }

        public string WarningType { get; }

        public string Warning { get; }
    }
}
