using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
  /// <summary>
  /// Find data access for financial centers that applies the signed-in user's financial-center
  /// access, both as a dataset filter and when a single row is requeried.
  /// </summary>
  public class ControlFindFinancialCenterFindDBAccess : cyviRix.Prm.Client.UI.BaseControls.FindDBAccess
  {

    #region Constructors

    public ControlFindFinancialCenterFindDBAccess(ObjectContext objectContext,
                                      SelectedItemsCollection selectedItemsCollection,
                                      string findTableName, cyviRix.Prm.Client.UI.BaseControls.ReadXmlFindAttributes xmlFindAttributes)
      : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
    {

    }

    #endregion Constructors

    /// <summary>
    /// After the base requery, the row for an inaccessible guid is dropped from the shared result
    /// list. The requeried object is still returned.
    /// </summary>
    public override object RequeryGuid(Guid guid)
    {
      object obj = base.RequeryGuid(guid);

      // A null control context skips the access check, the same as "ListEditor".
      if (controlContext != null && !controlContext.Contains("ListEditor"))
      {
        // If a control is using this FindDB with the control context of "ListEditor" then it is performing some sort of administrative function that
        // should not be affected by the limited access to financial centers. For example, a user should be able to see all Financial Centers that a patient belongs to, even if they are are not 
        // authorized to view the financial center. In other cases such as looking at Patient Demographics, it would not make sense to display "data hidden due to security".
        if (!PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters.Contains(guid))
        {
          IEntityObject entityObject = null;
          // Only the first row whose FinancialCenterUid equals the guid is removed. The removal
          // waits until the loop ends because changing the list inside foreach would throw.
          foreach (IEntityObject o in base.EntityObjectResultList)
          {
            if ((Guid)((IGeneralObject)o).GetProperty("FinancialCenterUid") == guid)
            {
              entityObject = o;
              break;
            }
          }

          if (entityObject != null)
          {
            base.EntityObjectResultList.Remove(entityObject);
          }
        }
      }

      return obj;
    }

    #region FindDBAccess Members

    public override bool HasDataSecurity
    {
      get { return true; } //even though this class is not of type ViewFindUserAccessibleFinancialCenter we need to enforce the dataset filter and for that we need to tell 
      //FindDBAccess that we have data security and return the list of the logged in user's accessible financial centers from the AccessibleDataItems property below
    }

    public override object[] AccessibleDataItems
    {
      get {
        // The array is one slot longer than the access list, and slot 0 always holds Guid.Empty.
        // For example, a user with centers A and B gets [Empty, A, B].
        object[] empty = new object[PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters.Count+1];
        empty[0] = Guid.Empty; //The data filter will always include the empty guid for financial centers so we should also.

        for (int i = 0; i < PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters.Count; ++i)
        {
          empty[i + 1] = PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters[i];
        }

        return empty;
      }
    }

    #endregion

    /// <summary>
    /// Returns true only when every active center is in the user's access list. Inactive centers
    /// are ignored, and with no active centers the result is true.
    /// </summary>
    public static bool CanViewAllFinancialCenters()
    {
      bool canViewAll = true;

      List<Guid> accessibleFinancialCenters = PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters;
      using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
      {
        var allCenters = new FinancialCenterFactory(ctx).Find("Inactive={0}", false);

        foreach (FinancialCenter fc in allCenters)
        {
          if (!accessibleFinancialCenters.Contains(fc.FinancialCenterUid))
          {
            canViewAll = false;
            break;
          }
        }
      }

      return canViewAll;
    }

    /// <summary>
    /// Only the exact one-entry list holding Guid.Empty is refused. That refusal shows the message
    /// and returns false. Any other list returns true.
    /// </summary>
    public static bool CanViewFinancialData()
    {
      if (PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters.Count == 1 &&
        PrmApplication.ApplicationContext.CurrentUser.AccessibleFinancialCenters[0] == Guid.Empty)
      {
        MessageBox.Show("You do not have permission to view this financial data because you do not have access to view data that belongs to any active financial center.", "Permission Denied!", MessageBoxButtons.OK);
        return false;
      }
      else
        return true;
    }
  }

}
