/*
 * Styles a ContextMenuStrip for the ribbon and opens it below a control. ShowDropDownMenu sets the
 * renderer, colors and font, then walks the items recursively through SetMenuColors, which colors
 * them and hooks hover handlers that swap the text color. Image and check margins appear only when
 * some menu item, at any depth, has an image. CustomToolStripColorTable supplies the professional
 * renderer's border, selection, background, check and separator colors from UIStandard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Helper for general ribbONS
    /// </summary>
    public class RibbonMenuHelper
    {
        /// <summary>
        /// Set menu colors and check if menu has image
        /// </summary>
        /// <param name="items"></param>
        private static void SetMenuColors(ToolStripItemCollection items, ref bool hasImage)
        {
            // hasImage is passed by reference so the whole recursive walk shares one flag; the
            // walk only ever sets it to true.
            if (items == null)
                return;
            for (int i = 0; i < items.Count; i++)
            {
                ToolStripMenuItem item = items[i] as ToolStripMenuItem;
                if (item != null)
                {
                    if (item.Image != null)
                        hasImage = true;
                    item.BackColor = UIStandard.RibbonMenuBackgroundColor;
                    item.ForeColor = UIStandard.RibbonMenuForeColor;
                    item.MouseEnter += Item_MouseEnter;
                    item.MouseLeave += Item_MouseLeave;
                    // Recursion into DropDownItems colors submenus and lets their images set
                    // hasImage too.
                    SetMenuColors(item.DropDownItems, ref hasImage);
                }
                else
                {
                    // Separators get colors but no hover handlers; other item types are left
                    // unchanged.
                    ToolStripSeparator item2 = items[i] as ToolStripSeparator;
                    if (item2 != null)
                    {
                        item2.BackColor = UIStandard.RibbonMenuBackgroundColor;
                        item2.ForeColor = UIStandard.RibbonMenuForeColor;
                    }
                }
            }
        }

        private static void Item_MouseLeave(object sender, EventArgs e)
        {
            // The cast is unchecked; SetMenuColors subscribes this handler only on
            // ToolStripMenuItem instances.
            ToolStripMenuItem ctrl = sender as ToolStripMenuItem;
            ctrl.ForeColor = UIStandard.RibbonMenuForeColor;
        }

        private static void Item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem ctrl = sender as ToolStripMenuItem;
            ctrl.ForeColor = UIStandard.RibbonMenuSelectTextColor;
        }

        public static void ShowDropDownMenu(ContextMenuStrip contextMenuStrip, Control control, ToolStripDropDownClosedEventHandler ContextMenuStrip_Closed)
        {
            // A null or empty menu is not shown, and the control's colors are left unchanged.
            if (contextMenuStrip != null && contextMenuStrip.Items.Count > 0)
            {
                bool hasImage = false;
                control.BackColor = UIStandard.RibbonUnselectectMouseOverBackColor;
                contextMenuStrip.RenderMode = ToolStripRenderMode.Professional;
                contextMenuStrip.Renderer = new ToolStripProfessionalRenderer(new CustomToolStripColorTable());
                contextMenuStrip.BackColor = UIStandard.RibbonMenuBackgroundColor;
                contextMenuStrip.Font = UIStandard.RibbonDropDownMenuFont;
                SetMenuColors(contextMenuStrip.Items, ref hasImage);
                // Both margins follow hasImage, so a menu without images hides the check margin as
                // well.
                contextMenuStrip.ShowCheckMargin = hasImage;
                contextMenuStrip.ShowImageMargin = hasImage;
                // The optional callback is attached before Show so that it sees this closing.
                if (ContextMenuStrip_Closed != null)
                    contextMenuStrip.Closed += ContextMenuStrip_Closed;
                // The menu's top-left corner goes at the control's bottom-left. Left and Bottom
                // are in the parent's client coordinates, so they are converted through the
                // parent; without a parent, the unconverted point is used.
                Point topRight = new Point(control.Left, control.Bottom);
                if (control.Parent != null)
                    topRight = control.Parent.PointToScreen(topRight);
                contextMenuStrip.Show(topRight);
            }
        }
    }

    /// <summary>
    /// Menu borders, drop-down background and toolstrip border all use RibbonMenuBackgroundColor so
    /// they blend in. Selected and checked-selected items use RibbonMenuItemSelected, and both
    /// separator shades share one color, so separators draw in a single tone.
    /// </summary>
    public class CustomToolStripColorTable : ProfessionalColorTable
    {
        public override Color MenuBorder
        {
            get
            {
                return UIStandard.RibbonMenuBackgroundColor;
            }
        }

        public override Color MenuItemBorder
        {
            get
            {
                return UIStandard.RibbonMenuItemBorder;
            }
        }

        public override Color MenuItemSelected
        {
            get
            {
                return UIStandard.RibbonMenuItemSelected;
            }
        }

        public override Color ToolStripDropDownBackground
        {
            get
            {
                return UIStandard.RibbonMenuBackgroundColor;
            }
        }

        public override Color ToolStripBorder
        {
            get
            {
                return UIStandard.RibbonMenuBackgroundColor;
            }
        }

        public override Color CheckSelectedBackground
        {
            get
            {
                return UIStandard.RibbonMenuItemSelected;
            }
        }

        public override Color CheckBackground
        {
            get
            {
                return UIStandard.RibbonMenuBackgroundColor;
            }
        }

        public override Color SeparatorDark
        {
            get
            {
                return UIStandard.RibbonMenuSeparatorColor;
            }
        }
        public override Color SeparatorLight
        {
            get
            {
                return UIStandard.RibbonMenuSeparatorColor;
            }
        }
    }

}
