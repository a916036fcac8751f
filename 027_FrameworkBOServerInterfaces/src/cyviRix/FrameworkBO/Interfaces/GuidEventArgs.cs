using System;

namespace cyviRix.FrameworkBO.Interfaces
{
    public class GuidEventArgs
    {
        public GuidEventArgs()
        {
        }

        public GuidEventArgs(Guid uid)
        {
        }
    }
}
