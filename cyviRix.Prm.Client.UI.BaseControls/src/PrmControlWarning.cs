/*
 * Shows the text of a WarningList as a banner and collapses to zero height when there is nothing
 * to show or warnings are hidden. List updates, HideWarnings changes, Redraw and LoadData all run
 * WarningList_Updated, which moves onto the UI thread, copies the list text into the label and
 * calls SizeControl to fit the height to the wrapped text. HideWarnings is mirrored by a menu item
 * whose check is its inverse. It is read from the current user's settings in AddToMenu under the
 * form name, and written back in Dispose once AddToMenu has supplied that name. Mode sets the back
 * color, and the close button hides the warnings and raises WarningClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Events;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This is the control used to display warnings to the user
    /// </summary> 
    [DesignTimeVisible(true)]
    public partial class PrmControlWarning : PrmDOUserControl
    {
        #region ModeType enum
        /// <summary>
        /// Mode turns these into back colors: Information and Timeline give white, Warning gold,
        /// Critical red.
        /// </summary>
        public enum ModeType
        {
            Information = 1,
            Warning = 2,
            Critical = 3,
            Timeline = 4
        }
        #endregion
        #region members
        /// <summary>
        /// Created in the constructor and disposed in Dispose, so the control owns it.
        /// </summary>
        private WarningList warningList;
        /// <summary>
        /// Stays null until AddToMenu runs, and while it is null Dispose saves no setting.
        /// </summary>
        protected string formName;
        protected bool hideWarnings;
        protected PrmToolStripMenuItem menuHideWarnings;
        /// <summary>
        /// Must agree with the Gold set in the constructor, because the Mode setter does nothing
        /// when assigned the value it already holds.
        /// </summary>
        protected ModeType mode = ModeType.Warning;
        #endregion

        #region constructor
        public PrmControlWarning()
        {
            this.InitializeComponent();
            // Written through base because the re-declared BackColor below has no setter.
            base.BackColor = Color.Gold;

            this.warningList = new WarningList();
            // Every change to the list refreshes the label text and the height.
            this.warningList.Updated += new EventHandler(this.WarningList_Updated);

            // Created here so the HideWarnings setter has an item to update even before AddToMenu
            // attaches it to a menu.
            this.menuHideWarnings = new PrmToolStripMenuItem("Warnings");
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds an option to show and hide the warning control to the parent tool strip menu item.
        /// </summary>
        /// <param name="formName">The form name where the warning control is located (required).</param>
        /// <param name="parentMenu">The parent tool strip menu item where the new tool strip item should be added.</param>
        public void AddToMenu(string formName, PrmToolStripMenuItem parentMenu)
        {
            this.formName = formName;
            // A checked item means warnings are shown; the HideWarnings assignment below clears it
            // when the loaded setting differs from the current state.
            this.menuHideWarnings.Checked = true;
            // The Contains test stops the Click handler from being attached twice when this is
            // called again with the same parent menu.
            if (!parentMenu.DropDownItems.Contains(this.menuHideWarnings))
            {
                this.menuHideWarnings.Click += new EventHandler(this.MenuHideWarnings_Click);
                parentMenu.DropDownItems.Add(this.menuHideWarnings);
            }
            // load the current setting
            if (PrmApplication.ApplicationContext.CurrentUser != null)
            {
                // The setting is keyed by form name and "HideWarnings", with false passed as the
                // default.
                this.HideWarnings = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSetting<bool>(formName, "HideWarnings", false);
            }

        }
        /// <summary>
        /// Redraws the "visible" contents of the warning control.  Use this function when something external,
        /// part of the envelope of the control, has occurred that changes what is rendered by the contol
        /// </summary>
        public void Redraw()
        {
            this.WarningList_Updated(null, EventArgs.Empty);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Re-declared with only a getter, so callers can change the color only through Mode.
        /// </summary>
        [Browsable(false),
         Description("Returns the BackColor which is based on the value of the \"Mode\" property.  This property is \"readonly\"."),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get { return base.BackColor; } }

        public bool HideWarnings
        {
            get { return this.hideWarnings; }
            set
            {
                // Only a real change updates the menu check and refreshes, so the height drops to
                // 0 or is measured again.
                if (this.hideWarnings != value)
                {
                    this.hideWarnings = value;

                    if (this.menuHideWarnings != null)
                        this.menuHideWarnings.Checked = !this.hideWarnings;

                    this.WarningList_Updated(null, EventArgs.Empty);
                }
            }
        }
        public WarningList WarningList
        {
            get { return this.warningList; }
        }
        [DefaultValue(false), Description("Gets or set the visibility of the warning control. The default is \"false\".")]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }
        /// <summary>
        /// Hides the whole 16-pixel button panel, which lets the docked label take the full width.
        /// </summary>
        [DefaultValue(true), Description("Gets or set the visibility of the close button. The default is \"true\".")]
        public bool IsCloseButtonVisible
        {
            get { return this.panelButton.Visible; }
            set { this.panelButton.Visible = value; }
        }

        [DefaultValue(ModeType.Warning), Description("Gets or sets the \"mode\" the warning control is operating.")]
        public ModeType Mode
        {
            get { return this.mode; }
            set
            {
                if (this.mode != value)
                {
                    this.mode = value;
                    switch (this.mode)
                    {
                        case ModeType.Information:
                        case ModeType.Timeline:
                            base.BackColor = Color.White;
                            break;
                        case ModeType.Warning:
                            base.BackColor = Color.Gold;
                            break;
                        case ModeType.Critical:
                            base.BackColor = Color.Red;
                            break;
                    }
                }
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Dynamically changes the size of the control so that it only uses as much space as it needs
        /// </summary>
        private void SizeControl()
        {
            if (!this.DesignMode)
            {
                // Any of these cases sets the height to 0 instead of toggling Visible.
                if (this.hideWarnings || this.warningList == null || (this.warningList != null && !this.warningList.HasWarnings))
                {
                    this.Height = 0;
                    return;
                }
                // The text is measured wrapped at the label width, plus 2 pixels; a measured 26.4
                // rounds to 26, giving a height of 28.
                using (Graphics graphics = this.labelWarning.CreateGraphics())
                {
                    SizeF SizeHtflt = graphics.MeasureString(this.labelWarning.Text, this.labelWarning.Font, this.labelWarning.Width);
                    // Setting Height raises OnResize, which calls this method again. The
                    // comparison lets that second pass end without another change.
                    if (this.Height != Convert.ToInt32(SizeHtflt.Height) + 2)
                        this.Height = Convert.ToInt32(SizeHtflt.Height) + 2;
                }
                // The control makes itself visible once it has a height but never hides itself; an
                // empty list only collapses it.
                if (this.Height > 0 && this.Visible == false)
                    this.Visible = true;
            }
        }

        /// <summary>
        /// Overrides the onresize event to always size the control to just fit accommidate any warnings.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // A width change alters how the text wraps, so every resize measures again.
            base.OnResize(e);
            this.SizeControl();
        }

        /// <summary>
        /// Overrides LoadData to refresh the displayed warnings.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            this.WarningList_Updated(null, EventArgs.Empty);
        }

        /// <summary>
        /// Left empty so the base handling does not run when the parent's back color changes; the
        /// color comes only from Mode.
        /// </summary>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
        }
        #endregion

        #region Events
        public event EventHandler WarningClosed;
        protected virtual void OnWarningClosed(EventArgs e)
        {
            if (this.WarningClosed != null)
                this.WarningClosed(this, e);
        }
        #endregion

        #region Event handlers
        private void WarningList_Updated(object sender, EventArgs e)
        {
            // A list update raised on another thread is queued onto the UI thread and then handled
            // there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(this.WarningList_Updated), new Object[] { sender, e });
                return;
            }
            // A queued call can run after the control has been disposed.
            if (this.IsDisposed)
            {
                return;
            }

            // With no warnings the label keeps its old text, but SizeControl still collapses the
            // height.
            if (this.warningList.HasWarnings)
            {
                this.labelWarning.Text = this.warningList.ToString();
            }
            this.SizeControl();
        }
        private void MenuHideWarnings_Click(object sender, EventArgs e)
        {
            this.HideWarnings = !this.HideWarnings;
        }

        /// <summary>
        /// The hidden state set here is what Dispose saves for the form.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.HideWarnings = true;
            this.OnWarningClosed(EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // The setting is saved first, in both disposing modes, and only when an application
            // context, a current user and a form name are all present.
            if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser!= null && this.formName != null)
            {
                ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).SetSetting(this.formName, "HideWarnings", this.HideWarnings, true);
            }

            if (this.warningList != null)
            {
                this.warningList.Dispose();
            }

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        #endregion
    }
}
