/*
 * Base for desktop panels: it keeps a panel's settings as an XML document and funnels every
 * refresh through RefreshDisplay into the overridable RefreshData. ActivateDesktop refreshes at
 * once and, for a positive interval, starts a Windows Forms timer whose ticks refresh again.
 * DeactivateDesktop stops the timer. The print and sort hooks are off by default for subclasses to
 * override.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// A panel of the desktop: its settings as an XML data string, refreshed when the desktop is
    /// activated and every refreshInterval seconds while it is active.
    /// </summary>
    public class ControlDesktop : PrmUserControl, IDesktopControl
    {
        protected delegate void RefreshDataDelegate(IDesktopControl_RefreshReasons refreshReasons);

        /// <summary>
        /// Starts as an empty Data element, so Data has valid XML even before a setter runs.
        /// </summary>
        protected XmlDocument xmlData = new XmlDocument();
        protected string sortListType = string.Empty;
        protected int refreshInterval;
        private readonly Timer refreshTimer = new Timer();

        protected ControlDesktop()
        {
            xmlData.LoadXml("<Data/>");
            // Timer ticks go through RefreshDisplay like any other refresh, so the Inactive and
            // disposed checks apply to them too.
            refreshTimer.Tick += (s, e) => RefreshDisplay(IDesktopControl_RefreshReasons.Timer);
        }

        /// <summary>
        /// The chained constructor runs first, so the Data setter here replaces its default
        /// element.
        /// </summary>
        protected ControlDesktop(string data, int refreshInterval)
            : this()
        {
            this.refreshInterval = refreshInterval;
            this.Data = data;
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// The panel's settings; an empty string gives an empty Data element.
        /// </summary>
        public string Data
        {
            get { return xmlData.OuterXml; }
            // Both null and "" give an empty Data element; malformed XML makes LoadXml throw.
            set { xmlData.LoadXml(string.IsNullOrEmpty(value) ? "<Data/>" : value); }
        }

        public bool Inactive { get; set; }

        public virtual bool AllowPrint
        {
            get { return false; }
        }

        public virtual bool AllowSort
        {
            get { return false; }
        }

        public virtual bool HideIcons
        {
            get { return false; }
        }

        public virtual bool SortData()
        {
            return false;
        }

        public virtual void PrintData()
        {
        }

        public virtual void ActivateDesktop()
        {
            RefreshDisplay(IDesktopControl_RefreshReasons.ActivateDesktop);
            if (refreshInterval > 0)
            {
                // Converts seconds to the timer's milliseconds: 30 gives 30000. A zero or negative
                // interval leaves the timer stopped, so only activation refreshes.
                refreshTimer.Interval = refreshInterval * 1000;
                refreshTimer.Start();
            }
        }

        public virtual void DeactivateDesktop()
        {
            refreshTimer.Stop();
        }

        /// <summary>
        /// Refreshes the panel unless it is inactive.
        /// </summary>
        public void RefreshDisplay(IDesktopControl_RefreshReasons refreshReasons)
        {
            // The IsDisposed check keeps a late tick from refreshing a disposed panel.
            if (!Inactive && !IsDisposed)
                RefreshData(refreshReasons);
        }

        protected virtual void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is released only on the disposing path.
            if (disposing)
                refreshTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
