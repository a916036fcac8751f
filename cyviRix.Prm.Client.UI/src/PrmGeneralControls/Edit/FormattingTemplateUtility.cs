using System.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using System.IO;
using System.Globalization;

using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System;
using TXTextControl;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// This is a utility internal class that encapsulates 
    /// Formatting Template functionality.
    /// </summary>
    internal class FormattingTemplateUtility
    {
        public const string fieldBefore = "[[";
        public const string fieldAfter = "]]";
        public const string templateBefore = "[|[";
        public const string templateAfter = "]|]";
        public const string signatureBefore = "[{[";
        public const string signatureAfter = "]}]";
        public const string fieldTagBefore = "[#[";
        public const string fieldTagAfter = "]#]";


        #region Static methods

        //  Initialize text controls that are part of the formatting template editor
        public static void InitializeTxtControl(IPrmTextControl txtControl, ButtonBar buttonBar, RulerBar rulerBar,
            EventHandler eventEnter, EventHandler eventLeave)
        {
            //  Assign components
            txtControl.ButtonBar = buttonBar;
            txtControl.RulerBar = rulerBar;
            bool disableSpellCheck = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("DisableSpellCheck");
            // When spell check is disabled, the culture, spell checker and Enter/Leave handlers
            // are all skipped. Only the button bar and ruler bar are assigned.
            if(!disableSpellCheck)
            {
                //  Configure text control
                txtControl.Selection.Culture = new System.Globalization.CultureInfo("en-US");
                //  Configure text control spell checking
                txtControl.SpellChecker = (System.ComponentModel.Component)PrmApplication.SpellChecker;
                //  Manage control events
                ((Interfaces.IWindowsFormsControl)txtControl).Enter += eventEnter;
                ((Interfaces.IWindowsFormsControl)txtControl).Leave += eventLeave;
            }              
        }


        // Get the Frame's View Mode Atribute from the XML Node
        public static ViewMode GetAtribute_ViewMode(XmlNode node)
        {
            XmlAttribute attr = node.Attributes["ViewMode"];
            if (attr == null)
                return ViewMode.WebLayout;
            // Enum.Parse here is case-sensitive and throws on a name that is not a ViewMode
            // member. Only a missing attribute gives WebLayout.
            return (ViewMode)System.Enum.Parse(typeof(ViewMode), attr.Value);
        }




        // Get Header Template Find Control - From XML Node
        public static Guid GetNote_HeaderTemplateFindControl(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("HeaderTemplateFindControl");
            if (n == null)
                return Guid.Empty;
            // The Guid constructor throws if the node text is not a valid Guid. An empty or absent
            // node must be caught by the null check above.
            Guid control_uid = new Guid(n.InnerText);
            return control_uid;
        }

        // Get Page Number Location - From XML Node
        public static int GetNote_PageNumberLocation(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("PageNumberLocation");
            if (n == null)
                return 0;
            int index;
            for (index = 0; index < ListFormattingTemplate.PageNumberLocations.Length; index++)
            {
                if (ListFormattingTemplate.PageNumberLocations[index].Equals(n.InnerText))
                    break;
            }
            // If no entry matches, the loop runs to the end and returns
            // PageNumberLocations.Length, one past the last valid index. A missing node returns 0
            // instead.
            return index;
        }

        // Get Page Number Style - From XML Node
        public static int GetNote_PageNumberStyle(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("PageNumberStyle");
            if (n == null)
                return 0;
            int index;
            for (index = 0; index < ListFormattingTemplate.PageNumberStyles.Length; index++)
            {
                if (ListFormattingTemplate.PageNumberStyles[index].Equals(n.InnerText))
                    break;
            }
            // If no entry matches, this returns PageNumberStyles.Length, one past the last valid
            // index. A missing node returns 0.
            return index;
        }


        // Get Exclude Logo - From XML Node
        public static bool GetNote_ExcludeLogo(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("ExcludeLogo");
            if (n == null)
                return false;
            // The comparison is exact and case-sensitive, so "true" or "TRUE" yields false.
            return n.InnerText.Equals("True");
        }

        // Get Hyperlink - From XML Node
        public static string GetNote_HyperLink(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("Hyperlink");
            if (n == null)
                return string.Empty;
            // InnerXml keeps any child markup, not just the text, so the hyperlink may contain
            // element tags.
            return n.InnerXml;
        }

        // Get Note Margins - From XML Node
        public static (double Top, double Bottom) GetNote_Margins(XmlNode node, IPrmTextControl textControl)
        {
            XmlElement n = (XmlElement)node.SelectSingleNode("Margins");
            // A missing Margins element and a missing attribute both fall back to the text
            // control's current page margins.
            double top = n == null ? textControl.PageMargins.Top : n.GetAttributeValue("Top", textControl.PageMargins.Top);
            double bottom = n == null ? textControl.PageMargins.Bottom : n.GetAttributeValue("Bottom", textControl.PageMargins.Bottom);
            
            // Both values are divided by 100 after reading, including the textControl defaults.
            // For example, a Top of 250 becomes 2.5.
            return (top / 100, bottom / 100);
        }

        // Create new template field
        public static TextField NewTemplateField(ControlFormattingTemplateEmbedded editor, int count)
        {
            //  Create new TextField
            TextField textField = new TextField(templateBefore + editor.EmbeddedName + templateAfter);
            // Null and empty parameters both leave the field name as just the embedded name.
            if (editor.EmbeddedParameters != null && editor.EmbeddedParameters.Length > 0)
                textField.Name = editor.EmbeddedName + " " + editor.EmbeddedParameters;
            else
                textField.Name = editor.EmbeddedName;
            //  Setup TextField
            textField.HighlightColor = Color.Gray;
            textField.HighlightMode = HighlightMode.Always;
            // Every placeholder is highlighted gray and not editable, so users move or delete it
            // as a unit and cannot type inside it.
            textField.DoubledInputPosition = true;
            textField.Editable = false;
            // The ID is offset by 2 from the field count, so a count of 3 gives ID 5. All four
            // field factories apply the same offset.
            textField.ID = count + 2;
            return textField;
        }

        // Create a new signature Text Field
        public static TextField NewTextFieldSignature(string fieldText, string fieldParameters, int count)
        {
            //  Create new TextField
            TextField textField = new TextField(signatureBefore + fieldText + signatureAfter);
            // Only null parameters give a bare name here. An empty string still appends a trailing
            // space, unlike the template and data-field factories.
            textField.Name = fieldText + (fieldParameters != null ? " " + fieldParameters : "");
            //  Setup TextField
            textField.HighlightColor = Color.Gray;
            textField.HighlightMode = HighlightMode.Always;
            textField.DoubledInputPosition = true;
            textField.Editable = false;
            textField.ID = count + 2;
            return textField;
        }

        /// <summary>
        /// Create a new Text Field
        /// </summary>
        /// <param name="fieldEditor">
        /// A mapped field picker control that already has
        /// all the details of the field naming and parameters
        /// determined.
        ///</param>
        /// <param name="count">
        /// Number of Text Fields embedded in current text
        /// control.
        ///</param>
        /// <returns>
        /// Text Field that has all tags and properties required
        /// to work as a fully mapped note building block.
        ///</returns>
        public static TextField NewTextField(ControlFormattingTemplateField fieldEditor, int count)
        {
            TextField newText;
            string selParam;

            //  Create new TextField from mapped field controller
            newText = new TextField(fieldBefore + fieldEditor.SelectedFieldName + fieldAfter);
            selParam = fieldEditor.FieldParameters;
            if (selParam != null && selParam.Length > 0)
                newText.Name = fieldEditor.SelectedFieldName + " " + selParam;
            else
                newText.Name = fieldEditor.SelectedFieldName;
            //  Setup TextField
            newText.HighlightColor = Color.Gray;
            newText.HighlightMode = HighlightMode.Always;
            newText.DoubledInputPosition = true;
            newText.Editable = false;
            newText.ID = count + 2;
            return newText;
        }

        /// <summary>
        /// Create a new Text Field
        /// </summary>
        /// <param name="tagEditor">
        /// A mapped tag picker control that already has
        /// all the formatting and identification tags
        /// default, fully mapped and complete.
        ///</param>
        /// <param name="count">
        /// Number of Text Fields embedded in current text
        /// control.
        ///</param>
        /// <returns>
        /// Text Field that has all tags and properties required
        /// to work as a fully mapped note building block.
        ///</returns>
        public static TextField NewTagField(ControlFormattingTemplateTag tagEditor, int count)
        {
            TextField newText;

            newText = new TextField(fieldTagBefore + tagEditor.SelectedFieldName + fieldTagAfter);
            newText.Name = tagEditor.SelectedFieldName;

            //  Setup TextField
            newText.HighlightColor = Color.Gray;
            newText.HighlightMode = HighlightMode.Always;
            newText.DoubledInputPosition = true;
            newText.Editable = false;
            newText.ID = count + 2;

            return newText;
        }
        #endregion


        #region CreateEditToolbarHelpers
        public static PrmToolStripButton CreateEditMenuToolBarHelper(string name, string text, string toolTipText, EventHandler handler)
        {
            PrmToolStripButton but = new PrmToolStripButton(name);
            but.Text = text;
            but.ToolTipText = toolTipText;
            // Subscribing handler.Invoke dereferences handler here, so a null handler throws when
            // the button is created.
            but.Click += handler.Invoke;
            return but;
        }

        /// <summary>
        /// Create a template content editor toolstrip
        /// </summary>
        /// <param name="controls">
        /// text control collection to which the toolbar is added
        ///</param>
        /// <param name="toolbarName">
        /// programmatically important name of the toolbar
        ///</param>
        /// <param name="toolStripItemArray">
        /// items to add to the toolbar
        ///</param>
        public static void CreateEditToolbarHelper(Control.ControlCollection controls, string toolbarName, ToolStripItem[] toolStripItemArray)
        {
            PrmToolStrip toolStrip1 = new PrmToolStrip();
            toolStrip1.AutoSize = true;
            toolStrip1.Items.AddRange(toolStripItemArray);
            toolStrip1.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = toolbarName;
            toolStrip1.Text = "Show Max. Min. Toolbar";
            toolStrip1.ShowItemToolTips = true;
            // The initial size is fixed at 600 by 24, and AutoSize is on, so the toolbar can
            // resize to fit its items.
            toolStrip1.Size = new Size(600, 24);
            toolStrip1.TabIndex = 0;
            controls.Add(toolStrip1);
        }
        #endregion  ///<CreateEditToolbarHelpers>


        #region Values Output Helper

        /// <summary>
        /// This method encapsulates the common output generation 
        /// template code to finish off and output the stream as a 
        /// string.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static String TerminateOutput(XmlTextWriter writer, MemoryStream stream)
        {
            System.Text.UTF8Encoding utf8;
            Byte[] buffer;
            Int32 length;
            Char[] charStream;
            String s;

            // This closes one element that the caller left open, then ends the document. The
            // caller must have written the start of the output and its root element.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            // The stream must be rewound after flushing, or reading would start at the end and
            // return nothing.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            //  Convert Stream To Byte Buffer
            buffer = new Byte[stream.Length];
            // Reads up to the first 20 bytes in one call, then copies the rest one byte at a time
            // until the count reaches the stream length.
            length = stream.Read(buffer, 0, 20);
            while (length < stream.Length)
                buffer[length++] = System.Convert.ToByte(stream.ReadByte());
            //  Convert Byte Buffer To Character Buffer
            utf8 = new System.Text.UTF8Encoding();
            charStream = new char[utf8.GetCharCount(buffer, 0, length)];
            utf8.GetDecoder().GetChars(buffer, 0, length, charStream, 0);
            //  Convert Character Buffer To String
            s = new String(charStream);

            //  Flush
            writer.Close();
            // The writer is closed before the stream is disposed, so nothing is written into a
            // disposed stream.
            stream.Dispose();
            //  Exit
            return s;
        }

        #endregion

    }
}
