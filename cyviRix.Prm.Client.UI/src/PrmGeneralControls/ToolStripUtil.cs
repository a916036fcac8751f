using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// Builds tool strip items from the current user's add-in configuration.
    /// </summary>
    public static class ToolStripUtil
    {
        /// <summary>
        /// One menu item per add-in of the group, in configuration order; each keeps its add-in
        /// XmlElement in Tag for the click handler. Empty when the user has no such group.
        /// </summary>
        public static List<PrmToolStripMenuItem> CreateAddInMenuItems(bool withImage, CurrentUserBase.AddIn addInType, EventHandler clickHandler)
        {
            List<PrmToolStripMenuItem> items = new List<PrmToolStripMenuItem>();

            XmlElement addInGroup = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(addInType);
            if (addInGroup == null)
            {
                return items;
            }

            foreach (XmlElement xAddIn in addInGroup.ChildNodes)
            {
                string name = xAddIn.GetAttribute("Name");
                PrmToolStripMenuItem item = withImage
                    ? new PrmToolStripMenuItem(name, clickHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[20])
                    : new PrmToolStripMenuItem(name, clickHandler);
                item.Name = "menuAddIn_" + XmlUtil.GetAttributeValue<Guid>(xAddIn, "Uid", Guid.Empty);
                item.Tag = xAddIn;
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Appends one button per add-in of the group to the tool strip, in configuration order;
        /// each keeps its add-in XmlElement in Tag for the click handler.
        /// </summary>
        public static void CreateAddInButtons_(this PrmToolStrip toolStrip, bool withImage, CurrentUserBase.AddIn addInType, EventHandler clickHandler)
        {
            XmlElement addInGroup = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(addInType);
            if (addInGroup == null)
            {
                return;
            }

            foreach (XmlElement xAddIn in addInGroup.ChildNodes)
            {
                string name = xAddIn.GetAttribute("Name");
                PrmToolStripButton button = new PrmToolStripButton("buttonAddIn_" + name, name, clickHandler,
                    withImage ? PrmApplication.ApplicationContext.MenuToolbarImageList.Images[20] : null);
                button.Tag = xAddIn;
                toolStrip.Items.Add(button);
            }
        }

        /// <summary>
        /// Adds a tool strip with one button per custom print of the user's list (Tag = the
        /// custom print uid, for the click handler) to the panel; nothing when the list is empty.
        /// </summary>
        public static void CreatePrintToolbar(ToolStripPanel panel, CurrentUserBase.CustomNotePrint customNotePrint, EventHandler clickHandler)
        {
            XmlElement prints = PrmApplication.ApplicationContext.CurrentUser.GetCustomNotePrint(customNotePrint);
            if (prints == null || prints.ChildNodes.Count == 0)
            {
                return;
            }

            PrmToolStrip toolStrip = new PrmToolStrip();
            toolStrip.Name = "toolStripCustomPrint" + customNotePrint;
            toolStrip.Text = "Show Print Toolbar";
            toolStrip.ShowItemToolTips = true;
            foreach (XmlElement print in prints.ChildNodes)
            {
                string name = XmlUtil.GetAttributeValue<string>(print, "Name", null);
                PrmToolStripButton button = new PrmToolStripButton("buttonCustomPrint_" + name, name, clickHandler, null);
                button.DisplayStyle = ToolStripItemDisplayStyle.Text;
                button.Tag = XmlUtil.GetAttributeValue(print, "Uid", default(Guid));
                button.ToolTipText = XmlUtil.GetAttributeValue<string>(print, "Notes", null);
                toolStrip.Items.Add(button);
            }
            panel.Controls.Add(toolStrip);
        }
    }
}
