/*
 * Static helpers for the web service interface. Log messages are prefixed with the calling method
 * and the thread and process identities, and XML is written out indented. It also builds a
 * placeholder result and turns an XML search document into a DynamicQualifier.
 * ReformatXmlSearchToSQLQualifier calls FindAndAppendQualifier once per known element name. That
 * method reads the element text through GetNodeData, which uses ReformatSearchData, and appends at
 * most one condition to the shared qualifier inside a single And group.
 */
using cyviRix.Framework.Util;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Xml;

namespace PrmWebServiceInterface {
  public static class Common {

    public static ILog GetLogger() {
      return Logging.GetLogger("PRMIntegration");
    }

    public static string GetLogLocation() {
      return Logging.LogFolder;
    }

    /// <summary>
    /// Either identity may be missing or unnamed, and that is written into the text rather than
    /// thrown.
    /// </summary>
    public static string GetUserInfo() {
      string result = "";
      WindowsIdentity id = Thread.CurrentPrincipal.Identity as WindowsIdentity;
      WindowsIdentity windowsId = WindowsIdentity.GetCurrent();
      if (id == null || string.IsNullOrEmpty(id.Name)) {
        result += "Impersonated user is empty.  ";
      }
      else {
        result += "Impersonated user = [" + id.Name + "].  ";
      }
      if (windowsId == null || string.IsNullOrEmpty(windowsId.Name)) {
        result += "Web Service user is empty.  ";
      }
      else {
        result += "Web Service user = [" + windowsId.Name + "].  ";
      }
      return result;
    }

    public static void WriteLog(string description, XmlNode node) {
      string s = XmlToString(node);
      WriteLogInternal(description + Environment.NewLine + s);
    }

    public static void WriteLog(string description, string msg) {
      WriteLogInternal(description + Environment.NewLine + msg);
    }

    /// <summary>
    /// Each entry is the caller line, then the identity line, then the message, separated by
    /// newlines.
    /// </summary>
    public static void WriteLogInternal(string msg) {
      Logging.LogMessage(
        GetLogger(),
        GetCallerInfo()
        + Environment.NewLine + GetUserInfo()
        + Environment.NewLine + msg + Environment.NewLine);
    }

    /// <summary>
    /// Frames 0 to 2 are this method, WriteLogInternal and the public WriteLog, so frame 3 is
    /// whoever called WriteLog. Calling WriteLogInternal directly shifts the result one level
    /// further up. Without debug symbols the file name is empty and the line number is 0.
    /// </summary>
    public static string GetCallerInfo() {
      var t = new System.Diagnostics.StackTrace(true);
      var frame = t.GetFrame(3);
      var fileLocation = frame.GetFileName();
      string fileName = "";
      if (!string.IsNullOrEmpty(fileLocation)) {
        fileName = Path.GetFileName(fileLocation);
      }
      return frame.GetMethod().Name + " in " + fileName + "(" + frame.GetFileLineNumber().ToString() + ")";
    }

    public static string XmlToString(XmlNode node) {
      if (node == null) {
        return "NULL XML";
      }
      // The node is reparsed from OuterXml into a new document, so indenting never changes the
      // caller's document.
      XmlDocument document = new XmlDocument();
      document.LoadXml(node.OuterXml);
      using (StringWriter sw = new StringWriter()) {
        using (XmlTextWriter tx = new XmlTextWriter(sw)) {
          tx.Formatting = System.Xml.Formatting.Indented;
          tx.Indentation = 4;
          document.WriteTo(tx);
          string str = sw.ToString();
          if (string.IsNullOrEmpty(str)) {
            str = "EMPTY XML";
          }
          return str;
        }
      }
    }

    public static XmlDocument MakeNotImplementedResult() {
      XmlDocument document = new XmlDocument();
      XmlElement resultsNode = document.CreateElement("Results");
      resultsNode.InnerText = "Not yet implemented";
      document.AppendChild(resultsNode);
      return document;
    }

    /// <summary>
    /// All found criteria share one And group, so each must match. Missing or empty elements add
    /// nothing. For example, PatientLastName "smith" alone yields Person.LastName LIKE "smith%".
    /// PatientFirstName and UserFirstName both map to Person.FirstName, so giving both adds two
    /// conditions on it.
    /// </summary>
    public static DynamicQualifier ReformatXmlSearchToSQLQualifier(string searchString) {
      // assuming search sting looks like this.
      //<PatientSearchCriteria>
      //  <PatientLastName>smith</PatientLastName>
      //  <PatientFirstName>john</PatientFirstName>
      //</PatientSearchCriteria>
      XmlDocument filters = new XmlDocument();
      // Text that is not well-formed XML makes LoadXml throw before any condition is built.
      filters.LoadXml(searchString);

      var outQual = new DynamicQualifier();
      outQual.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);

      FindAndAppendQualifier(filters, "PatientID", "ExternalID", ref outQual, true);
      FindAndAppendQualifier(filters, "PatientLastName", "Person.LastName", ref outQual, true);
      FindAndAppendQualifier(filters, "PatientFirstName", "Person.FirstName", ref outQual, true);
      FindAndAppendQualifier(filters, "MedicalRecordNumber", "MedicalRecordNumber", ref outQual, true);
      FindAndAppendQualifier(filters, "SocialSecurityNumber", "Person.SocialSecurityNumber", ref outQual, true);
      FindAndAppendQualifier(filters, "Birthdate", "Person.Birthdate", ref outQual, false);
      FindAndAppendQualifier(filters, "Username", "Login", ref outQual, true);
      FindAndAppendQualifier(filters, "ExternalID", "ExternalID", ref outQual, true);
      FindAndAppendQualifier(filters, "UserFirstName", "Person.FirstName", ref outQual, true);
      FindAndAppendQualifier(filters, "UserLastName", "Person.LastName", ref outQual, true);
      FindAndAppendQualifier(filters, "PatientUid", "PatientUid", ref outQual, true);

      outQual.EndGroupCondition();

      return outQual;
    }

    /// <summary>
    /// An attribute ending in "uid", in any case, is compared for equality with a Guid parsed from
    /// the text, and new Guid throws on text that is not a GUID. Other attributes get a prefix LIKE
    /// or an exact match, depending on useLikeMatching.
    /// </summary>
    public static void FindAndAppendQualifier(XmlDocument data, string itemName, string entityObjectAttribute, ref DynamicQualifier qual, bool useLikeMatching) {
      if (data == null) { return; }
      var stringResult = GetNodeData(data, itemName);
      if (!string.IsNullOrEmpty(stringResult)) {
        if (entityObjectAttribute.EndsWith("uid", StringComparison.OrdinalIgnoreCase)) {
          var uidValue = new Guid(stringResult);
          qual.AppendCondition(entityObjectAttribute, DynamicQualifier.ComparisonType.Equal, uidValue);
        }
        else {
          // guarantee one or more trailing characters to prevent NEO from converting to a LIKE that is too inefficient (because of two % is a contains)
          if (useLikeMatching) {
            qual.AppendCondition(entityObjectAttribute, DynamicQualifier.ComparisonType.Like, stringResult + "%");
          }
          else {
            qual.AppendCondition(entityObjectAttribute, DynamicQualifier.ComparisonType.Equal, stringResult);
          }
        }
      }
    }

    public static string GetNodeData(XmlDocument data, string itemName) {
      if (data == null) { return ""; }
      string result = "";
      // The descendant axis finds the element at any depth, and the first match in document order
      // wins. itemName is used as an XPath node test, so it must be a valid element name.
      var searchString = data.SelectSingleNode("descendant::" + itemName);
      if (searchString != null && !string.IsNullOrEmpty(searchString.InnerText)) {
        result = searchString.InnerText;
        result = ReformatSearchData(result, itemName);
      }
      return result;
    }

    public static string ReformatSearchData(string data, string itemName) {
      string result = "";
      // Birthdate gets a fixed time appended, so a date text D becomes "D 12:00". It is then
      // matched by equality, because the caller passes useLikeMatching false for it. Every other
      // item passes through unchanged.
      if (itemName == "Birthdate") {
        result = data + " 12:00";
      }
      else {
        result = data;
      }
      return result;
    }
  }
}
