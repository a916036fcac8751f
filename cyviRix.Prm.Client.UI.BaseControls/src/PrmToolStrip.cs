#region Using

using System;
using System.Windows.Forms;

#endregion

namespace cyviRix.Prm.Client.UI.BaseControls {
    /// <summary>
    /// Overrides the ToolStrip control to add more functionality like ability to set as a menu item in a main form's menu strip.
    /// </summary>
    public class PrmToolStrip : ToolStrip {
        #region Variables (2)

        private PrmToolStripMenuItem menuItem;

        private ToolStripMenuItem parentMenuItem;

        #endregion Variables

        #region Constructors (2)

        /// <summary>
        /// Initializes a new instance of the <see cref="PrmToolStrip" /> class.
        /// </summary>
        public PrmToolStrip() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrmToolStrip" /> class.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="parentMenuItem">The parent menu item.</param>
        public PrmToolStrip(string label, ToolStripMenuItem parentMenuItem) : this() {
            this.parentMenuItem = parentMenuItem;
            // Text must be set before SetParentMenu, which copies it as the menu item's label;
            // later changes to Text are not passed on to the item.
            Text = label;
            if (parentMenuItem != null) {
                SetParentMenu(parentMenuItem);
            }
        }

        #endregion Constructors

        #region Properties (2)

        /// <summary>
        /// Determines if this instance's parent menu should also be disposed of and set to null.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [dispose of parent menu]; otherwise, <c>false</c>.
        /// </value>
        public bool DisposeOfParentMenu { get; set; } = true;


        /// <summary>
        /// Gets the menu item.
        /// </summary>
        /// <value>
        /// The menu item.
        /// </value>
        public PrmToolStripMenuItem MenuItem {
            get { return menuItem; }
        }

        #endregion Properties

        #region Methods (4)

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.ToolStrip" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                Visible = false;
                if ((menuItem != null) && (parentMenuItem != null)) {
                    // The item is removed before it is disposed, so a parent menu that stays alive
                    // does not list a disposed item.
                    parentMenuItem.DropDownItems.Remove(menuItem);
                }
                if (menuItem != null) {
                    menuItem.Click -= menuItem_Click;
                }
                // Unsubscribing lets a parent that outlives this toolbar stop calling into it.
                if (parentMenuItem != null) {
                    parentMenuItem.DropDownOpening -= parentMenuItem_DropDownOpening;
                }
                // DisposeOfParentMenu defaults to true; set it to false when the parent menu is
                // shared and must survive this toolbar.
                if ((parentMenuItem != null) && (DisposeOfParentMenu)) {
                    parentMenuItem.Dispose();
                    parentMenuItem = null;
                }
                if (menuItem != null) {
                    menuItem.Dispose();
                    menuItem = null;
                }
                ImageList = null;
                Tag = null;
            }

            base.Dispose(disposing);
        }

        private void menuItem_Click(object sender, EventArgs e) {
            using (new PrmCursor(this)) {
                // The item's check state is toggled first and then drives Visible, so both always
                // end in the same state.
                menuItem.Checked = !menuItem.Checked;
                Visible = menuItem.Checked;
            }
        }

        private void parentMenuItem_DropDownOpening(object sender, EventArgs e) {
            // The check mark is refreshed each time the menu opens, because Visible can change in
            // ways other than clicking the item.
            menuItem.Checked = Visible;
        }

        /// <summary>
        /// Sets this instance as a menu item in a parent menu.
        /// </summary>
        /// <param name="parentMenuItem">The parent menu item.</param>
        public void SetParentMenu(ToolStripMenuItem parentMenuItem) {
            this.parentMenuItem = parentMenuItem;
            menuItem = new PrmToolStripMenuItem(Text, menuItem_Click);
            parentMenuItem.DropDownItems.Add(menuItem);
            parentMenuItem.DropDownOpening += parentMenuItem_DropDownOpening;
        }

        #endregion Methods
    }
}
