/*
 * Shows a parsed EDI message either as a four-column spreadsheet (RAW) or as parser-generated HTML
 * in an embedded browser (XML), with only the matching control visible. Init stores the message,
 * loads the partner's update and highlight configuration, initialises the parser and draws the
 * current mode. Edits reach the parser in two ways. Hyperlink edits go through ReplaceUpdates to
 * the parser and the spread's change column. Text typed into the change column is copied into the
 * parser's RAW list at PreSave, matched by row index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread;
using System.Xml.Linq;
using System.Linq;

using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.EDI
{
  public partial class ControlEDIDisplaySpreadXml : ControlEDIDisplayBase
  {
    /// <summary>
    /// Spread column layout: 0 holds the field ID compared against element names, 1 the field, 2
    /// the current value and 3 the user's new value.
    /// </summary>
    protected const int COLUMN_COUNT = 4;
    protected const int SEQ_NO_COLUMN = 0;
    protected const int FIELD_COLUMN = 1;
    protected const int VALUE_COLUMN = 2;
    protected const int CHANGE_COLUMN = 3;
    protected const int ARRAY_IS_2D = 2;
    protected const int HEADER_SIZE = 3;
    
    public PrmSpread SpreadDisplay
    {
      get
      {
        return this.spreadDisplay;
      }
    }

    private IContainer components = null;

    public ControlEDIDisplaySpreadXml()
    {
      InitializeComponent();
      // Hyperlink clicks in the XML view go to the edit-dialog handler inherited from the base
      // class.
      wbnXmlMessage.HyperlinkClick += new PrmWebBrowserNet.HyperlinkClickEventHandler(wbnXmlMessage_HyperlinkClick);

      this.spreadDisplay.EditChange += new EditorNotifyEventHandler(spreadDisplay_EditChange);
      this.spreadDisplay.CellClick += new CellClickEventHandler(spreadDisplay_CellClick);
    }

    public ControlEDIDisplaySpreadXml(IEDIParser parser)
      : this()
    {
      this.parser = parser;
      // Only the property is set, so the parser mode and control visibility are left as the
      // designer set them: spread shown, browser hidden.
      this.DisplayType = EDIDisplayType.RAW;
    }

    public override void UpdateParsedData(EventArgs e)
    {
      EditorNotifyEventArgs ea = e as EditorNotifyEventArgs;
      // The spread row index is used directly as the index into the parser's list, so spread rows
      // must be in the same order as that list.
      string id = spreadDisplay.ActiveSheet.Cells[ea.Row, SEQ_NO_COLUMN].Text;
      string newValue = spreadDisplay.ActiveSheet.Cells[ea.Row, CHANGE_COLUMN].Text;
      EDIDisplayType displayType = parser.DisplayType;
      // The parser is switched to RAW while writing so ParsedDataList is read in RAW mode, then
      // the caller's mode is restored.
      parser.DisplayType = EDIDisplayType.RAW;
      parser.ParsedDataList[ea.Row].ChangedFieldValue = newValue;

      parser.DisplayType = displayType;
    }

    public override void ChangeDisplayType(EDIDisplayType displayType, string updateAttributes)
    {
      base.ChangeDisplayType(displayType, updateAttributes);
      this.SetDisplayType(displayType);
    }

    public override void Init(object message)
    {
      base.Init(message);

      if (message != null)
      {
        // The order matters: the message is stored first, then the attributes that supply
        // partneruid, then the configuration lookup, all before parser.Init and the first draw.
        this.EdiMessage = message;
        GetDisplayAttributes();
        GetConfigData(new Guid(GetAttribute("partneruid")), out updateableConfiguration, out highlightConfiguration);
        parser.Init(message, updateableConfiguration, highlightConfiguration);

        DisplayMessage(null, null, null);
      }
    }

    public override void RefreshDisplay(string highlight, string updateAttributes)
    {
      // re-read and re-parse the message
      parser.Init(EdiMessage, updateableConfiguration, highlightConfiguration);
      InitSpreadDisplay();
      PopulateSpread(updateAttributes);
      DisplayMessage(null, highlight, updateAttributes);
    }

    /// <summary>
    /// Draws nothing while the parser holds no message. Modes other than RAW and XML also draw
    /// nothing.
    /// </summary>
    public override void DisplayMessage(string msg, string highlights, string updateAttributes)
    {
      if (!string.IsNullOrEmpty(parser.Message))
      {
        if (this.DisplayType == EDIDisplayType.RAW)
        {
          InitSpreadDisplay();
          PopulateSpread(updateAttributes);
        }
        else if (this.DisplayType == EDIDisplayType.XML)
        {
          if (msg == null)
          {
            msg = parser.Message;
          }

          // In XML mode a null msg falls back to the parser's current message.
          DisplaySmartXml(msg);
        }
      }
    }

    public override void ShowDisplay()
    {
      // Exactly one view is visible for RAW or XML; any other mode hides both.
      this.spreadDisplay.Visible = this.DisplayType == EDIDisplayType.RAW;
      wbnXmlMessage.Visible = this.DisplayType == EDIDisplayType.XML;
    }

    protected override void ReplaceUpdates(string parms)
    {
      // The parser is updated before the spread so both hold the same replacement.
      parser.ReplaceXmlUpdate(parms);
      this.UpdateSpread(parms);
    }

    protected override void PreSave()
    {
      // The user's change-column edits must reach the parser before PreSave runs with the
      // attributes.
      parser.ParsedUserData = GetUserChanges();
      parser.PreSave(attributes);
    }

    protected override bool IsDataExchange
    {
      get
      {
        // True only when a message is loaded, the control has a Name, and partnername contains
        // "DataExchange" (case-sensitive).
        return (EdiMessage != null && !string.IsNullOrEmpty(this.Name) && GetAttribute("partnername").Contains("DataExchange"));
      }
    }

    #region internal methods
    protected void LoadSmartXml(string xml)
    {
      wbnXmlMessage.DisplayHtml(xml);
    }

    protected void XmlScrollToTag(string name)
    {
      
        if (String.IsNullOrEmpty(name))
        {
          return;
        }
      HtmlElementCollection all = wbnXmlMessage.Document.All;

      name = name.ToLower();
      // Scrolls to the first element whose whole text matches the name, ignoring case, using its
      // document coordinates.
      foreach (HtmlElement element in all)
      {
        if (!string.IsNullOrEmpty(element.OuterText) && element.OuterText.ToLower().Equals(name))
        {
          this.wbnXmlMessage.Document.Window.ScrollTo(GetX(element), GetY(element));
          return;

        }
      }
    }

    protected string GetFirstAttribute(string type)
    {
      XDocument xConfig = XDocument.Parse(highlightConfiguration);
      XElement xElement;
      string theName = null;
      if (xConfig.Root.Name.ToString().Equals("highlight"))
      {
        xElement = xConfig.Root.Element(type);
        string xml;
        string html;
        parser.GetUpdatedMessages(out xml, out html);
        // Returns the first configured name that appears as an "<name>" tag in the updated HTML.
        // If none appear, the last name in the list is returned; if the root is not <highlight>,
        // null is returned.
        foreach (XElement element in xElement.Elements())
        {
          theName = element.Value.ToString();
          if (html.IndexOf("<" + theName + ">") >= 0)
          {
            break;
          }
        }
      }
      return theName;
    }

    protected void DisplaySmartXml(string xml)
    {
      string html = parser.ConvertXmlToHtml(xml);
      // Highlights come from the stored updateAttributes field. For example,
      // <x><highlight><N1>1</N1></highlight></x> turns highlighting on for section N1, and any
      // other value turns it off.
      if (!string.IsNullOrEmpty(updateAttributes))
      {
        XDocument xml1 = XDocument.Parse(updateAttributes);
        XElement xmlHighlight = xml1.Root.Element("highlight");
        if (xmlHighlight != null && xmlHighlight.Name.ToString().Equals("highlight"))
        {
          foreach (XElement xmlValue in xmlHighlight.Elements())
          {
            html = HighlightXml(html, xmlValue.Name.ToString(), xmlValue.Value.Equals("1"));
          }
        }
      }

      // Hyperlinks are added after the highlights, to the already highlighted HTML.
      html = parser.AddXmlHyperLinks(html);

      this.LoadSmartXml(html);
    }

    private void UpdateSpread(string args)
    {
      XDocument xml = XDocument.Parse(args);
      string theElement = xml.Root.Element("element").Value;
      string oldValue = xml.Root.Element("oldvalue").Value;
      string newValue = xml.Root.Element("newvalue").Value;

      bool hit = false;
      // The first pass writes the new value into the change cell of the row whose ID equals the
      // element exactly. Rows 0 to RowCount-2 are scanned.
      for (int row = 0; row < spreadDisplay.ActiveSheet.RowCount - 1; row++)
      {
        if (spreadDisplay.ActiveSheet.Cells[row, SEQ_NO_COLUMN].Text.Equals(theElement))
        {
          spreadDisplay.ActiveSheet.Cells[row, CHANGE_COLUMN].Text = newValue;
          hit = true;
          break;
        }
      }

      // wasn't found, maybe it wasn't a 2 dimension array, see if we can use the parent element name
      if (!hit)
      {
        string parentId;
        int lastPeriod;
        for (int row = 0; row < spreadDisplay.ActiveSheet.RowCount - 1; row++)
        {
          parentId = spreadDisplay.ActiveSheet.Cells[row, SEQ_NO_COLUMN].Text;
          // The fallback strips the last ".part" from each ID and requires the row's value to
          // equal the old value. For example, element "N1.2" matches row "N1.2.1" when that row
          // holds the old value "ACME".
          lastPeriod = parentId.LastIndexOf('.', parentId.Length - 1);
          if (lastPeriod >= 0)
          {
            parentId = parentId.Substring(0, lastPeriod);
            if (parentId.Equals(theElement) && spreadDisplay.ActiveSheet.Cells[row, VALUE_COLUMN].Text.Equals(oldValue))
            {
              spreadDisplay.ActiveSheet.Cells[row, CHANGE_COLUMN].Text = newValue;
              return;
            }
          }
        }
      }
    }

    private List<ParsedData> GetUserChanges()
    {
      List<ParsedData> changes = new List<ParsedData>();
      
      // Row i of the spread is written into entry i of the RAW parsed list. Empty change cells
      // leave that entry's ChangedFieldValue as it was.
      changes = parser.GetParsedList(EDIDisplayType.RAW);
     
        for (int row = 0; row < spreadDisplay.ActiveSheet.RowCount - 1; row++)
        {
          if (spreadDisplay.ActiveSheet.Cells[row, CHANGE_COLUMN].Text != null &&
              spreadDisplay.ActiveSheet.Cells[row, CHANGE_COLUMN].Text != string.Empty)
          {
            changes[row].ChangedFieldValue = spreadDisplay.ActiveSheet.Cells[row, CHANGE_COLUMN].Text;
          }
        }

      return changes;
    }

    private string HighlightXml(string html, string section, bool highlight)
    {
      string newHtml = null;

      newHtml = parser.AddXmlHighlights(html, section, highlight);
      return newHtml;
    }
    #endregion
    protected override void Dispose(bool disposing)
    {
      // Removing a new delegate instance works because delegates compare equal by target and
      // method.
      this.spreadDisplay.EditChange -= new EditorNotifyEventHandler(this.spreadDisplay_EditChange);
      this.spreadDisplay.CellClick -= new CellClickEventHandler(this.spreadDisplay_CellClick);

      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
