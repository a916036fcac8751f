/*
 * Event data carrying one business object string, fixed by the constructor and readable only
 * through the getter.
 */
using System;

namespace cyviRix.Prm.Client.Data
{
    public class ReloadCacheEventArgs : EventArgs
    {
        private string businessObject;

        public ReloadCacheEventArgs(string businessObject)
        {
            // Stored as given, with no check, so a null or empty value reaches handlers unchanged.
            this.businessObject = businessObject;
        }

        public string BusinessObject
        {
            get
            {
                return businessObject;
            }
        }
    }
}
