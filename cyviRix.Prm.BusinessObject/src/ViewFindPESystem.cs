/*
 * Exposes one template-system row as an IKdbView and adds values computed through KdbUtilities on
 * top of the row's own columns. Each computed value is read with the same override type,
 * KdbOverride.generic, plus a column name and a level name such as "Template", "ParentSystem" or
 * "System". GetProperty is the string-keyed entry point: it routes six names to these computed
 * properties and sends every other name to the base class. Two lookup methods return the override
 * registered for a given clinic center or provider Uid.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindPESystem : ViewFindPESystemBase, Interfaces.IKdbView
  {
    protected internal ViewFindPESystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    /// <summary>
    /// Callers that look up values by name reach the computed properties only through this switch,
    /// so a new computed property also needs its own case here. Otherwise the base class resolves
    /// the name.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        case "Hide": return Hide;
        case "EffectiveDisplayOrder": return EffectiveDisplayOrder;
        case "EffectiveName": return EffectiveName;
        case "EffectiveTemplateName": return EffectiveTemplateName;
        case "EffectiveParentSystemName": return EffectiveParentSystemName;
        case "EffectiveParentSystemDisplayOrder": return EffectiveParentSystemDisplayOrder;
        default: return base.GetProperty(propName);
      }
    }

    public bool Hide
    {
      get
      {
        // The levels are checked in order: Template, then ParentSystem, then System. The first
        // true result returns at once, so the row is hidden if any level reports true.
        bool rc = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "Template", "Hide");
        if (rc)
          return true;
        rc = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "ParentSystem", "Hide");
        if (rc)
          return true;
        return KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "System", "Hide");
      }
    }

    public string EffectiveTemplateName
    {
      get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "PETemplateName", "Template", "Name"); }
    }

    public string EffectiveParentSystemName
    {
      get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "ParentSystemName", "ParentSystem", "Name"); }
    }

    public int EffectiveParentSystemDisplayOrder
    {
      get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "ParentSystemDisplayOrder", "ParentSystem"); }
    }

    public string EffectiveName
    {
      get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "Name", "System", "Name"); }
    }

    public int EffectiveDisplayOrder
    {
      get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", "System"); }
    }

    public Interfaces.IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
    {
      // The Guid is converted to its string form before being passed as the "Uid" key. The
      // provider lookup below works the same way against a different override collection.
      return SystemClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), false);
    }

    public Interfaces.IKdbOverride GetProviderKdbHide(Guid providerUid)
    {
      return SystemProviderOverride.Getgeneric("Uid", providerUid.ToString(), false);
    }

    public Guid Uid
    {
      // This view's identity is the related template-system Uid, not a separate column of its own.
      get { return RelPETemplateSystemUid; }
    }
  }
}
