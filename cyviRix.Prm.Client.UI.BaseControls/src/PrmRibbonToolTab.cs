/*
 * Hosts ribbon buttons in panelMain and wires their click, visibility and drop-down events. It
 * keeps the right-docked toggle bntRight visible only while the total width of the shown buttons
 * exceeds the panel. Clicking the toggle moves the overflowing buttons, counted from the end of
 * the panel's control collection, into a borderless popup form next to the toggle and installs a
 * mouse hook. CloseToolBarExtension docks those buttons back into panelMain, disposes the popup
 * and, when asked, collapses the PrmMenuRibbon held in Tag; it runs on a resize, on handle
 * destruction, on a mouse-down outside the toggle and popup, on a click of a non-drop-down button,
 * or on a drop-down item click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// This class act as a container for ribbon buttons
	/// </summary>
	public class PrmRibbonToolTab : PrmUserControl
	{
        /// <summary>
        /// Set while a button's drop-down menu is open, so mouse-downs reported by the hook are
        /// ignored and the popup stays open while the user works in that menu.
        /// </summary>
        private bool contextMenuStripOpen = false;
        /// <summary>
        /// Popup window and its content control; both are non-null only between
        /// OpenToolBarExtension and CloseToolBarExtension, and a non-null value makes the toggle
        /// close rather than open.
        /// </summary>
        private Form toolExtensionForm;
        private PrmUserControl toolExtensionCtrl;
        /// <summary>
        /// Created and hooked when the popup opens; unhooked and cleared when it closes.
        /// </summary>
        private MouseHook mouseHook;
        /// <summary>
        /// Backing value for ButtonStyle, applied to the buttons in panelMain and to new buttons
        /// from CreateRibbonButton.
        /// </summary>
        private PrmRibbonButton.ButtonStyleType buttonStyle;
		private System.ComponentModel.IContainer components;

		public PrmPanel panelMain;

        private PrmMenuRibbonButton bntRight;

		public PrmRibbonToolTab()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			panelMain.Dock = DockStyle.Fill;
        }

        [Description("This event is fired when a ribbon button has been pressed.")]
		public event EventHandler RibbonClick;

		protected override void OnHandleDestroyed(EventArgs e)
		{
            // Clearing Tag makes MenuRibbon return null for any later close.
            this.Tag = null;
            // Closing first returns any buttons held in the popup to panelMain, so the loop below
            // reaches them as well.
            CloseToolBarExtension(false);
            for (int i = 0; i < panelMain.Controls.Count; i++)
            {
                if (!panelMain.Controls[i].IsDisposed)
                    panelMain.Controls[i].Dispose();
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Events when tool tab is resized
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {

            //When tool tab is resized, close tool tab extension
            //and realignes controls from right
            base.OnResize(e);
            // Designer layout is left alone; at run time a resize closes the popup without
            // collapsing the ribbon and re-checks whether the toggle is needed.
            if (DesignMode)
                return;

            CloseToolBarExtension(false);
            SetButtonsRight();
        }

        /// <summary>
        /// Events when tool tab is loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);
            // Buttons placed by the designer are wired and styled here the same way
            // CreateRibbonButton wires new ones.
            if (DesignMode == false)
            {
                //Set style for all contained ribbon buttons
                Font = UIStandard.RibbonButtonFont;
                for (int i = 0; i < panelMain.Controls.Count; i++)
                {
                    PrmRibbonButton ctrl = panelMain.Controls[i] as PrmRibbonButton;
                    if (ctrl != null)
                    {
                        // Assign click trigger
                        ctrl.Click += new EventHandler(Control_Click);
                        ctrl.VisibleChanged += new EventHandler(Control_VisibleChanged);
                        ctrl.DropdownMenuOpened += ContextMenuStrip_Opened;
                        ctrl.DropdownMenuClosed += ContextMenuStrip_Closed;
                        // Set appereance
                        ctrl.BackColor = UIStandard.RibbonSelectectBackColor;
                        ctrl.ForeColor = UIStandard.RibbonSelectectForeColor;
                        ctrl.Font = Font;
                        ctrl.ButtonStyle = ButtonStyle;
                    }
                }

                // Adjust position
                SetButtonsRight();
            }
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);
			// Guard for calls made before InitializeComponent has assigned panelMain.
			if (panelMain == null)
				return;
            for (int i = 0; i < panelMain.Controls.Count; i++)
			{
				PrmRibbonButton ctrl = panelMain.Controls[i] as PrmRibbonButton;
				if (ctrl != null)
					ctrl.BackColor = BackColor;
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);

			using (new PrmSuspendLayout(this))
			{
				// Assigning ButtonStyle to itself runs its setter, which reapplies the style and
				// repositions the buttons left to right.
				ButtonStyle = ButtonStyle;
			}
		}

        /// <summary>
        /// Realign controls when .Visible has changed
        /// </summary>
        private void Control_VisibleChanged(object sender, EventArgs e)
        {
            // The recount is skipped while popup content exists, because some buttons then live in
            // toolExtensionCtrl rather than panelMain and SetButtonsRight sums only panelMain.
            if (toolExtensionCtrl == null)
                SetButtonsRight();
        }

        protected virtual void OnRibbonClick(object sender)
        {
            // Raised with the clicked button as sender.
            if (RibbonClick != null)
                RibbonClick(sender, new EventArgs());
        }

        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            contextMenuStripOpen = true;
        }

        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            contextMenuStripOpen = false;
            // Only an item click closes the popup and collapses the ribbon; a menu closed any
            // other way leaves the popup open.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                CloseToolBarExtension(true);
            }
        }

        private void Control_Click(object sender, EventArgs e)
        {
            PrmRibbonButton ctrl = sender as PrmRibbonButton;
            // Close tool bar extension "extension button items"
            if(ctrl.ButtonMode == PrmRibbonButton.ButtonModeType.NoDropDown)
            {
                CloseToolBarExtension(true);
            }
           
            OnRibbonClick(sender);
        }

        private void bntRight_Click(object sender, EventArgs e)
        {
            bntRight.Text = " ";
            // Works as a toggle: OpenToolBarExtension closes an existing popup instead of opening
            // a second one.
            OpenToolBarExtension();
        }

        private void MouseHook_MouseDownEvent(object sender, MouseEventArgs e)
        {
            if (!contextMenuStripOpen)
            {
                // e.X and e.Y are compared directly with screen coordinates: the toggle's corners
                // are converted with PointToScreen, and the top-level popup's Left, Top, Right and
                // Bottom are already screen-based.
                if (toolExtensionForm != null && e.Button != MouseButtons.None)
                {
                    Point p0 = new Point(bntRight.Left, bntRight.Top);
                    p0 = PointToScreen(p0);
                    Point p1 = new Point((int)(bntRight.Right), bntRight.Top);
                    p1 = PointToScreen(p1);
                    Point p2 = new Point((int)(bntRight.Right), (int)(bntRight.Bottom));
                    p2 = PointToScreen(p2);
                    // A press on the toggle is ignored so that its own Click can close the popup.
                    // Example: with the toggle at screen x 900..915 and y 200..271, a press at
                    // (905, 250) returns here.
                    if (e.X >= p0.X && e.X <= p1.X && e.Y >= p0.Y && e.Y <= p2.Y)
                        return;
                    if (e.X < toolExtensionForm.Left || e.X > toolExtensionForm.Right || e.Y < toolExtensionForm.Top || e.Y > toolExtensionForm.Bottom)
                    {
                        // A press outside both the toggle and the popup closes the popup and
                        // collapses the ribbon.
                        CloseToolBarExtension(true);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a ribbon button with predefined properties
        /// </summary>
        protected PrmRibbonButton CreateRibbonButton()
        {
            // Builds a button wired and styled like the designer-placed ones in OnLoad; it is not
            // added to panelMain here, so the caller must add it.
            PrmRibbonButton ctrl = new PrmRibbonButton();
            ctrl.Click += new EventHandler(Control_Click);
            ctrl.VisibleChanged += new EventHandler(Control_VisibleChanged);
            ctrl.DropdownMenuOpened += ContextMenuStrip_Opened;
            ctrl.DropdownMenuClosed += ContextMenuStrip_Closed;
            // Set appereance
            ctrl.BackColor = UIStandard.RibbonSelectectBackColor;
            ctrl.ForeColor = UIStandard.RibbonSelectectForeColor;
            ctrl.Font = Font;
            ctrl.ButtonStyle = ButtonStyle;
            return ctrl;
        }

        /// <summary>
        /// Adjust position of controls on right panel
        /// </summary>
        private void SetButtonsRight()
        {

            int width = 0;
            // Walks from the last control to the first and calls SetWidth on each button, so Width
            // is current before the widths of buttons with ShowButton set are summed.
            for (int i = panelMain.Controls.Count; i > 0; i--)
            {
                PrmRibbonButton ctrl = panelMain.Controls[i-1] as PrmRibbonButton;
                if (ctrl != null)
                {
                    ctrl.SetWidth();
                    if (ctrl.ShowButton)
                    {
                        width += ctrl.Width; 
                    }
                }
 
            }
            // Show the toggle button if contorls are outside of viewing area

            bntRight.Visible = width > panelMain.Width;

        }

        /// <summary>
        /// Opens a tool extension panel/tool bar
        /// </summary>
        private void OpenToolBarExtension()
        {

            // Close ToolBarExtension
            if (toolExtensionForm != null || toolExtensionCtrl != null)
            {
                // A second click on the toggle closes the popup and collapses the ribbon, since
                // the default argument is true.
                CloseToolBarExtension();
                return;
            }

            toolExtensionCtrl = new PrmUserControl();
            toolExtensionForm = new Form();
            using (new PrmSuspendLayout(toolExtensionForm))
            using (new PrmSuspendLayout(toolExtensionCtrl))
            {
                int topControl = 0;
                // Move controls to new controllArea to open in new "window"
                toolExtensionCtrl.Name = "toolExtensionCtrl";
                toolExtensionCtrl.Size = new Size(0, 0);
                int y = 0;
                // Walks from the last control toward the first, summing the widths of shown
                // buttons. Once the running total passes panelMain.Width, that control and every
                // one visited after it move to the popup. Example: on a 200 px panel with 80 px
                // buttons, the total reaches 240 at the third button visited, so that one and the
                // rest move.
                for (int i = panelMain.Controls.Count; i > 0; i--)
                {
                    PrmRibbonButton btn = panelMain.Controls[i - 1] as PrmRibbonButton;
                    // Calc width
                    if (btn != null && btn.ShowButton)
                        y += btn.Width;
                    if (y > panelMain.Width)
                    {
                        panelMain.Controls.Remove(btn);
                        // Moved buttons dock Top to stack vertically, each at the panel's height;
                        // the content grows to the widest button and to the sum of their heights.
                        btn.Dock = DockStyle.Top;

                        toolExtensionCtrl.Controls.Add(btn);
                        toolExtensionCtrl.BackColor = btn.BackColor;
                        toolExtensionCtrl.Width = Math.Max(btn.Width, toolExtensionCtrl.Width);
                        btn.Height = panelMain.Height;
                        toolExtensionCtrl.Height += btn.Height;
                        btn.BringToFront();
                    }
                }


                for (int i = 0; i < toolExtensionCtrl.Controls.Count; i++)
                {
                    PrmRibbonButton btn = toolExtensionCtrl.Controls[i] as PrmRibbonButton;
                    if (btn != null)
                    {
                        int w = (topControl - btn.Width) / 2;
                        if (w > 0)
                            btn.Left = w;
                    }
                }

                // Tool tab extension will be a unborder popup
                toolExtensionForm.Name = "toolExtensionForm";
                toolExtensionForm.BackColor = toolExtensionCtrl.BackColor;
                toolExtensionForm.FormBorderStyle = FormBorderStyle.None;
                toolExtensionForm.StartPosition = FormStartPosition.Manual;
                toolExtensionForm.ShowInTaskbar = false;
                toolExtensionForm.MinimumSize = new Size(10, 10);
                // The popup's top-right corner sits at the toggle's bottom-left, in screen
                // coordinates, so the popup opens to the left of the toggle.
                Point pOpen = new Point(bntRight.Left, bntRight.Bottom);
                pOpen = PointToScreen(pOpen);
                // If the popup would extend past the primary screen's working-area height, it
                // moves up by its own height plus this tab's height, but not above y = 1. Example:
                // pOpen.Y 900, content 300, working height 1040; 1200 > 1040, so Top = max(1, 900
                // - 300 - 71) = 529.
                if (Screen.PrimaryScreen.WorkingArea.Height < pOpen.Y + toolExtensionCtrl.Height)
                {
                    toolExtensionForm.Top = Math.Max(1, pOpen.Y - toolExtensionCtrl.Height - Height);
                }
                else
                {
                    toolExtensionForm.Top = pOpen.Y;
                }
                toolExtensionForm.Left = pOpen.X - toolExtensionCtrl.Width;
                toolExtensionForm.Controls.Add(toolExtensionCtrl);
                toolExtensionForm.ClientSize = new Size(toolExtensionCtrl.Width, toolExtensionCtrl.Height);
                toolExtensionForm.Show(this);
                // The hook is installed after the popup is shown so that mouse-downs elsewhere can
                // close it; CloseToolBarExtension unhooks it.
                mouseHook = new MouseHook();
                mouseHook.SetHook();
                mouseHook.MouseDownEvent += MouseHook_MouseDownEvent;
                

            }
        }

        /// <summary>
        /// Closes/removes a tool extension panel/tool bar
        /// </summary>
        /// <param name="callCollapse">call will trigger RibbonMenu collapse</param>
        public void CloseToolBarExtension(bool callCollapse = true)
        {
            // Does nothing to the popup when none is open, so callers such as OnResize can call it
            // at any time; the ribbon still collapses when callCollapse is true.
            using (new PrmSuspendLayout(panelMain))
            {
                if (mouseHook != null)
                {
                    mouseHook.UnHook();
                    mouseHook = null;
                }
                if (toolExtensionForm != null)
                {
                    // The content control is removed before Close disposes the form, so its
                    // buttons are not disposed with the form and can return to panelMain below.
                    if (toolExtensionCtrl != null)
                        toolExtensionForm.Controls.Remove(toolExtensionCtrl);
                    toolExtensionForm.Close();

                    if (!toolExtensionForm.IsDisposed)
                        toolExtensionForm.Dispose();

                    toolExtensionForm = null;
                }
                if (toolExtensionCtrl != null)
                {
                    // Walks the children from last to first, docking each button Left again and
                    // adding it back to panelMain.
                    for (int i = toolExtensionCtrl.Controls.Count; i > 0; i--)
                    {
                        PrmRibbonButton btn = toolExtensionCtrl.Controls[i-1] as PrmRibbonButton;
                        if (btn != null && btn != null)
                        {
                            toolExtensionCtrl.Controls.Remove(btn);

                            btn.Dock = DockStyle.Left;
                            panelMain.Controls.Add(btn);
                            btn.BringToFront();
                        }
                    }
                    if (!toolExtensionCtrl.IsDisposed)
                        toolExtensionCtrl.Dispose();

                    toolExtensionCtrl = null;
                }
            }
            //If requested, collapse the ribbin button
            if (MenuRibbon != null & callCollapse)
            {
                MenuRibbon.CollapseRibbon();

            }
        }

        /// <summary>
        /// Indicates if the associated ribbon menu button has a context menu
        /// </summary>
        /// <returns></returns>
        public virtual bool CreateAssociatedButtonMenu()
        {
            // True only when an associated button exists and has a ContextMenuStrip; subclasses
            // may override this.
            if (AssociatedRibbonMenuButton != null && AssociatedRibbonMenuButton.ContextMenuStrip != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Main menu that is used
        /// </summary>
        public PrmMenuRibbon MenuRibbon
        {
            // Null when Tag is unset or holds anything other than a PrmMenuRibbon.
            get { return Tag as PrmMenuRibbon; }
        }

        /// <summary>
        /// buttonStyle property 
        /// </summary>
        [DefaultValue(PrmRibbonButton.ButtonStyleType.ImageText)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmRibbonButton.ButtonStyleType ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                // Applies the style to each button in panelMain and sets Left positions
                // cumulatively from 0 in collection order, using each button's current Width.
                // Example: widths 60 and 90 give Left values 0 and 60.
                buttonStyle = value;
                int x=0;
                for (int i = 0; i < panelMain.Controls.Count; i++)
                {
                    PrmRibbonButton ctrl = panelMain.Controls[i] as PrmRibbonButton;
                    if (ctrl != null)
                    {
                        // Set button style
                        ctrl.ButtonStyle = buttonStyle;
                        ctrl.Left = x;
                        x += ctrl.Width;
                    }
                }
			}
        }

        /// <summary>
        /// Associated MenuRibbonButton/RibbonButtonItem
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmMenuRibbonButton AssociatedRibbonMenuButton { get; set; }

        /// <summary>
        /// Indicates if there are buttons in the toolbar
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasButtons
        {
            // Counts every child of panelMain, including non-button controls and hidden buttons;
            // buttons moved into an open popup are not counted.
            get { return panelMain.Controls.Count > 0; }
        }

        /// <summary>
        /// Indicates if the toolab was the last selected tab
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LastSelectedToolTab { get; set; }
        /// <summary>
        /// Returns placeholder text unless a subclass overrides it.
        /// </summary>
        public virtual String RibbonMenuButtonText
        {
            get { return "override this property"; }
        }

        public virtual String RibbonMenuButtonToolTipText { get { return (""); } }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bntRight starts hidden and docked right next to the fill-docked panelMain;
        /// SetButtonsRight shows it when the buttons overflow.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(components);
            bntRight = new cyviRix.Prm.Client.UI.BaseControls.PrmMenuRibbonButton();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(611, 71);
            panelMain.TabIndex = 1;
            // 
            // bntRight
            // 
            bntRight.Cursor = System.Windows.Forms.Cursors.Hand;
            bntRight.ButtonStyle = PrmMenuRibbonButton.ButtonStyleType.ImageOnly;
            bntRight.Dock = System.Windows.Forms.DockStyle.Right;
            bntRight.Image = Properties.Resources.ribbonExtension;
            bntRight.Location = new System.Drawing.Point(611, 0);
            bntRight.Name = "bntRight";
            bntRight.Size = new System.Drawing.Size(15, 71);
            bntRight.TabIndex = 2;
            bntRight.Visible = false;
            bntRight.Click += new System.EventHandler(bntRight_Click);
            // 
            // PrmRibbonToolTab
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(panelMain);
            Controls.Add(bntRight);
            Name = "PrmRibbonToolTab";
            Size = new System.Drawing.Size(626, 71);
            ResumeLayout(false);

        }
    }
}
