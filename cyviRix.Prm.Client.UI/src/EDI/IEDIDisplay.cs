/*
 * Defines an EDI message display that shows a message as raw text or XML, reports which forms are
 * available, and switches between them. Init takes the message object, and highlight, override and
 * attribute strings drive the refresh calls. Field selections and edits are reported through the
 * FieldSelected and FieldEdited events, and Save is a separate call.
 */
using System;


namespace cyviRix.Prm.Client.UI.EDI
{
  public enum EDIDisplayType
  {
    RAW,
    XML,
    NONE
  }
  public interface IEDIDisplay
  {
    EDIDisplayType DisplayType { get; }
    bool RawMessageAvailable { get; } 
    bool XmlMessageAvailable { get; } 

    object EdiMessage { get; set; }
    string Message { get; set; }
    string GetAttribute(string name);
    string GetOverrides();

    void Init(object ediMessage);
    void UpdateParsedData(EventArgs e);
    void RefreshDisplay(string highlight, string updateAttributes);
    void ChangeDisplayType(EDIDisplayType displayType, string updateAttributes);
    void OverrideChanged(string overrides);
    void HighlightChanged(string highlights, string updateAttributes);
    /// <summary>
    /// Reports a span as start and length out values for the given XML parameter string.
    /// </summary>
    void GetHighlightInfo(string xmlParms, out int start, out int length);
    void Save();

    event EventHandler<HighlightEventArgs> FieldSelected;
    event EventHandler FieldEdited;
  }
}
