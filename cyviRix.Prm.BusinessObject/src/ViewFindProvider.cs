/*
 * Wraps a provider row and builds two name strings from its columns through FieldUtilities. Only
 * FullName is reachable through GetProperty.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProvider : ViewFindProviderBase
  {
    protected internal ViewFindProvider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "FullName": return FullName;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Combines Prefix, FirstName, MiddleName, LastName and Suffix.
    /// </summary>
    public string FullName
    {
      get { return FieldUtilities.FullName(Prefix, FirstName, MiddleName, LastName, Suffix); }
    }

    /// <summary>
    /// Built from the given and aka name columns. It has no GetProperty case, so lookups by name
    /// fall through to the base.
    /// </summary>
    public string InternalName
    {
      get { return FieldUtilities.AkaFullName(FirstName, MiddleName, LastName, AkaFirstName, AkaLastName); }
    }
  }
}
