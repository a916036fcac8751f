using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using System;


namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
  /// <summary>
  /// Interface for a ListView object that can be connected to another ListView object. 
  /// </summary>
  public interface IConnectableListObject
  {
    /// <summary>
    /// Identifies this entry; other entries point back to it through OtherListObjectUid.
    /// </summary>
    Guid MyUid { get; }
    Type MyType { get; set; }
    object MyContainedObject { get; }
    Guid OtherListObjectUid { get; set; }
    bool OtherListObjectModfied { get; set; }
    string GetTextStringForSelectBox();
    bool IsReviewed { get; set; }
  }
}
