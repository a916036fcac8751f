/*
 * A status label that can also show a progress bar. While Pos is not -1, it fills the left Pos/Max
 * share of its width in Honeydew and the rest with the parent's back colour, then draws its normal
 * text over the fill. TemporaryStatus swaps the label's text for the length of a using block and
 * restores it on Dispose.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// The PrmToolStripStatusLabel class represents a StatusLabel in the ToolStrip tool bar.
    /// </summary>
    public class PrmToolStripStatusLabel : ToolStripStatusLabel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            if (pos != -1)
            {
                this.BackColor = Color.Transparent;
                // For example, Width 200, pos 30 and max 100 give 200*30/100 = 60, so 60 pixels
                // are filled and 140 are left.
                int v = (int) Math.Round((double)((float)this.Width * (float)pos / max), 0);
                e.Graphics.FillRectangle(Brushes.Honeydew,
                               new Rectangle(0, 0, v, this.Height));
                // Needs a non-null Parent in both branches.
                e.Graphics.FillRectangle(new SolidBrush(this.Parent.BackColor),
                                new Rectangle(v, 0,
                                this.Width - v, this.Height));
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(this.Parent.BackColor),
                               new Rectangle(0, 0, this.Width, this.Height));
            }
            // The text is painted after the fill, so it appears on top of the bar.
            base.OnPaint(e);
        }

        /// <summary>
        /// With a null label, both the constructor and Dispose do nothing.
        /// </summary>
        public class TemporaryStatus : IDisposable
        {
            protected PrmToolStripStatusLabel label;
            protected string originalText;

            public TemporaryStatus(PrmToolStripStatusLabel label, string text)
            {
                if (label != null)
                {
                    this.label = label;
                    originalText = label.Text;
                    label.Text = text;
                }
            }
            #region IDisposable Members
            public void Dispose()
            {
                if (label != null)
                {
                    label.Text = originalText;
                }
            }
            #endregion IDisposable Members
        }

        #region Progress Members
        protected int max = 100;
        /// <summary>
        /// -1 means no progress bar; only the parent colour is filled.
        /// </summary>
        protected int pos = -1;
        public int Max
        {
            get { return max; }
            set { max = value; }
        }
        public int Pos
        {
            get { return pos; }
            // Setting Pos or Max does not invalidate the label, so the change appears at the next
            // paint.
            set { pos = value; }
        }
        #endregion



    }
}
