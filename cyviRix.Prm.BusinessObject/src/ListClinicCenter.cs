/*
 * Implements IFindControlData by exposing ClinicCenterUid under the name Uid, both as a property
 * and through the string-keyed GetProperty and SetProperty. The static HideKdbItem creates, in the
 * given context, one override object of hideType for every clinic center except the given one. It
 * sets that object's ClinicCenterUid and the named item column, and sets DisplayOrder unless
 * displayOrder is -1.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListClinicCenter : ListClinicCenterBase, IFindControlData
  {
    protected internal ListClinicCenter(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    public static void HideKdbItem(Neo.Core.ObjectContext objectContext, Guid clinicCenterUid, Type hideType, string columnName, Guid uid, int displayOrder)
    {
      // An empty clinic center uid creates no override objects at all.
      if(clinicCenterUid == Guid.Empty)
      {
        return;
      }

      //We're only going to hide these items on the other clinic centers

      ListClinicCenterFactory clinicCenterFactory = new ListClinicCenterFactory(objectContext);

      IEntityObjectList<ListClinicCenter> clinicCenterList = clinicCenterFactory.FindAllObjects();
      foreach(ListClinicCenter clinicCenter in clinicCenterList)
      {
        if(clinicCenter.ClinicCenterUid != clinicCenterUid)
        {
          // hideType must be creatable by the context and must implement IKdbOverride, or the cast
          // throws.
          IKdbOverride newHide = (IKdbOverride)objectContext.CreateObject(hideType);
          newHide.SetProperty("ClinicCenterUid", clinicCenter.ClinicCenterUid);
          newHide.SetProperty(columnName, uid);
          // A displayOrder of -1 leaves DisplayOrder at whatever value the new object starts with.
          if(displayOrder != -1)
          {
            newHide.DisplayOrder = displayOrder;
          }
        }
      }
    }

    public override object GetProperty(string propName)
    {
      if (propName == "Uid")
      {
        return this.Uid;
      }
      return base.GetProperty(propName);
    }

    public override void SetProperty(string propName, object value)
    {
      if (propName == "Uid")
      {
        // The cast throws if value is not a Guid.
        this.Uid = (Guid)value;
        return;
      }
      base.SetProperty(propName, value);
    }

    public Guid Uid
    {
      get { return ClinicCenterUid; }
      set { ClinicCenterUid = value; }
    }
  }
}
