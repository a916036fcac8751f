/*
 * Shows a tooltip for the list item under the mouse once the cursor has rested on it for the
 * system hover time. MouseMove tracks the hovered index and restarts the timer, MouseLeave resets
 * that state, and the timer's Tick takes the text from the item when it implements
 * IToolTipDisplayer. PrmToolTipListBoxItem is a serializable item type that supplies that text.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
    public class PrmToolTipListBox : ListBox
    {
        private readonly ToolTip toolTip;
        private readonly Timer toolTipDisplayTimer;
        private int currentItem;
        private bool currentItemSet;
        private bool toolTipDisplayed;

        private IContainer components;

        public PrmToolTipListBox()
        {
            this.InitializeComponent();
            this.MouseMove += this.listBox_MouseMove;
            this.MouseLeave += this.listBox_MouseLeave;
            this.currentItemSet = false;
            this.toolTipDisplayed = false;
            this.toolTipDisplayTimer = new Timer();
            this.toolTip = new ToolTip();
            this.StartTimer();
        }

        /// <summary>
        /// This does not start the timer. It only sets the interval and wires Tick; the timer runs
        /// once MouseMove finds an item.
        /// </summary>
        private void StartTimer()
        {
            this.toolTipDisplayTimer.Interval = SystemInformation.MouseHoverTime;
            this.toolTipDisplayTimer.Tick += this._toolTipDisplayTimer_Tick;
        }

        private void listBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Reads the cursor position in screen coordinates and converts it to client
            // coordinates before hit-testing, instead of using the event's own location.
            Point mousePos = Cursor.Position;
            mousePos = this.PointToClient(mousePos);
            int index = this.IndexFromPoint(mousePos);
            // IndexFromPoint returns -1 when the point is off every item. The tooltip is hidden
            // and the tracking reset, so the next item hovered starts a fresh wait.
            if (index == -1)
            {
                this.toolTip.Hide(this);
                this.currentItemSet = false;
                this.toolTipDisplayed = false;
                this.toolTipDisplayTimer.Stop();
                return;
            }
            if (!this.currentItemSet)
            {
                this.currentItem = index;
                this.currentItemSet = true;
                this.toolTipDisplayTimer.Start();
            }
            else
            {
                // Moving onto a different item stops and restarts the timer, so the new item's
                // tooltip waits a full hover interval. The old tooltip is hidden at once.
                if (index != this.currentItem)
                {
                    this.currentItem = index;
                    this.toolTipDisplayTimer.Stop();
                    this.toolTipDisplayTimer.Start();
                    this.toolTip.Hide(this);
                    this.toolTipDisplayed = false;
                }
            }
        }

        private void listBox_MouseLeave(object sender, System.EventArgs e)
        {
            this.currentItemSet = false;
            this.toolTipDisplayed = false;
            this.toolTipDisplayTimer.Stop();
        }

        private void _toolTipDisplayTimer_Tick(object sender, System.EventArgs e)
        {
            // The timer keeps ticking after a tooltip is shown, and the flag stops it being set
            // again on every tick. The bounds check covers items removed while the timer was
            // running.
            if (this.toolTipDisplayed || this.currentItem == -1 || this.currentItem >= this.Items.Count)
                return;

            var item = this.Items[this.currentItem] as IToolTipDisplayer;
            if (item == null)
                return;
            // The text is set on the list box as a whole, so the ToolTip shows it for the control,
            // not for a single row.
            this.toolTip.SetToolTip(this, item.GetToolTipText());
            this.toolTipDisplayed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

    // default implementation of IToolTipDisplayer for PrmToolTipListBox
    [System.Serializable]
    public class PrmToolTipListBoxItem : IToolTipDisplayer
    {
        public PrmToolTipListBoxItem(string displayText, string toolTipText)
        {
            this.DisplayText = displayText;
            this.Name = displayText;
            this.ToolTipText = toolTipText;
        }

        public PrmToolTipListBoxItem(string name, string toolTipText, string completionStringStartingCharacter)
        {
            this.Name = name;
            // A blank or whitespace prefix leaves DisplayText equal to name. Prefix "@" with name
            // "Foo" gives "@Foo", while Name and ToString stay "Foo".
            this.DisplayText = string.IsNullOrWhiteSpace(completionStringStartingCharacter) ? name : completionStringStartingCharacter + name;
            this.ToolTipText = toolTipText;
        }

        public string Name { get; set; }

        /// <summary>
        /// Set the letters of Name that differentiate it from similar items.
        /// </summary>
        public string BoldPart { get; set; }

        public string DisplayText { get; private set; }

        public string ToolTipText { get; private set; }

        public string GetToolTipText()
        {
            return ToolTipText;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
