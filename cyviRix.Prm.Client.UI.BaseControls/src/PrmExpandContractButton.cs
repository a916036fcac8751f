/*
 * A small toggle button that, after Init, lifts a target control out of its original parent into a
 * larger fill control and stretches it, then puts it back on the next click. The button's image
 * index doubles as the state: 0 is contracted and 1 is expanded. Any extra controls given to Init
 * are moved between the two parents along with the target, keeping their own Location values. Init
 * must run before the first click, because the target fields are set there and the button stays
 * hidden until then outside the designer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    // #11602
    public class PrmExpandContractButton : PrmUserControl
    {
        /// <summary>
        /// ImageIndex on this button is the only record of whether the target is currently
        /// expanded.
        /// </summary>
        private PrmButton button;
        private System.Windows.Forms.ImageList imageListExpandContract;
        private System.ComponentModel.IContainer components;

        private List<Control> controlsToMoveOnGrow = new List<Control>();

        public PrmExpandContractButton()
        {
            InitializeComponent();
            // Matches the DefaultValue(true) declared on GrowWidth. Init overwrites it.
            growWidth = true;
        }
        #region IDisposable Members
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmExpandContractButton));
            this.button = new PrmButton(this.components);
            this.imageListExpandContract = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // button
            // 
            this.button.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.button.ImageIndex = 0;
            this.button.ImageList = this.imageListExpandContract;
            this.button.Location = new System.Drawing.Point(0, 0);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(16, 16);
            this.button.TabIndex = 0;
            this.button.Visible = false;
            this.button.Click += new System.EventHandler(this.button_Click);
            // 
            // imageListExpandContract
            // 
            this.imageListExpandContract.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListExpandContract.ImageStream")));
            this.imageListExpandContract.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListExpandContract.Images.SetKeyName(0, "");
            this.imageListExpandContract.Images.SetKeyName(1, "contract-8-2-a.png");
            // 
            // PrmExpandContractButton
            // 
            this.Controls.Add(this.button);
            this.Name = "PrmExpandContractButton";
            this.Size = new System.Drawing.Size(16, 16);
            this.ResumeLayout(false);
        }
        #endregion
        protected override void OnCreateControl()
        {
            // The button is only forced visible at design time. At run time it appears once Init
            // is called.
            if (DesignMode)
            {
                button.Visible = true;
            }
            base.OnCreateControl();
        }
        private void button_Click(object sender, System.EventArgs e)
        {
            // The toggle runs before Click is raised, so handlers already see the new state.
            GrowControlParent();
            this.OnClick(EventArgs.Empty);
        }
        /// <summary>
        /// Given the control calculate the control below it in the same parent
        /// </summary>
        /// <param name="currentControl"></param>
        /// <returns></returns>
        protected static Control GetControlBelow(Control currentControl)
        {
            // Picks the sibling that overlaps horizontally and starts at or below this control's
            // bottom edge, choosing the one with the smallest Top. For a control at Left 10, Width
            // 20, Top 0, Height 16, a sibling at Left 25, Width 10, Top 20 qualifies because 25 <
            // 30, 35 > 10 and 20 >= 16.
            Control pcBelow = null;
            if (currentControl == null)
                return null;
            if (currentControl.Parent == null)
                return null;
            if (currentControl.Parent.Controls == null)
                return null;

            foreach (Control c in currentControl.Parent.Controls)
            {
                if (c.Left < currentControl.Left + currentControl.Width && c.Left + c.Width > currentControl.Left)
                {
                    if (c.Top >= (currentControl.Top + currentControl.Height))
                    {
                        if (pcBelow == null || c.Top < pcBelow.Top)
                            pcBelow = c;
                    }
                }
            }
            return pcBelow;
        }

        private void MoveFromParent()
        {
            foreach (Control cToMove in controlsToMoveOnGrow)
            {
                originalParent.Controls.Remove(cToMove);
                controlToFill.Controls.Add(cToMove);
            }
        }

        private void MoveToParent()
        {
            foreach (Control cToMove in controlsToMoveOnGrow)
            {
                controlToFill.Controls.Remove(cToMove);
                originalParent.Controls.Add(cToMove);
            }
        }

        protected void GrowControlParent()
        {
            if (button.ImageIndex == 0)
            {
                // The location is taken in screen coordinates before reparenting and converted
                // into controlToFill's client coordinates, so the control starts growing from the
                // same spot on screen.
                Point oldLocation = originalParent.PointToScreen(controlToGrow.Location);
                originalParent.Controls.Remove(controlToGrow);
                controlToFill.Controls.Add(controlToGrow);
                MoveFromParent();
                controlToGrow.Location = controlToFill.PointToClient(oldLocation);
                // The size is saved only when expanding and is restored when contracting. The
                // width is restored only if growWidth is set.
                orgHeight = controlToGrow.Height;
                orgWidth = controlToGrow.Width;
                // An 8-pixel margin is left at the bottom and right. For example, a fill height of
                // 400 and a Top of 50 give a height of 342.
                controlToGrow.Height = controlToFill.Height - controlToGrow.Top - 8;
                if (growWidth)
                    controlToGrow.Width = controlToFill.Width - controlToGrow.Left - 8;
                button.ImageIndex = 1;
            }
            else
            {
                Point oldLocation = controlToFill.PointToScreen(controlToGrow.Location);
                controlToFill.Controls.Remove(controlToGrow);
                originalParent.Controls.Add(controlToGrow);
                MoveToParent();
                controlToGrow.Location = originalParent.PointToClient(oldLocation);
                controlToGrow.Height = orgHeight;
                if (growWidth)
                    controlToGrow.Width = orgWidth;
                button.ImageIndex = 0;
            }
            // Docking lays out controls from the back of the z-order first. Sending a contracted
            // top-docked control to the back therefore keeps it at the top edge. Otherwise the
            // control is brought to the front so it covers its siblings.
            if (button.ImageIndex == 0 && controlToGrow.Dock == DockStyle.Top)
                controlToGrow.SendToBack();
            else
                controlToGrow.BringToFront();

            controlToGrow.Focus();  // to make sure the scrolling position persists (#14239, #11435)
        }

        public virtual void Maximize()
        {
            // PerformClick goes through button_Click, so Maximize and Minimize also raise this
            // control's Click event.
            if (button.ImageIndex == 0)
            {
                button.PerformClick();
            }
        }

        public virtual void Minimize()
        {
            if (button.ImageIndex == 1)
            {
                button.PerformClick();
            }
        }

        public virtual void Init(Control controlToGrow, Control controlToFill, bool growWidth, List<Control> controlsToMoveOnGrow = null)
        {
            this.controlToGrow = controlToGrow;
            // controlToGrow must already have a parent. That parent is where the control is
            // returned to on contract.
            this.originalParent = controlToGrow.Parent;
            this.controlToFill = controlToFill;
            this.growWidth = growWidth;
            // A null list becomes an empty one, so the move loops do nothing for it.
            if (controlsToMoveOnGrow == null)
                this.controlsToMoveOnGrow = new List<Control>();
            else
                this.controlsToMoveOnGrow = controlsToMoveOnGrow;
            button.Visible = true;
        }
        private Control controlToGrow;
        private Control controlToFill;
        private Control originalParent;
        private bool growWidth;
        private int orgHeight;
        private int orgWidth;

        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool GrowWidth
        {
            // Read-only. The value is set through Init.
            get { return growWidth; }
        }
        protected int controlBelowTop;
    }
}
