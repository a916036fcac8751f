using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.Kdb
{
  /// <summary>
  /// Change tracking state of a selected item; Added items are written out when change tracking
  /// runs.
  /// </summary>
  public enum States
  {
    /// <summary> This item is new and has not be saved to the database. During change tracking, an update will occur. </summary>
    Added,
    /// <summary> Either this item has not yet been saved, or it has been saved. The update occurred or no update needeed to occur. </summary>
    Unchanged,
    /// <summary> Either this item has been saved and marked for delete, or is just a visual cue to indicate it will be deleted. </summary>
    Removed,
    /// <summary> This is the state of the attachment encounter notes.</summary>
    Select
  }  

  /// <summary>
  /// Raised when an item is removed, passing the removed item.
  /// </summary>
  public delegate void ItemRemovedEventHandler(ISelectedKdbItem item);

  /// <summary>
  /// A node in a tree of selected items; Init sets its root, parent, id, name and order in one
  /// call.
  /// </summary>
  public interface ISelectedKdbItem
  {
    Guid Uid { get; }
    ISelectedKdbRoot Root { get; }
    ISelectedKdbItem Parent { get; }
    bool IsSelected { get; }
    void Init(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, string name, int displayOrder);
    int DisplayOrder { get; set; }
    event ItemRemovedEventHandler ItemRemoved;
  }

  /// <summary>
  /// The root gives all items in the tree a single shared ObjectContext.
  /// </summary>
  public interface ISelectedKdbRoot
  {
    ObjectContext ObjectContext { get; }
  }

}
