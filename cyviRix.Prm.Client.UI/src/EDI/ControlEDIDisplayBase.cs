/*
 * Hosts an EDI message viewer control that keeps the parser, the display mode and a small XML
 * string of display attributes in step. SetDisplayType pushes the mode to both the control and the
 * parser and then calls ShowDisplay, so the parser must be assigned before any mode change.
 * Attribute reads and writes parse and re-serialise the attributes string on every call. The
 * hyperlink handler shows an edit dialog and raises FieldSelected before and after it. On OK it
 * passes an XML description of the change to ReplaceUpdates and redraws through DisplayMessage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;

using Neo.Core;
using Neo.Framework;

using System.Xml.Linq;
using System.Linq;

namespace cyviRix.Prm.Client.UI.EDI
{
  public partial class ControlEDIDisplayBase : PrmDOUserControl
  {
    /// <summary>
    /// Holds the last non-empty update attributes given to HighlightChanged; the hyperlink edit
    /// path redraws with this value.
    /// </summary>
    protected string updateAttributes;
    protected string updateableConfiguration;
    protected string highlightConfiguration;

    protected IEDIParser parser;

    /// <summary>
    /// XML text such as "&lt;edimesssage /&gt;" whose child elements are the display attributes
    /// read by GetAttribute and written by SetAttribute.
    /// </summary>
    protected string attributes;

    /// <summary>
    /// Element names copied into the GetOverrides output; it must be non-null before GetOverrides
    /// runs.
    /// </summary>
    protected string[] overrideNames; 

    private IContainer components;

    public ControlEDIDisplayBase()
    {
      InitializeComponent();
    }

    public ControlEDIDisplayBase(IEDIParser parser)
      : this()
    {
      // The parser is stored before SetDisplayType, because that call writes parser.DisplayType.
      this.parser = parser;
      SetDisplayType(EDIDisplayType.RAW);

      this.updateAttributes = null;
    }

    public EDIDisplayType DisplayType { get; protected set; }

    public virtual bool RawMessageAvailable
    {
      get
      {
        return true;
      }
    }

    public virtual bool XmlMessageAvailable
    {
      get
      {
        return true;
      }
    }

    public object EdiMessage
    {
      get
      {
        return parser.EdiMessage;
      }
      set
      {
        parser.EdiMessage = value;
      }
    }

    public string Message
    {
      get
      {
        return parser.Message;
      }
      set
      {
        parser.Message = value;
      }
    }

    public virtual void Init(object message)
    {
      SetDisplayType(EDIDisplayType.RAW);
    }

    public virtual string GetAttribute(string name)
    {
      string value = null;
      // Lookups use the lower-cased name, while SetAttribute uses the name exactly as given.
      name = name.ToLower();
      // Any failure, including null or malformed attributes, is swallowed and yields null; a
      // missing element also yields null.
      try
      {
        XDocument xRoot = XDocument.Parse(attributes);
        if (xRoot.Root.Element(name) != null)
        {
          value = xRoot.Root.Element(name).Value;
        }

      }
      catch { }

      return value;
    }

    public virtual string GetOverrides()
    {
      XDocument xDocument = new XDocument(
                  new XElement("override",null)
              );

      // Each override name becomes a child holding its current attribute value, or an empty
      // element when the attribute is absent.
      foreach (string name in overrideNames)
      {
        xDocument.Root.Add(new XElement(name, GetAttribute(name)));
      }

      string inout = GetAttribute("inout");
      // The comparison ignores case. For example, inout "Receive" adds <enable>1</enable> and
      // "Send" adds <enable>0</enable>.
      bool input = inout.ToLower() == "receive";
      xDocument.Root.Add(new XElement("enable", input ? "1" : "0"));

      return xDocument.ToString();
    }

    public virtual void UpdateParsedData(EventArgs e)
    {

    }

    public virtual void ChangeDisplayType(EDIDisplayType displayType, string updatesAttributes)
    {
      SetDisplayType(displayType);
      if (displayType == EDIDisplayType.XML)
      {
        // Only XML mode redraws here; in other modes the mode change and ShowDisplay are the only
        // effects.
        DisplayMessage(null, null, updatesAttributes);
      }
    }

    public void OverrideChanged(string change)
    {
      XDocument xDocument = XDocument.Parse(change);
      // Only the first child of an <override> root is applied, using the child's name as the
      // attribute name. The display attributes are re-read even when the root has another name.
      if (xDocument.Root != null && xDocument.Root.Name.ToString().Equals("override"))
      {
        XElement xmlUpdates = xDocument.Root.Elements().First();
        if (xmlUpdates != null)
        {
          string name = xmlUpdates.Name.ToString();
          SetAttribute(name, xmlUpdates.Value);
        }
      }
      GetDisplayAttributes(true);
    }

    public virtual void HighlightChanged(string highlights, string updateAttributes)
    {
      // An empty argument keeps the stored value, but the argument itself is still passed to
      // DisplayMessage.
      if (!string.IsNullOrEmpty(updateAttributes))
      {
        this.updateAttributes = updateAttributes;
      }
      DisplayMessage(null, highlights, updateAttributes);
    }

    public virtual void GetHighlightInfo(string xmlParms, out int selectionStart, out int selectionLength)
    {
      XDocument xDocument = XDocument.Parse(xmlParms);
      string element = xDocument.Root.Element("element").Value;
      selectionStart = 0;
      selectionLength = 0;
      
      // Returns the location and original length of the first parsed field whose ID equals the
      // <element> text. Both outputs stay 0 when no ID matches.
      for (int line = 0; line < parser.ParsedDataList.Count; line++)
      {
        if (parser.ParsedDataList[line].ID.Equals(element))
        {
          selectionStart = parser.ParsedDataList[line].MessageLocation;
          selectionLength = parser.ParsedDataList[line].OriginalFieldValue.Length;
          return;
        }
      }
    }

    #region EventHandlers
    public event EventHandler<HighlightEventArgs> FieldSelected;
    protected virtual void OnFieldSelected(object sender, HighlightEventArgs envArgs)
    {
      // Copying the delegate to a local means a handler removed between the null check and the
      // call cannot cause a null invocation. Subscribers always receive this control as the
      // sender.
      EventHandler<HighlightEventArgs> callback = FieldSelected;
      if (callback != null)
      {
        callback(this, envArgs);
      }
    }

    public event EventHandler FieldEdited;
    protected virtual void OnFieldEdited(object sender, EventArgs envArgs)
    {
      EventHandler callback = FieldEdited;
      if (callback != null)
      {
        callback(this, envArgs);
      }
    }

    #endregion

    public string RawMessage(object ediMessage)
    {
      // Throws InvalidCastException unless the object is a ViewMessages.
      return ((ViewMessages)ediMessage).RawMessage;
    }

    public string XmlMessage(object ediMessage)
    {
      return ((ViewMessages)ediMessage).XmlMessage;
    }

    public string Highlights { get; set; }

    public string UpdateSelections { get; set; }

    public virtual void GetDisplayAttributes(bool update = false)
    {
      // Resets the attributes to an empty root, so every GetAttribute call returns null until
      // elements are added elsewhere.
      XElement xElement = new XElement("edimesssage", null);
      this.attributes =
            xElement.ToString();
    }

    public void SetDisplayType(EDIDisplayType displayType)
    {
      DisplayType = displayType;
      parser.DisplayType = displayType;
      ShowDisplay();
    }

    public bool SetAttribute(string name, string value)
    {
      bool result = false;
      try
      {
        // Only an existing element is updated; a missing element leads to a caught
        // NullReferenceException and a false result.
        XDocument xRoot = XDocument.Parse(attributes);
        XElement xElement = xRoot.Root.Element(name);
        xElement.Value = value;
        attributes = xRoot.Root.ToString();
        result = true;
      }
      catch { }

      return result;
    }

    protected virtual bool IsDataExchange
    {
      get
      {
        return false;
      }
    }

    protected void GetConfigData(Guid partnerUid, out string updateableConfiguration, out string highlightConfiguration)
    {
      using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
      {
        ViewTransmissionConfigurationFactory factory = new ViewTransmissionConfigurationFactory(context);
        // When no configuration row has this Uid, empty <update/> and <highlight/> documents are
        // returned so later XML parsing still finds a root.
        ViewTransmissionConfiguration config = factory.FindFirst("[Uid] = {0}", partnerUid);
        if (config == null)
        {
          updateableConfiguration = "<update/>";
          highlightConfiguration = "<highlight/>";
        }
        else
        {
          updateableConfiguration = config.UpdateableConfiguration;
          highlightConfiguration = config.HighlightConfiguration;
        }
      }
    }
    protected int GetX(HtmlElement el)
    {
      // Adds the offsets up the OffsetParent chain to get a document-level coordinate. For
      // example, left offsets 10, 20 and 5 give 35.
      int xPos = el.OffsetRectangle.Left;
      HtmlElement tempEl = el.OffsetParent;
      while (tempEl != null)
      {
        xPos += tempEl.OffsetRectangle.Left;
        tempEl = tempEl.OffsetParent;
      }
      return xPos;
    }

    protected int GetY(HtmlElement el)
    {
      int yPos = el.OffsetRectangle.Top;
      HtmlElement tempEl = el.OffsetParent;
      while (tempEl != null)
      {
        yPos += tempEl.OffsetRectangle.Top;
        tempEl = tempEl.OffsetParent;
      }
      return yPos;
    }

    protected virtual void wbnXmlMessage_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
    {
      string theMessage;
      string newVal;
      string theElement;
      short theSubscript;
      string theQuery = e.Query;
      if (!string.IsNullOrEmpty(theQuery))
      {
        // The first character of the query is dropped, and the rest is split on ':' into element,
        // value and subscript. For example, "?N1.2:ACME:40" gives element "N1.2", value "ACME" and
        // subscript 40.
        theQuery = theQuery.Substring(1);
        string[] theValues = theQuery.Split(':');
        theElement = theValues[0];
        theMessage = theValues[1];
        theSubscript = Convert.ToInt16(theValues[2]);

        XElement xmlUpdate = new XElement("xmlhyperlink", null);
        xmlUpdate.Add(new XElement("element", theElement));
        xmlUpdate.Add(new XElement("value", theMessage));
        xmlUpdate.Add(new XElement("valueindex", theSubscript));
        xmlUpdate.Add(new XElement("update", 1));

        // The field is highlighted for the value's length while the dialog is open; the matching
        // call after the dialog clears it with length 0.
        this.OnFieldSelected(sender, new HighlightEventArgs(theSubscript, theMessage.Length, true));
        using (ControlXmlEdit theControl = new ControlXmlEdit())
        {
          using (FormEdit theForm = new FormEdit("Update XML", Guid.Empty, theControl))
          {
            theControl.labelElementValue.Text = theElement;
            theControl.labelAttributeValue.Text = "";
            theControl.textBoxOldValue.Text = theMessage.ToString();
            theForm.FormBorderStyle = FormBorderStyle.Sizable;
            DialogResult result = theForm.ShowDialog(this.ParentForm);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
              newVal = theControl.textBoxNewValue.Text;
              xmlUpdate.Add(new XElement("element", theElement));
              xmlUpdate.Add(new XElement("selectionstart", theSubscript));
              xmlUpdate.Add(new XElement("selectionlength", theMessage.Length));
              xmlUpdate.Add(new XElement("newvalue", newVal));
              xmlUpdate.Add(new XElement("oldvalue", theMessage));
              // ReplaceUpdates needs the element, oldvalue and newvalue children added above; the
              // redraw then reflects the new value.
              ReplaceUpdates(xmlUpdate.ToString());
              this.DisplayMessage(null, null, updateAttributes);
            }
          }
        }
        this.OnFieldSelected(sender, new HighlightEventArgs(theSubscript, 0, true));
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // ControlEDIDisplayBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "ControlEDIDisplayBase";
      this.Size = new System.Drawing.Size(251, 204);
      this.ResumeLayout(false);

    }
  }
}
