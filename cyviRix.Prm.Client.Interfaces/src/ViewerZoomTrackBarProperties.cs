/*
 * Zoom track bar state shared between a viewer and a toolbar. It holds public Value, Maximum and
 * Minimum fields plus tooltip text, and two events that let each side announce its changes.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public class ViewerZoomTrackBarProperties
    {
        public event EventHandler ViewerMadeChanges;
        public event EventHandler ToolbarMadeChanges;

        public void OnViewerMadeChanges()
        {
            // Raises with this instance as sender and EventArgs.Empty, and does nothing when the
            // event has no subscribers.
            if (ViewerMadeChanges != null)
                ViewerMadeChanges(this, EventArgs.Empty);
        }

        public void OnToolbarMadeChanges()
        {
            if (ToolbarMadeChanges != null)
                ToolbarMadeChanges(this, EventArgs.Empty);
        }

        /// <summary>
        /// Int fields start at 0, so Value, Maximum and Minimum are all zero until assigned.
        /// </summary>
        public int Value;
        public int Maximum;
        public int Minimum;

        public string ToolTipText = string.Empty;
    }
}
