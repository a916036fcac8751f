using System;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>An event that names one record by its uid.</summary>
    public class GuidEventArgs : EventArgs
    {
        public GuidEventArgs(Guid uid)
        {
            Uid = uid;
        }

        public Guid Uid { get; }
    }
}
