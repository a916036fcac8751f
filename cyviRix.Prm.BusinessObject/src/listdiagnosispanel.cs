/*
 * Diagnosis panel list entry that exposes its diagnosis relations through IPanel, sorted by
 * DisplayOrder, and names RelDiagnosisPanelDiagnosis as its item type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DiagnosisPanel
  /// </summary>
  public partial class ListDiagnosisPanel : ListDiagnosisPanelBase, IPanel
  {
    #region Constructors
    protected internal ListDiagnosisPanel(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    #endregion

    #region IPanel
    public Guid Uid 
    {
      get { return DiagnosisPanelUid; }
    }

    public List<IRelPanelItem> Items
    {
      get
      {
        // A fresh list is built on each read, so adding to or removing from the returned list does
        // not change the panel's relations.
        List<IRelPanelItem> retList = new List<IRelPanelItem>();
        foreach (RelDiagnosisPanelDiagnosis rpd in RelDiagnosisPanelDiagnosisDiagnosisPanel.GetSortedList("DisplayOrder"))
        {
          retList.Add(rpd);
        }
        return retList;
      }

    }

    public Type RelItemType
    {
      get { return typeof(RelDiagnosisPanelDiagnosis); }
    }
    #endregion 
  }
}
