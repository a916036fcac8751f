namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using System.Data;
  using System.Xml.XPath;
  using System.Xml.Linq;
  using cyviRix.Framework.Xml;

  /// <summary>
  /// Business object for the RelProviderMessageRouting table.
  /// </summary>
  public class RelProviderMessageRouting : RelProviderMessageRoutingBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow"></param>
    /// <param name="aContext"></param>
    protected internal RelProviderMessageRouting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    /// <summary>
    /// Get the appropriate messageRoutingUid depending on ProviderOverrideXML field value.
    /// </summary>
    /// <param name="RequestingProviderUid"></param>
    /// <returns>ListMessageRouting records as object depending on the provider override settings.</returns>
    public ListMessageRouting GetProviderMessageRouting(Guid RequestingProviderUid)
    {
      // A null or empty override XML skips parsing and falls through to the default routing.
      if (!string.IsNullOrEmpty(ProviderOverrideXML))
      {
        XDocument doc = XDocument.Parse(this.ProviderOverrideXML);
        // Expected shape: ProviderMessageRouting/ProviderOverride elements with Uid and
        // MessageRoutingUid attributes.
        var providerElements = doc.XPathSelectElements("//ProviderMessageRouting/ProviderOverride");
        foreach (var element in providerElements)
        {
          Guid providerGuid = XUtil.GetAttributeValue<Guid>(element, "Uid", Guid.Empty);
          Guid overrideMessageRoutingUid = XUtil.GetAttributeValue<Guid>(element, "MessageRoutingUid", Guid.Empty);
          // A missing MessageRoutingUid defaults to Guid.Empty and is skipped; the first matching
          // element whose routing exists wins.
          if (providerGuid == RequestingProviderUid && overrideMessageRoutingUid != Guid.Empty)
          {
            var overrideMessageRouting = new ListMessageRoutingFactory(this.Context).FindObject(overrideMessageRoutingUid);
            // An override whose routing record is not found does not stop the search; later
            // elements are still tried.
            if (overrideMessageRouting != null)
              return overrideMessageRouting;
          }
        }
      }
      // Default routing, used when no override applies.
      return this.MessageRouting;
    }
  }
}
