/*
 * Extends the generic list editor with a report picker, a visit-context check box and a scrolling
 * panel that holds the customization options control. LoadData first lets the base load the bound
 * fields, then parses the CustomizationOptions text as XML and hands it to the options control.
 * SaveData runs the base save first and, only if that succeeds, writes the options control's
 * output inside a CustomSettings root back into the same column. Modified is cleared after each
 * load and set again through OnChildModifiedChanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits a custom note print (ListCustomNotePrint): the list fields, the report it prints
    /// with, whether it uses the visit context, and the customization options (visit types,
    /// header and sections) kept as CustomSettings XML in CustomizationOptions. The options
    /// control sits in a panel of this control and reports its changes through
    /// OnChildModifiedChanged.
    /// </summary>
    public class ControlCustomNotePrinting : ControlGenericList
    {
        private readonly PrmLabel labelReport = new PrmLabel { Text = "Report", Location = new Point(8, 164), AutoSize = true };
        private readonly FindTextControl findReport = new FindTextControl { FindTableName = "ListReport", ColumnName = "ReportUid", Location = new Point(80, 162), Size = new Size(272, 22) };
        private readonly PrmCheckBox checkUseVisitContext = new PrmCheckBox { ColumnName = "UseVisitContext", Text = "Use visit context", Location = new Point(80, 190), AutoSize = true };
        /// <summary>
        /// Anchored on all four sides, so the panel grows and shrinks with this control. AutoScroll
        /// lets the options be taller than the space left for them.
        /// </summary>
        private readonly Panel panelOptions = new Panel { Location = new Point(0, 216), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AutoScroll = true };
        private readonly ControlCustomNoteOptions controlCustomNoteOptions = new ControlCustomNoteOptions { Dock = DockStyle.Fill };

        public ControlCustomNotePrinting()
        {
            findReport.Label = labelReport;
            panelOptions.Controls.Add(controlCustomNoteOptions);
            Controls.AddRange(new Control[] { labelReport, findReport, checkUseVisitContext, panelOptions });
            Name = "ControlCustomNotePrinting";
            Size = new Size(640, 720);
            // Sized after this control's own Size is set, so the panel fills from its top at 216
            // to the bottom: 640 by 504.
            panelOptions.Size = new Size(Width, Height - panelOptions.Top);
        }

        public override void LoadData()
        {
            base.LoadData();
            ListCustomNotePrint print = DataObject.GO as ListCustomNotePrint;
            // Skipped when the object is not a custom note print, or the column is null or holds
            // no text, because LoadXml throws on an empty document. In that case the options
            // control keeps whatever it showed before.
            if (print != null && !print.IsDBNullValue("CustomizationOptions") && print.CustomizationOptions.Length > 0)
            {
                // With no resolver, external resources such as DTDs named in the stored text are
                // not fetched while it is parsed.
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.LoadXml(print.CustomizationOptions);
                controlCustomNoteOptions.LoadControlsFromXml(doc);
            }
            // Cleared after the options are filled in, so a freshly loaded editor does not start
            // out marked modified.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // If the base save fails, for example on a required-field check, the options are left
            // unwritten and false is returned.
            if (!base.SaveData(bBypassRequiredCheck))
                return false;
            ListCustomNotePrint print = DataObject.GO as ListCustomNotePrint;
            if (print != null)
            {
                using (StringWriter text = new StringWriter())
                using (XmlTextWriter writer = new XmlTextWriter(text))
                {
                    // The root element wraps whatever the options control writes, giving the
                    // CustomSettings document that LoadData reads back. No XML declaration is
                    // written because WriteStartDocument is never called.
                    writer.WriteStartElement("CustomSettings");
                    controlCustomNoteOptions.SaveControlsToXml(writer);
                    writer.WriteEndElement();
                    // Flushed so that all written text reaches the StringWriter before ToString
                    // reads it.
                    writer.Flush();
                    // The column is rewritten on every successful save, even when the options did
                    // not change.
                    print.CustomizationOptions = text.ToString();
                }
            }
            return true;
        }

        /// <summary>A change in the options marks the custom note print modified.</summary>
        public void OnChildModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
