using System;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class is used to help identify batches in the user interface
    /// </summary>
    public class ARBatchInfo
    {
        /// <summary>
        /// Both fields are set only in the constructor and have no setters, so a batch's identity
        /// and display name stay fixed once created.
        /// </summary>
        Guid _arBatchUid;
        string _name;

        public ARBatchInfo(Guid arBatchUid, string name)
        {
            _arBatchUid = arBatchUid;
            _name = name;
        }

        public Guid ARBatchUid
        {
            get { return _arBatchUid; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
