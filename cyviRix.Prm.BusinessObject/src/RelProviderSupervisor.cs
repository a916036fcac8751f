namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using System.Data;
  using System.Linq;
  using System.Xml.Linq;
  using System.Xml.XPath;
  using Neo.Core.Util;
  using cyviRix.Framework.Xml;
  using System.Runtime.Serialization.Json;

  /// <summary>
  /// Hand-written extension of the generated base that picks the supervisor to link to a visit.
  /// </summary>
  public class RelProviderSupervisor : RelProviderSupervisorBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProviderSupervisor(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    /// <summary>
    /// This function gets the Auto Link Supervisor and if its possible to auto link then returns
    /// the empty guid with no conditions.
    /// </summary>
    /// <param name="oc">Object context</param>
    /// <param name="currentUserUid">Current user uid</param>
    /// <param name="patientUid">Patient uid</param>
    /// <param name="newProviderUid">New provider uid</param>
    /// <param name="oldProviderUid">Old provider uid</param>
    /// <param name="oldSupervisorUid">Old supervisor uid</param>
    /// <returns>Returns the Supervisor Uid Value</returns>
    public static Guid? GetAutoLinkSupervisor(ObjectContext oc, Guid currentUserUid, Guid patientUid, Guid newProviderUid, Guid? oldProviderUid = null, Guid? oldSupervisorUid = null)
    {
      //Check to see if Auto Link is active from current USER
      UserPRM user = new UserPRMFactory(oc).FindObject(currentUserUid);
      // Returns null (do nothing) when the user, the user settings or the settings XML is missing.
      if (user == null)
        return null;
      ListUserSetting us = new ListUserSettingFactory(oc).FindObject(user.UserSettingUid);
      if (us == null)
        return null;

      if (string.IsNullOrEmpty(us.OtherSettings))
        return null;

      XDocument doc = XDocument.Parse(us.OtherSettings);
      XElement dataElement = doc.XPathSelectElement("/data");
      // The option is read from the root data element's AutoLinkSupervisorToVisit attribute;
      // missing means false.
      bool linkSupervisorOption = XUtil.GetAttributeValue<bool>(dataElement, "AutoLinkSupervisorToVisit", false);
      if (!linkSupervisorOption)
        return null;

      //Check to see if the patient already has a supervisor link and do nothing if it does
      if (patientUid != Guid.Empty)
      {
        Patient patient = new PatientFactory(oc).FindObject(patientUid);
        // A patient who already has a supervising provider keeps it; null stops auto-linking.
        if (patient != null && patient.SupervisingProviderUid != Guid.Empty)
          return null;
      }

      //If old guid's are not empty then check to see if the provider changed and if so only
      //change the supervisor if the default supervisor is the one selected
      if (oldSupervisorUid != null && oldSupervisorUid != Guid.Empty)
      {
        // With a known old supervisor but no old provider, the change cannot be judged, so nothing
        // is changed.
        if (oldProviderUid == null || oldProviderUid == Guid.Empty)
          return null;
        var supOld = new RelProviderSupervisorFactory(oc).Find("ProviderUid = {0}", oldProviderUid.Value);
        if (supOld.Count == 0)
          return null;
        // The old provider's default supervisor is the one with the lowest DisplayOrder; a
        // user-picked different supervisor is left alone.
        supOld.Sort("DisplayOrder", SortDirection.Ascending);
        if (oldSupervisorUid.Value != supOld[0].SupervisorUid)
          return null;
      }

      //Check to see if the provider is linked to a supervisor if so return the first supervisor
      if (newProviderUid != Guid.Empty)
      {
        var sup = new RelProviderSupervisorFactory(oc).Find("ProviderUid = {0}", newProviderUid);
        // The activity checks use sup[0] from before the sort, so they may look at a different row
        // than the one returned.
        if (sup.Count > 0 && sup[0].Provider?.Inactive == false && sup[0].Provider?.Person?.UserPRMPerson?.Inactive == false)
        {
          // Returns the new provider's supervisor with the lowest DisplayOrder.
          sup.Sort("DisplayOrder", SortDirection.Ascending);
          return sup[0].SupervisorUid;
        }
      }

      //One last test return an empty guid
      return Guid.Empty;
    }
  }
}
