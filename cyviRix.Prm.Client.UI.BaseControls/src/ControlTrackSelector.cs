/*
 * Lets the user pick one of a list of text labels by dragging a track bar, clicking a label
 * painted beneath it, or clicking the gradient line drawn along the bar. The selection is kept as
 * a zero-based index in _indexValue, and the track bar holds the same position one-based, with
 * Minimum 1 and Maximum equal to the label count. Bar drags and the LabelText, IndexValue,
 * SelectedValue and ShowGradientLine setters all end in SetNewIndexValue. It clamps the index,
 * syncs the bar, resizes the gradient line, repaints and raises IndexValueChanged. Label hit
 * ranges are filled in only by PaintLabels, so clicks before the first paint do nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlTrackSelector : PrmUserControl
    {
        /// <summary>
        /// One label per track position; never an empty array, because the setter stores null
        /// instead.
        /// </summary>
        protected string[] _labelText;
        /// <summary>
        /// Zero-based selected index, clamped by SetNewIndexValue to 0..trackBar.Maximum-1;
        /// trackBar.Value is this plus one.
        /// </summary>
        protected int _indexValue;

        /// <summary>
        /// Left and right pixel edges of each label in panelLabels coordinates, rebuilt on each
        /// paint and used by panelLabels_MouseDown for hit tests.
        /// </summary>
        protected int[] startLabelX;
        protected int[] endLabelX;
        /// <summary>
        /// Offset of each position measured from the start of the bar; gradientLine_MouseDown
        /// compares clicks on the gradient line against these.
        /// </summary>
        protected int[] trackBarPointerX;

        private System.ComponentModel.IContainer components;
        private PrmGradientLine gradientLine;
        private PrmTrackBar trackBar;
        /// <summary>
        /// Built once from the font current at construction, used to measure and draw the selected
        /// label, and disposed in Dispose.
        /// </summary>
        private Font boldFont;
        protected bool _showGradientLine = true;
        private PrmPanel panelLabels;
        private PrmPanel panelHide2;
        private PrmPanel panelHide1;
        private PrmPanel panelTrackBar;

        public ControlTrackSelector()
        {
            InitializeComponent();
            boldFont = new Font(this.Font, FontStyle.Bold);
        }

        public event EventHandler<IndexValueChangedArgs> IndexValueChanged;

        protected void OnIndexValueChanged()
        {
            if (IndexValueChanged != null)
                IndexValueChanged(this, new IndexValueChangedArgs(_indexValue));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The track bar is anchored left and right, so its width follows the control and the
            // gradient end is kept in step with it.
            gradientLine.EndGradientX = trackBar.Width;
        }

        private void panelLabels_Paint(object sender, PaintEventArgs e)
        {
            PaintLabels(e.Graphics);
        }

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // The bar is one-based, so Value 1 maps to index 0.
            SetNewIndexValue(trackBar.Value - 1);
        }

        private void gradientLine_MouseDown(object sender, MouseEventArgs e)
        {
            if (trackBarPointerX != null && trackBarPointerX.Length > 0)
            {
                // A click between pointer i and i+1 picks i; with pointers 0, 145, 290 a click at
                // x 200 picks index 1. Clicks past the last pointer are ignored.
                for (int i = 0; i < (trackBarPointerX.Length - 1); i++)
                {
                    if (e.X >= trackBarPointerX[i] && e.X <= trackBarPointerX[i + 1])
                    {
                        SetNewIndexValue(i);
                        return;
                    }
                }
            }
        }

        private void panelLabels_MouseDown(object sender, MouseEventArgs e)
        {
            if (startLabelX != null && startLabelX.Length > 0)
            {
                for (int i = 0; i < startLabelX.Length; i++)
                {
                    if (e.X >= startLabelX[i] && e.X <= endLabelX[i])
                    {
                        SetNewIndexValue(i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Element-wise ordinal compare; null equals only null, so an empty array differs from a
        /// null LabelText and still runs the setter.
        /// </summary>
        private bool IsSameLabelText(string[] value)
        {
            if (value == null && _labelText != null)
                return false;

            if (value != null && _labelText == null)
                return false;

            if (value == null && _labelText == null)
                return true;

            if (value != null && _labelText != null && value.Length == _labelText.Length)
            {
                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i] != _labelText[i])
                        return false;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Insets the bar by half the bold width of the first label on the left and of the last
        /// label on the right, so those labels, centred on the bar's ends, stay inside the control.
        /// It needs at least one label, which the LabelText setter checks before calling it. The
        /// hide panels cover 7 px at each end of the bar, and the gradient line starts 8 px into
        /// it.
        /// </summary>
        private void SetTrackBarMargins()
        {
            using (Graphics g = CreateGraphics())
            {
                SizeF size = g.MeasureString(_labelText[0], boldFont);

                trackBar.Left = (int)(size.Width / 2.0f);
                size = g.MeasureString(_labelText[_labelText.Length - 1], boldFont);
                trackBar.Width = this.Width - (int)(size.Width / 2.0f) - trackBar.Left;

                panelHide1.Width = trackBar.Left + 7;
                panelHide2.Left = trackBar.Width + trackBar.Left - 7;
                panelHide2.Width = this.Width - panelHide2.Left;

                gradientLine.Left = trackBar.Left + 8;
            }
        }

        /// <summary>
        /// Besides drawing, refills the three position arrays used by the mouse handlers.
        /// </summary>
        private void PaintLabels(Graphics g)
        {
            if (_labelText == null || _labelText.Length == 0)
                return;

            startLabelX = new int[_labelText.Length];
            endLabelX = new int[_labelText.Length];
            trackBarPointerX = new int[_labelText.Length];
            int centerX = trackBar.Left + 10;
            int y = 0;
            g.Clear(this.BackColor);

            using (Brush highlightBrush = new SolidBrush(SystemColors.Highlight))
            {
                Color c = this.ForeColor;

                if (!this.Enabled)
                    c = SystemColors.GrayText;

                using (Brush textBrush = new SolidBrush(c))
                {
                    for (int i = 0; i < _labelText.Length; i++)
                    {
                        SizeF size;

                        // First label at 0, last at Width - 26, the others evenly spaced by
                        // integer (Width - 20) / (Maximum - 1). With Width 600 and five labels
                        // this gives 0, 145, 290, 435, 574. The last-label test runs before the
                        // division, so Maximum 1 never divides by zero.
                        int curOffset = trackBar.Width - 26; // Setting the last till the end of the bar
                        if (i + 1 != trackBar.Maximum)
                            curOffset = (trackBar.Width - 20) / (trackBar.Maximum - 1) * i;
                        if (i == 0)
                            curOffset = 0;

                        // The selected label is measured in bold so its centring matches the bold
                        // text drawn for it.
                        if (_indexValue == i)
                            size = g.MeasureString(_labelText[i], boldFont);
                        else
                            size = g.MeasureString(_labelText[i], this.Font);

                        // Centres the label on its offset; centerX sits 10 px into the bar.
                        int x = centerX - (int)(size.Width / 2.0f) + curOffset;

                        startLabelX[i] = x;
                        endLabelX[i] = x + (int)size.Width;
                        trackBarPointerX[i] = curOffset;

                        if (_indexValue == i && this.Enabled == true)
                            g.DrawString(_labelText[i], boldFont, highlightBrush, x, y);
                        else
                            g.DrawString(_labelText[i], this.Font, textBrush, x, y);
                    }
                }
            }
        }

        private void SetNewIndexValue(int newValue)
        {
            // With Minimum 1, an index below 0 becomes 0, and one past the end becomes Maximum -
            // 1; for example, 7 with five labels becomes 4.
            if (newValue + 1 > trackBar.Maximum)
                newValue = trackBar.Maximum - 1;

            if (newValue + 1 < trackBar.Minimum)
                newValue = trackBar.Minimum - 1;

            _indexValue = newValue;
            // If this assignment raises ValueChanged, trackBar_ValueChanged re-enters this method
            // with the same index before the rest runs.
            trackBar.Value = _indexValue + 1;

            if (_labelText != null && _labelText.Length > 0 && _showGradientLine)
            {
                // To make the progress bar reach the start of later value
                int curOffset = trackBar.Width - 26;
                // The width reaches the selected position: (Width - 25) / (Maximum - 1) * (Value -
                // 1), raised to an even number. With Width 600 and five labels, Value 2 gives 143,
                // which becomes 144, and Value 3 gives 286. At the last position the width is
                // Width - 26, which also covers Maximum 1.
                if (trackBar.Value != trackBar.Maximum)
                {
                    curOffset = (trackBar.Width - 25) / (trackBar.Maximum - 1) * (trackBar.Value - 1);
                    if (curOffset != curOffset / 2 * 2)// if it is not an even number, then add 1 to make it even
                        curOffset = curOffset + 1;
                }
                gradientLine.Width = Math.Max(0, curOffset);
            }
            else
                gradientLine.Width = 0;

            // Both repaint because the bold, highlighted label moves with the selection.
            gradientLine.Invalidate();
            panelLabels.Invalidate();

            // Raised even when the index is unchanged, as when ShowGradientLine toggles.
            OnIndexValueChanged();
        }

        [
            Category(" Dralano"),
            Description("Get or sets string values to be used as labels under the track bar."),
            DefaultValue(null)
        ]
        public string[] LabelText
        {
            get
            {
                return _labelText;
            }
            set
            {
                if (!IsSameLabelText(value))
                {
                    _labelText = value;

                    if (_labelText != null && _labelText.Length > 0)
                    {
                        trackBar.Maximum = _labelText.Length;
                        SetTrackBarMargins();
                    }
                    else
                    {
                        // An empty array is normalised to null and leaves a one-position bar.
                        _labelText = null;
                        trackBar.Maximum = 1;
                    }

                    // Re-clamps the old index into the new range, so index 4 with three new labels
                    // becomes 2.
                    SetNewIndexValue(_indexValue);
                }
            }
        }


        [
            Category(" Dralano"),
            Description("Returns the selected label value as a string."),
            DefaultValue(""),
            DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public string SelectedValue
        {
            get
            {
                if (_labelText != null && _labelText.Length > 0)
                    return _labelText[_indexValue];
                else
                    return string.Empty;
            }
            set
            {
                if (_labelText != null && _labelText.Length > 0)
                {
                    // Case-insensitive match through ToLower; the first match wins, and a value
                    // with no match leaves the selection unchanged.
                    for (int i = 0; i < _labelText.Length; i++)
                    {
                        if (value.ToLower() == _labelText[i].ToLower())
                        {
                            SetNewIndexValue(i);
                            return;
                        }
                    }
                }
            }
        }

        [
            Category(" Dralano"),
            Description("Gets or sets the index value."),
            DefaultValue(0)
        ]
        public int IndexValue
        {
            get
            {
                return _indexValue;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected.
                SetNewIndexValue(value);
            }
        }

        [
            Category(" Dralano"),
            Description("Gets or sets ShowGradientLine. Default value is \"true\"."),
            DefaultValue(true)
        ]
        public bool ShowGradientLine
        {
            get
            {
                return _showGradientLine;
            }
            set
            {
                if (_showGradientLine != value)
                {
                    _showGradientLine = value;
                    // Re-run only to resize the gradient line, which is set to zero width when
                    // hidden.
                    SetNewIndexValue(_indexValue);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The bold font is freed on both the disposing and non-disposing paths.
            if (boldFont != null)
                boldFont.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.trackBar = new PrmTrackBar();
            this.panelLabels = new PrmPanel(components);
            this.panelHide2 = new PrmPanel(components);
            this.panelHide1 = new PrmPanel(components);
            this.gradientLine = new PrmGradientLine();
            this.panelTrackBar = new PrmPanel(components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.panelTrackBar.SuspendLayout();
            this.SuspendLayout();
            //
            // trackBar
            //
            this.trackBar.AllowModifiedEvent = false;
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.AutoSize = false;
            this.trackBar.ColumnName = null;
            this.trackBar.ControlContextKey = null;
            this.trackBar.LargeChange = 1;
            this.trackBar.Location = new System.Drawing.Point(3, 2);
            this.trackBar.Maximum = 5;
            this.trackBar.Minimum = 1;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(642, 23);
            this.trackBar.TabIndex = 21;
            this.trackBar.TabStop = false;
            this.trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar.Value = 1;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            //
            // panelLabels
            //
            this.panelLabels.BackColor = System.Drawing.SystemColors.Control;
            this.panelLabels.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLabels.Location = new System.Drawing.Point(0, 22);
            this.panelLabels.Name = "panelLabels";
            this.panelLabels.Size = new System.Drawing.Size(642, 18);
            this.panelLabels.TabIndex = 23;
            this.panelLabels.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLabels_Paint);
            this.panelLabels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLabels_MouseDown);
            //
            // panelHide2
            //
            this.panelHide2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHide2.Location = new System.Drawing.Point(638, 0);
            this.panelHide2.Name = "panelHide2";
            this.panelHide2.Size = new System.Drawing.Size(9, 22);
            this.panelHide2.TabIndex = 24;
            //
            // panelHide1
            //
            this.panelHide1.Location = new System.Drawing.Point(1, 0);
            this.panelHide1.Name = "panelHide1";
            this.panelHide1.Size = new System.Drawing.Size(6, 24);
            this.panelHide1.TabIndex = 25;

            //
            // gradientLine
            //
            this.gradientLine.BackColor = System.Drawing.SystemColors.Control;
            this.gradientLine.DisabledColor = System.Drawing.Color.DarkGreen;
            this.gradientLine.Location = new System.Drawing.Point(10, 9);
            this.gradientLine.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gradientLine.Name = "gradientLine";
            this.gradientLine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gradientLine.Size = new System.Drawing.Size(11, 6);
            this.gradientLine.TabIndex = 22;
            this.gradientLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gradientLine_MouseDown);
            //
            // panelTrackBar
            //
            this.panelTrackBar.Controls.Add(this.gradientLine);
            this.panelTrackBar.Controls.Add(this.panelHide1);
            this.panelTrackBar.Controls.Add(this.panelHide2);
            this.panelTrackBar.Controls.Add(this.trackBar);
            this.panelTrackBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTrackBar.Location = new System.Drawing.Point(0, 0);
            this.panelTrackBar.Name = "panelTrackBar";
            this.panelTrackBar.Size = new System.Drawing.Size(642, 22);
            this.panelTrackBar.TabIndex = 26;
            //
            // ControlTrackSelector
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelLabels);
            this.Controls.Add(this.panelTrackBar);
            this.Name = "ControlTrackSelector";
            this.Size = new System.Drawing.Size(642, 40);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.panelTrackBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

    public class IndexValueChangedArgs : EventArgs
    {
        /// <summary>
        /// Zero-based index of the new selection.
        /// </summary>
        public int IndexValue;

        public IndexValueChangedArgs(int indexValue)
        {
            IndexValue = indexValue;
        }
    }
}
