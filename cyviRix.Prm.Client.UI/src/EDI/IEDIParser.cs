/*
 * Defines the parser behind the EDI display. Init receives the message plus the updateable and
 * highlight configuration strings, and ParseMessage works on a message string. ParsedDataList is
 * read-only while ParsedUserData is settable, and the XML helpers turn a message into HTML with
 * links and highlights.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.EDI
{
  public interface IEDIParser
  {
    object EdiMessage { get; set; }
    string Message { get; set; }
    List<ParsedData> ParsedDataList { get; } 
    List<ParsedData> ParsedUserData { get; set; }
    EDIDisplayType DisplayType { get; set; } 

    List<ParsedData> GetParsedList(EDIDisplayType displayType);
     
    string AddXmlHyperLinks(string msg);
    string ConvertXmlToHtml(string msg);
    string AddXmlHighlights(string name, string html, bool highlight);



    void Init(object ediMessage, string updateableConfiguration, string highlightConfiguration);
    void ParseMessage(string msg);
    void PreSave(string attributes);
    void ReplaceXmlUpdate(string args);



    /// <summary>
    /// Hands back both the raw text and the XML text in one call through out parameters.
    /// </summary>
    void GetUpdatedMessages(out string raw, out string xml);
    void ResetMessages();

  }
}
