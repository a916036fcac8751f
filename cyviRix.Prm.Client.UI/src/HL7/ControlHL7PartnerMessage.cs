/*
 * Edits one HL7 partner message and its field rows, showing the rows of one segment at a time.
 * InitDOControl must run first: it binds the spread, takes the message from the data object, and
 * loads or creates the find-table mapping XML. LoadData fills the segment combo from the distinct,
 * sorted segments of fields not deleted, then shows the first one. Each later change of segment
 * saves the rows shown before it, then swaps in the new segment's rows. SaveData saves the rows,
 * then the message, and only then writes the mapping XML back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.HL7
{
    /// <summary>
    /// A message an HL7 partner sends or receives (HL7PartnerMessage): its type, event, direction and
    /// processor, and the field map of one segment at a time, a row per field (ControlHL7Field) naming
    /// the database field it fills. The look-up mappings of find tables are kept in the message's
    /// FieldMappingTable XML (XmlFindTableMapping, edited by the rows' mapping dialogs).
    /// </summary>
    public class ControlHL7PartnerMessage : PrmDOUserControl
    {
        /// <summary>
        /// DropDown style lets the user type a segment that is not listed. The trimmed text becomes
        /// CurrentSegment.
        /// </summary>
        private readonly ComboBox comboSegment = new ComboBox { Name = "comboSegment", DropDownStyle = ComboBoxStyle.DropDown, Width = 120 };
        /// <summary>
        /// The spread is not filled from the parent. ShowSegment sets its EntityObjectList to the
        /// rows of a single segment.
        /// </summary>
        private readonly PrmUserControlSpread spreadFields = new PrmUserControlSpread
        {
            Name = "spreadFields",
            UserControlType = typeof(ControlHL7Field),
            UserControlFQN = typeof(ControlHL7Field).FullName,
            EntityObjectType = typeof(InterfaceMessageStructure),
            RelationColumnName = "HL7PartnerMessageUid",
            EnableNew = true,
            EnableDelete = true,
            IncludeHeader = true,
            AutoUseParentDataObject = false
        };
        private HL7PartnerMessage message;
        /// <summary>
        /// Null until the first ShowSegment, so that first call has no earlier rows to save.
        /// </summary>
        private string shownSegment;

        public ControlHL7PartnerMessage()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("Message Type", "MessageType");
            layout.AddText("Message Event", "MessageEvent");
            layout.AddText("Processor", "ProcessorAQN");
            layout.AddText("Notes", "Notes");
            layout.AddCheck("Send", "Send");
            layout.AddCheck("Receive", "Receive");
            layout.AddCheck("Inactive", "Inactive");

            Panel panelFields = new Panel { Dock = DockStyle.Bottom, Height = 300 };
            FlowLayoutPanel panelSegment = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            panelSegment.Controls.Add(new PrmLabel { Text = "Segment", AutoSize = true });
            panelSegment.Controls.Add(comboSegment);
            spreadFields.Dock = DockStyle.Fill;
            spreadFields.Tag = this;
            panelFields.Controls.Add(spreadFields);
            panelFields.Controls.Add(panelSegment);
            Controls.Add(panelFields);
            // Both selecting and leaving the combo show the segment, so a typed name takes effect
            // when focus leaves. ShowSegment ignores the segment already shown, so firing both
            // does no harm.
            comboSegment.SelectedIndexChanged += (sender, e) => ShowSegment();
            comboSegment.Leave += (sender, e) => ShowSegment();
            Name = "ControlHL7PartnerMessage";
            Size = new System.Drawing.Size(640, 540);
            IsFormResizable = true;
        }

        /// <summary>The segment whose fields are shown (the part of FieldXPath before the first dot).</summary>
        public string CurrentSegment => comboSegment.Text.Trim();

        public XmlDoc XmlFindTableMapping { get; private set; }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            spreadFields.InitDOControl(dataObject);
            message = (HL7PartnerMessage)dataObject.GO;
            XmlFindTableMapping = new XmlDoc();
            // An empty or null FieldMappingTable starts a new document with a FindTableMapping
            // root.
            if (!string.IsNullOrEmpty(message.FieldMappingTable))
                XmlFindTableMapping.XmlDocument.LoadXml(message.FieldMappingTable);
            else
                XmlFindTableMapping.Create("FindTableMapping");
        }

        public override void LoadData()
        {
            base.LoadData();
            comboSegment.Items.Clear();
            // For FieldXPaths "PID.5", "OBX.2", "PID.3" and "" the combo gets OBX and PID: blanks
            // are dropped, duplicates merged and the rest sorted.
            comboSegment.Items.AddRange(Fields().Select(f => SegmentOf(f.FieldXPath)).Where(s => s.Length > 0).Distinct().OrderBy(s => s).ToArray<object>());
            if (comboSegment.Items.Count > 0)
                comboSegment.SelectedIndex = 0;
            // When the combo has items, setting SelectedIndex has already shown the segment, and
            // this call returns early. With no items CurrentSegment is "", so the rows whose
            // FieldXPath is empty or null are shown.
            ShowSegment();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The rows are saved before the message. Either failing returns false and leaves
            // FieldMappingTable unchanged. Only the shown segment's rows are in the spread,
            // because other segments were saved when the user left them.
            if (!spreadFields.SaveData(bBypassRequiredCheck) || !base.SaveData(bBypassRequiredCheck))
                return false;
            message.FieldMappingTable = XmlFindTableMapping.XmlDocument.OuterXml;
            return true;
        }

        /// <summary>
        /// Shows the fields of the chosen segment; the rows of the segment shown before keep their edits.
        /// </summary>
        private void ShowSegment()
        {
            if (message == null || CurrentSegment == shownSegment)
                return;
            // The rows of the segment being left are saved with the required check bypassed, so
            // half-filled rows survive a switch. The result is ignored here.
            if (shownSegment != null)
                spreadFields.SaveData(true);
            shownSegment = CurrentSegment;
            spreadFields.EntityObjectList = Fields().Where(f => SegmentOf(f.FieldXPath) == shownSegment).ToList();
        }

        private IEnumerable<InterfaceMessageStructure> Fields()
        {
            // Deleted rows are left out, so they vanish from both the segment list and the spread.
            return message.InterfaceMessageStructureHL7PartnerMessage.Cast<InterfaceMessageStructure>().Where(f => !f.IsDeleted);
        }

        private static string SegmentOf(string fieldXPath)
        {
            if (string.IsNullOrEmpty(fieldXPath))
                return string.Empty;
            int dot = fieldXPath.IndexOf('.');
            // "PID.3.1" gives "PID"; "MSH", which has no dot, is returned whole.
            return dot < 0 ? fieldXPath : fieldXPath.Substring(0, dot);
        }
    }
}
