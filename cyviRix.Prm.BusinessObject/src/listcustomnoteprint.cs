/*
 * Reads the CustomSettings XML kept in CustomizationOptions and turns it into values that drive a
 * custom note print. ExtractTypesWanted is static and works on any options string, reducing four
 * include flags to a comma-joined text such as "True,False,False,False". GetParametersFromXml
 * hands back chosen child elements of CustomSettings as standalone XElements.
 * LoadParametersFromXml walks every child and fills a CustomNoteParameters object by matching
 * element-name prefixes and suffixes. Null or empty options give default results in all three
 * methods, and the two instance methods expect a CustomSettings root element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListCustomNotePrint : ListCustomNotePrintBase, IListGeneric
  {
    protected internal ListCustomNotePrint(DataRow aRow, ObjectContext aContext) 
      : base(aRow, aContext)
    {
    }

    /// <summary>
    /// Always returns four values in the fixed order lab, private, refill, strike-out. Each value
    /// is "True" only when its element exists and its text is exactly "true". For example, options
    /// holding only IncludeLabVisits set to true give "True,False,False,False".
    /// </summary>
    public static string ExtractTypesWanted(string options)
    {
      StringBuilder retVal = new StringBuilder();
      XmlDocument doc = new XmlDocument();

      // Null or empty options are not parsed and produce the same four-value shape as the parsed
      // path, so callers can split on commas either way.
      if ((options != null) && (options.Length > 0))
      {
        doc.LoadXml(options);

        XmlNode node = doc.SelectSingleNode("CustomSettings/IncludeLabVisits");
        if (node != null)
        {
          // The Equals check is exact and case-sensitive, so "True", "1" or " true" all give
          // False.
          retVal.Append(node.InnerText.Equals("true").ToString()+",");
        }
        else
        {
          retVal.Append(false.ToString() + ",");
        }
        node = doc.SelectSingleNode("CustomSettings/IncludePrivateVisits");
        if (node != null)
        {
          retVal.Append(node.InnerText.Equals("true").ToString() + ",");
        }
        else
        {
          retVal.Append(false.ToString() + ",");
        }
        node = doc.SelectSingleNode("CustomSettings/IncludeRefillVisits");
        if (node != null)
        {
          retVal.Append(node.InnerText.Equals("true").ToString() + ",");
        }
        else
        {
          retVal.Append(false.ToString() + ",");
        }
        node = doc.SelectSingleNode("CustomSettings/IncludeStrikeOutVisits");
        if (node != null)
        {
          // The last flag gets no trailing comma; Append(bool) writes the same "True"/"False" text
          // that the ToString calls above produce.
          retVal.Append(node.InnerText.Equals("true"));
        }
        else
        {
          retVal.Append(false);
        }
      }
      else
      {
        retVal.Append(false.ToString() + ",");
        retVal.Append(false.ToString() + ",");
        retVal.Append(false.ToString() + ",");
        retVal.Append(false);
      }

      return retVal.ToString();
    }

    #region XML definition methods
    /// <summary>
    /// Returns only direct children of CustomSettings whose element name appears in parameterNames,
    /// in document order. Names that are not found are skipped, and a name repeated in the document
    /// yields one element per occurrence. The result is an empty list when either input is empty.
    /// </summary>
    public List<XElement> GetParametersFromXml(List<string> parameterNames)
    {
      if (parameterNames == null || parameterNames.Count == 0 || CustomizationOptions == null || CustomizationOptions.Length == 0)
      {
        return new List<XElement>();
      }
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(this.CustomizationOptions);

      XmlNode customSettingsNode = doc.SelectSingleNode("CustomSettings");
      // List.Contains is an exact, case-sensitive match, and only direct children are searched,
      // not deeper descendants.
      List<XmlNode> foundNodes = customSettingsNode.ChildNodes.Cast<XmlNode>().Where(x => parameterNames.Contains(x.Name)).ToList();

      if (foundNodes.Count > 0)
      {
        // ReadSubtree gives a reader scoped to this one node, so XElement.Load copies just that
        // element and its content, detached from doc.
        return foundNodes.Select(p => XElement.Load(p.CreateNavigator().ReadSubtree())).ToList();
      }

      return new List<XElement>();
    }

    /// <summary>
    /// Starts from prepType NotSet and embedAttachments true. When there are no options it returns
    /// at once, so excludeFileTypes stays null in that case but is an empty list whenever XML was
    /// parsed. Elements whose names match none of the patterns are ignored.
    /// </summary>
    public CustomNoteParameters LoadParametersFromXml()
    {
      CustomNoteParameters retParameters = new CustomNoteParameters();
      retParameters.prepType = PreparationType.NotSet;
      retParameters.embedAttachments = true;

      XmlDocument doc = new XmlDocument();
      if ((CustomizationOptions != null) && (CustomizationOptions.Length > 0))
      {
        doc.LoadXml(CustomizationOptions);
      }
      else
      {
        return retParameters;
      }

      XmlNode customSettingsNode = doc.SelectSingleNode("CustomSettings");
      XmlNodeList childNodes = customSettingsNode.ChildNodes;
      retParameters.excludeFileTypes = new List<string>();
      // Each child is cast to XmlElement, so CustomSettings is expected to hold only element
      // children.
      foreach (XmlElement node in childNodes)
      {
        // This is ugly, but we currently don't have a locally stored schema to parse this XML.
        if (node.Name.StartsWith("Find"))
        {
          // Every Guid element must hold valid Guid text, or new Guid throws FormatException. A
          // later element with the same suffix overwrites an earlier one.
          if (node.Name.EndsWith("SummaryTemplate")) { retParameters.summaryTemplate = new Guid(node.InnerText); }
          else if (node.Name.EndsWith("VisitTemplate")) 
          {
            // VisitTemplate and VisitMapping exclude each other: whichever comes later in the
            // document wins, and the other Guid is reset to Empty. Both set visitsRequested.
            retParameters.visitsRequested = true;
            retParameters.visitTemplate = new Guid(node.InnerText);
            retParameters.visitTemplatesDefinedIn = Guid.Empty;
          }
          else if (node.Name.EndsWith("VisitMapping"))
          {
            retParameters.visitsRequested = true;
            retParameters.visitTemplate = Guid.Empty;
            retParameters.visitTemplatesDefinedIn = new Guid(node.InnerText);
          }
          else if (node.Name.EndsWith("HeaderTemplate")) 
          { 
            retParameters.headerTemplate = new Guid(node.InnerText); 
          }
          else if (node.Name.EndsWith("HeaderTemplateFiltered"))
          {
            retParameters.headerTemplateFiltered = new Guid(node.InnerText);
          }
          else if (node.Name.EndsWith("MessageTemplate")) 
          { 
            retParameters.messageTemplate = new Guid(node.InnerText); 
          }
          else if (node.Name.EndsWith("AttachmentTemplate"))
          {
            retParameters.attachmentTemplate = new Guid(node.InnerText);
          }
          else if (node.Name.EndsWith("ResultsTemplate"))
          {
            retParameters.resultsTemplate = new Guid(node.InnerText);
          }
          else if (node.Name.EndsWith("FileTypes"))
          {
            // Empty pieces are dropped but whitespace is not trimmed, so "pdf,,tif" adds "pdf" and
            // "tif", while "pdf, tif" keeps " tif" with its space. Several FileTypes elements add
            // to the same list.
            string[] types = node.InnerText.Split(new char[] { ',' });
            foreach ( string type in types )
            {
              if (!string.IsNullOrEmpty(type))
              {
                retParameters.excludeFileTypes.Add(type);
              }
            }
          }
        }
        else if (node.Name == "LimitTimespan")
        {
          // InnerXml passes the child markup of LimitTimespan, not just its text.
          retParameters.limitTimespan = new TimespanCalculator(node.InnerXml);
        }
        else if (node.Name.StartsWith("List"))
        {
          // Other List-prefixed names fall through and are ignored.
          if (node.Name.EndsWith("PageNumberLocation")) { retParameters.pageNumberLocation = node.InnerText; }
          else if (node.Name.EndsWith("PageNumberStyle")) { retParameters.pageNumberStyle = node.InnerText; }
        }
        // Options that CHECKBOXES refer to
        else if (node.Name.StartsWith("Check"))
        {
          // Boolean.Parse accepts "true" or "false" in any case and throws FormatException on
          // other text, unlike OutputToFile and EmbedAttachment, which treat any value other than
          // "true" as false.
          if (node.Name.EndsWith("IncludeStrickenMessages")) { retParameters.includeStrickenMessages = Boolean.Parse(node.InnerText); }
          else if (node.Name.EndsWith("IncludeStrickenAttachments")) { retParameters.includeStrickenAttachments = Boolean.Parse(node.InnerText); }
          else if (node.Name.EndsWith("IncludeStrickenVisits")) { retParameters.includeStrickenVisits = Boolean.Parse(node.InnerText); }
        }
        else if (node.Name == "OutputToFile" ) { retParameters.outputToFile = ( node.InnerText.ToLower() == "true"); }
        else if (node.Name == "EmbedAttachment" )
        {
          // ToLower makes "TRUE" count as true; when the element is absent, the default of true
          // from the start of the method remains.
          retParameters.embedAttachments = (node.InnerText.ToLower() == "true");
        }
        else if (node.Name == "Path" )
        {
          // Ensures a trailing backslash, so "out\reports" becomes "out\reports\" and an empty
          // Path becomes a single backslash.
          if (!node.InnerText.EndsWith("\\"))
          {
            retParameters.outputFolder = node.InnerText + "\\";
          }
          else
          {
            retParameters.outputFolder = node.InnerText;
          }
        }
      }

      // DEFAULTS for any custom note print
      retParameters.appointmentTemplate = Guid.Empty;
      // A null Name becomes an empty string; the Uid ternary yields CustomNotePrintUid unchanged
      // in both branches. ProviderUid and appointmentTemplate are always Empty after loading.
      retParameters.CustomNoteName = !string.IsNullOrEmpty(Name) ? Name : string.Empty;
      retParameters.CustomNotePrintUid = CustomNotePrintUid != Guid.Empty ? CustomNotePrintUid : Guid.Empty;
      retParameters.ProviderUid = Guid.Empty;

      return retParameters;
    }
    #endregion
    #region IListGeneric
    /// <summary>
    /// IListGeneric identity maps straight to CustomNotePrintUid.
    /// </summary>
    public Guid Uid 
    {
      get { return CustomNotePrintUid; }
    }
    #endregion

    /// <summary>
    /// A mutable field bag. LoadParametersFromXml sets only some of these fields; the others
    /// (filters, onlyVisitUid, desiredVisits and the like) keep their defaults after loading.
    /// </summary>
    public class CustomNoteParameters
    {
      public string CustomNoteName;
      public Guid CustomNotePrintUid;
      public Guid ProviderUid;
      public Guid headerTemplate;
      public Guid headerTemplateFiltered;
      public Guid summaryTemplate;
      public Guid visitTemplate;
      public Guid visitFilter;
      public Guid messageTemplate;
      public Guid messageFilter;
      public Guid attachmentTemplate;
      public Guid attachmentFilter;
      public Guid resultsTemplate;
      public Guid resultsFilter;
      public string pageNumberLocation;
      public string pageNumberStyle;
      public Guid onlyVisitUid;
      public bool outputToFile;
      public string outputFolder;
      public Guid appointmentTemplate;
      public Guid onlyAppointmentUid;
      public string alternateHeaderRoot;
      public Guid alternateHeaderUid;
      public bool excludeLogo;
      public Guid visitTemplatesDefinedIn;
      public bool includeStrickenMessages;
      public bool includeStrickenAttachments;
      public List<string> excludeFileTypes;
      public PreparationType prepType;
      /// <summary>
      /// The same default that LoadParametersFromXml sets explicitly, so a bare new instance also
      /// embeds attachments.
      /// </summary>
      public bool embedAttachments = true;
      public bool visitsRequested;
      public bool includeStrickenVisits;
      public List<Guid> desiredVisits;
      public bool embedAttachmentToPatientRecord = true;
      public bool isEHIExtract;
      public Guid batchProcessDetailUid;
      public TimespanCalculator limitTimespan;

    }

		/// <summary>
		/// NotSet is pinned to 0 so a default-initialised field reads as NotSet; Zipped is 1 and
		/// Printed is 2.
		/// </summary>
		public enum PreparationType
		{
      NotSet = 0,
			Zipped,
			Printed
		}
  }
}
