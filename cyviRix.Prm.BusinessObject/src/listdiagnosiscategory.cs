/*
 * Diagnosis category list entry for charge tickets. Reading UIControl fills in a standard charge
 * ticket control when none has been chosen.
 */
using System;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDiagnosisCategory : ListDiagnosisCategoryBase, IChargeTicketCategory
  {
    #region Constructors

    public ListDiagnosisCategory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
    #endregion

    #region IGenericList

    public Guid Uid
    {
      get { return DiagnosisCategoryUid; }
    }

    /// <summary>
    /// Reading this property can change the row: an empty UIControlUid is first written as the
    /// standard charge ticket control, and only then is the base getter called.
    /// </summary>
    public override ListUIControl UIControl
    {
      get
      {
        if (UIControlUid == Guid.Empty)
        {
          row["UIControlUid"] = SystemGuid.UIControl_ChargeTicket_Standard;
        }

        return base.UIControl;
      }
      set
      {
        base.UIControl = value;
      }
    }
    #endregion
  }
}
