/*
 * Contract for a control that fetches a list of entity objects, shows them in a spread, and
 * processes or clears the selection. The host form supplies the spread, buttons, progress bar and
 * status label through setter-only properties. Processing can run as a task thread, which the
 * control can cancel, and start and end events bracket it.
 */
using System;
using System.Drawing;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A search and processing control that tracks a fetched list of entities.
    /// </summary>
    public interface IFormTrackingControl
    {
        #region Events
        /// <summary>
        /// Raised around asynchronous processing so listeners can react while a task thread is
        /// running.
        /// </summary>
        event EventHandler AsyncProcessingStart;
        event EventHandler AsyncProcessingEnd;
        #endregion
        #region Methods
        IEntityObjectList Fetch();
        /// <summary>
        /// Takes a previously fetched list and one entity object, and returns the resulting list.
        /// </summary>
        IEntityObjectList UpdateFetch(IEntityObjectList eoList, IEntityObject eo);
        void CancelAsyncProcessingTask();
        void SelectAll();
        void ClearAll();
        void Process();
        void Search();
        void Clear();
        void ExecuteProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread);
        /// <summary>
        /// These handlers are public members of the contract so they can be wired to the spread's
        /// selection and highlight events.
        /// </summary>
        void _neoSpread_NeoEntitySelected(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e);
        void _neoSpread_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e);
        #endregion
        #region Properties
        PrmSpreadSingleSheetNeo NeoSpread { set; }
        PrmButton ProcessButton { set; }
        PrmButton ClearButton { set; }
        PrmToolStripProgressBar ProgressBar { set; }
        PrmToolStripStatusLabel StatusBarTextPanel { set; }
        Size FormMiniumSize { get; set; }
        bool ShowProcessButton { get; set; }
        bool ShowSelectAllButton { get; set; }
        string FindXmlTableName { get; set; }
        #endregion
    }
}
