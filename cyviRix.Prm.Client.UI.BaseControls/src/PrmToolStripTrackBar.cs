/*
 * Hosts a PrmTrackBar in a tool strip, so a slider can sit among tool strip items, and gives it a
 * fixed height and no tick marks.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripTrackBar : ToolStripControlHost
    {
        #region Constructor
        public PrmToolStripTrackBar()
            : base(new PrmTrackBar())
        {
            TrackBar.Name = "TrackBar";
            TrackBar.BackColor = System.Drawing.Color.Empty;
            TrackBar.AutoSize = false;
            // AutoSize is turned off first so that the fixed 23-pixel height holds instead of the
            // bar's own preferred height.
            TrackBar.Height = 23; 
            TrackBar.TickStyle = TickStyle.None;
        }
        #endregion Constructor

        #region Methods
        public PrmTrackBar TrackBar
        {
            get
            {
                return this.Control as PrmTrackBar;
            }
        }
        #endregion Methods
    }
}
