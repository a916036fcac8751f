/*
 * Defines the presenter behind a two-list reconciliation screen. Data is loaded and saved through
 * an ObjectContext, and the presenter hands out left and right lists of connectable objects. It
 * also reports the links between those lists as Points, worked out from the two list views.
 * Right-list items are created or updated from a left-list item, deleted, sorted, and checked for
 * active or deleted state. Left-list items are marked reviewed or unreviewed, and OnSaveData
 * returns a bool for the save outcome.
 */
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;
using Neo.Core;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
  public interface IPresenter
  {
    void OnLoadData(ObjectContext context);
    List<IConnectableListObject> GetLeftListData();
    List<IConnectableListObject> GetRightListData();
    IEnumerable<Point> GetListToListRelationships(PrmSelectListView prmSelectListViewHxLeftList, PrmSelectListView prmSelectListViewHxRightList);
    /// <summary>
    /// Both this method and CreateNewRightListItem take a left-list object and a context and return
    /// the matching right-list object.
    /// </summary>
    IConnectableListObject UpdateRightListObject(IConnectableListObject leftListObject, ObjectContext context);
    IConnectableListObject CreateNewRightListItem(IConnectableListObject leftListObject, ObjectContext context);
    void SortRightListItems(SortCriteria sortCriteriaRightList, PrmSelectListView rightList);
    void SortLeftListItems(SortCriteria sortCriteriaLeftList, PrmSelectListView leftList);
    void DeleteRightListObject(IConnectableListObject rightListObject);
    void LoadLeftListBrowserUrl(PrmWebBrowser prmWebBrowser);
    void LoadRightListBrowserUrl(PrmWebBrowser prmWebBrowser, IConnectableListObject rightListObject);
    void ShowDocumentInformation(PrmForm parent);
    /// <summary>
    /// The moment to test is passed in, so the check runs against that time rather than an implied
    /// current time.
    /// </summary>
    bool IsRightListObjectActive(IConnectableListObject rightListObject, DateTime timeToCheck);
    bool IsRightListObjectDeleted(IConnectableListObject rightListObject);
    void ReviewSelected(IConnectableListObject leftListObject);
    void UnreviewedSelected(IConnectableListObject leftListObject);
    bool OnSaveData();
  }
}
