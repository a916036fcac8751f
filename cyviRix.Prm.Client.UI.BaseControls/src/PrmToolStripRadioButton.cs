namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The PrmToolStripRadioButton class represents a radio buttons in the ToolStrip tool bar.
    /// </summary>
    public class PrmToolStripRadioButton : ToolStripControlHost
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="PrmToolStripRadioButton"/> class.
        /// </summary>
        /// <param name="labels">The radio button labels. Function will auto-generate number of radio buttons.</param>
        public PrmToolStripRadioButton(string[] labels)
            : this(labels, 0, 0)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="PrmToolStripRadioButton"/> class.
        /// </summary>
        /// <param name="labels">The radio button labels. Function will auto-generate number of radio buttons.</param>
        /// <param name="checkedButtonIndex">Checked radio button index.</param>
        /// <param name="height">height of this tool strip item</param>
        public PrmToolStripRadioButton(string[] labels, int checkedButtonIndex, int height)
            :base(new UserControl())
        {
            
            // The hosted UserControl is transparent so the tool strip background shows between the
            // buttons.
            this.Control.BackColor = Color.Transparent;
            // Buttons are laid out left to right starting at x = 1; y = 4 is used only when no
            // height is given.
            int x = 1;
            int y = 4;
            foreach (string label in labels)
            {
                RadioButton radioBtn = new RadioButton();
                if (height > 0)
                {
                    // Centres each button vertically, e.g. height 24 and button height 24 gives y
                    // = 0.
                    y = height / 2 - radioBtn.Height / 2;
                }
                radioBtn.Top = y;
                radioBtn.Left = x;
                radioBtn.Text = label;
                radioBtn.AutoSize = true;
                this.Control.Controls.Add(radioBtn);
                // Each next button starts 15 pixels after the previous one; AutoSize has already
                // set Width from the label text.
                x = radioBtn.Left + radioBtn.Width + 15;
                // Every button shares one handler, so one click raises CheckedChanged twice: once
                // for the button unchecked and once for the one checked.
                radioBtn.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);

            }
            // Set after all buttons exist so the index can be found; an index with no matching
            // button leaves all unchecked.
            this.CheckedButtonIndex = checkedButtonIndex;
            
        }

        #region Public Events

        /// <summary>
        /// Occurs when one of the radio buttons it's checked is changed
        /// </summary>
        public event EventHandler CheckedChanged;
        #endregion


        /// <summary>
        /// Handles the CheckedChanged event of the radioButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void radioButton_CheckedChanged(object sender, EventArgs e) {
            // Handle this event in order to invoke the CheckedChanged event of this radio button container control
            this.OnCheckedChanged();
        }

        /// <summary>
        /// Raises the CheckedChanged event.
        /// </summary>
        protected void OnCheckedChanged() {
            // No subscribers means nothing is raised.
            if (this.CheckedChanged != null) {
                this.CheckedChanged(this, new EventArgs());
            }
        }




        /// <summary>
        /// Gets or sets the checked radio button's index (zero based).
        /// </summary>
        [DefaultValue(-1)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Gets or sets the checked radio button's index (zero based).")]
        public int CheckedButtonIndex
        {
            get {
                // Child controls are added only in the constructor, so the child index matches the
                // label index.
                for (int i = 0; i < this.Control.Controls.Count; i++)
                {
                    RadioButton rb = this.Control.Controls[i] as RadioButton;
                    if (rb != null && rb.Checked)
                    {
                        return i;
                    }
                }
                // -1 when no button is checked, including when labels was empty.
                return -1;
            }

            set {
                for (int i = 0; i < this.Control.Controls.Count; i++)
                {
                    RadioButton rb = this.Control.Controls[i] as RadioButton;
                    // Out-of-range values are ignored and the current check state is kept.
                    if (rb != null && value == i)
                    {
                        // Checking one button unchecks the others automatically, since they share
                        // a parent container.
                        rb.Checked = true;
                        return;
                    }
                }
            }
        }


    }
}
