/*
 * Adds a screen's designed form layouts as extra tab pages and stores their values. AddTabPages
 * looks up the screen's active layouts, draws each on a prefixed page, fills controls from the
 * context and then from the saved XML, and wires change notification. SaveTabPages collects each
 * prefixed page's values back into that XML under the layout's element name. Both methods go
 * through Parse, so they always work on a document with a root element.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The designed form layouts of a screen (the active layouts whose UI control has the screen's
    /// name) shown as extra tab pages. The values entered on them are kept in the record's
    /// user-defined XML: under the root "data", one element per layout holding its controls' values.
    /// </summary>
    public class FormLayoutDisplay
    {
        /// <summary>
        /// The prefix tells layout pages apart from the screen's other tabs; SaveTabPages skips any
        /// page without it.
        /// </summary>
        private const string PagePrefix = "FormLayout_";
        private readonly ObjectContext objectContext;
        private readonly PrmTabControl tabControl;
        private readonly string formName;

        public FormLayoutDisplay(ObjectContext objectContext, PrmTabControl tabControl, string formName)
        {
            this.objectContext = objectContext;
            this.tabControl = tabControl;
            this.formName = formName;
        }

        /// <summary>
        /// Adds a page per layout, filled from userDefinedXml; false when the screen has no layout.
        /// </summary>
        public bool AddTabPages(string userDefinedXml, EventHandler modifiedChanged, ControlContext context)
        {
            XmlDocument data = Parse(userDefinedXml);
            bool added = false;
            foreach (ListFormLayout layout in new ListFormLayoutFactory(objectContext).Find("UIControl.Name = {0} and Inactive = {1}", formName, false))
            {
                // The element name is the layout name with spaces turned to underscores, then
                // XML-encoded. For example, "Intake Form" becomes "Intake_Form", and "2nd Visit"
                // becomes "_x0032_nd_Visit" because an XML name cannot start with a digit.
                string elementName = XmlConvert.EncodeLocalName(layout.Name.Replace(' ', '_'));
                // The page name carries the element name so SaveTabPages can recover it.
                PrmTabPage page = new PrmTabPage { Title = layout.Name, Name = PagePrefix + elementName, AutoScroll = true };
                ControlFormDesigner.DrawControls(layout.Data, page, null);
                // Context values go in before saved values are loaded, so saved values win where
                // both exist.
                InitFromContext(page.Controls, context);
                // The indexer returns the first child element of that name, or null when none was
                // saved.
                XmlElement values = data.DocumentElement[elementName];
                if (values != null)
                    DOControlUtility.LoadDataString(page.Controls, values.InnerXml);
                // Handlers are attached only after loading, so filling the page does not report a
                // change.
                if (modifiedChanged != null)
                    Subscribe(page.Controls, modifiedChanged);
                tabControl.TabPages.Add(page);
                // Stays false when no layout matched, which the caller uses to tell the screen has
                // no layouts.
                added = true;
            }
            return added;
        }

        /// <summary>
        /// userDefinedXml with the values of the layout pages put in; false when a page fails to save.
        /// </summary>
        public bool SaveTabPages(string userDefinedXml, out XmlDocument savedXml)
        {
            savedXml = Parse(userDefinedXml);
            foreach (Crownwood.DotNetMagic.Controls.TabPage page in tabControl.TabPages)
            {
                if (!page.Name.StartsWith(PagePrefix))
                    continue;
                string values;
                // On failure this returns at once, leaving savedXml with only the pages already
                // handled.
                if (!DOControlUtility.SaveDataString(page.Controls, out values))
                    return false;
                string elementName = page.Name.Substring(PagePrefix.Length);
                // An existing element for the layout is reused; otherwise a new one is appended
                // under the root.
                XmlElement element = savedXml.DocumentElement[elementName] ?? (XmlElement)savedXml.DocumentElement.AppendChild(savedXml.CreateElement(elementName));
                // Setting InnerXml replaces the element's previous children with the page's
                // current values.
                element.InnerXml = values;
            }
            return true;
        }

        /// <summary>
        /// Null or empty input gives a new document with a "data" root. Malformed XML makes LoadXml
        /// throw, and an existing root of any name is kept as it is.
        /// </summary>
        private static XmlDocument Parse(string userDefinedXml)
        {
            XmlDocument document = new XmlDocument();
            if (!string.IsNullOrEmpty(userDefinedXml))
                document.LoadXml(userDefinedXml);
            if (document.DocumentElement == null)
                document.AppendChild(document.CreateElement("data"));
            return document;
        }

        private static void InitFromContext(Control.ControlCollection controls, ControlContext context)
        {
            foreach (Control control in controls)
            {
                IPrmControl prmControl = control as IPrmControl;
                // A control is set from the context only when a context was given and it holds the
                // control's key.
                if (context != null && prmControl != null && !string.IsNullOrEmpty(prmControl.ControlContextKey) && context.Contains(prmControl.ControlContextKey))
                    prmControl.InitControlFromContext(context.GetValue(prmControl.ControlContextKey));
                // Recurses so that controls inside panels and group boxes are reached too.
                InitFromContext(control.Controls, context);
            }
        }

        private static void Subscribe(Control.ControlCollection controls, EventHandler modifiedChanged)
        {
            foreach (Control control in controls)
            {
                if (control is IPrmControl prmControl)
                    prmControl.ModifiedChanged += modifiedChanged;
                // Recurses so that nested controls are subscribed as well.
                Subscribe(control.Controls, modifiedChanged);
            }
        }
    }
}
