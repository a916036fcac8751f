/*
 * Settings for one batch run: the items, the texts shown on the progress form, and flags that
 * control its behaviour.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    public class AsyncProgressActionRequestGeneric<T>
    {
        /// <summary>
        /// Inserted into the "No ... to process." message when Items is empty.
        /// </summary>
        public string ActionContentType { get; set; }
        public string ActionName { get; set; }
        public IEnumerable<T> Items { get; set; }

        public string FormTitle { get; set; }
        public string ProcessingLabel { get; set; }
        public bool IsCloseOnCompletion { get; set; }
        public bool IsPerformActionWithAllUidsEnabled { get; set; }
    }

}
