/*
 * Adapts a procedure-panel link row to IRelPanelItem. The linked procedure is the item, the
 * ProcedurePanel row is the panel and parent, and IsPanel can be read by name through GetProperty.
 */
namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject.Interfaces;
  using System;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Childs of ProcedurePanel
  /// </summary>
  public class RelProcedurePanelProcedure : RelProcedurePanelProcedureBase, IRelPanelItem
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProcedurePanelProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #region IRelPanelItem
    /// <summary>
    /// True only when the ProcedurePanelUid column is not DB null. The new modifier hides an
    /// inherited IsPanel.
    /// </summary>
    public new bool IsPanel { get { return !this.IsDBNullValue("ProcedurePanelUid"); } }

    /// <summary>
    /// Answers "IsPanel" from the null check above; every other name goes to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "IsPanel":
          return this.IsPanel;
        default:
          return base.GetProperty(propName);
      }
    }

    public Guid Uid { get { return this.RelProcedurePanelProcedureUid; } }    
    public IRelItemIdentifier ItemUid { get { return new RelItemIdentifier(this.ProcedureUid); } }

    public IListGeneric Item { get { return this.Procedure; } }

    /// <summary>
    /// PanelUid and ParentUid read and write the same column, so setting either one moves the link
    /// to another panel.
    /// </summary>
    public Guid PanelUid { get { return this.ProcedurePanelUid; } set { this.ProcedurePanelUid = value; } }

    public IPanel Panel { get { return this.ProcedurePanel; } }

    public Guid ParentUid { get { return this.ProcedurePanelUid; } set { this.ProcedurePanelUid = value; } }
    #endregion

    /// <summary>
    /// Name and SortName both read through Procedure, so they need the related procedure to be
    /// non-null.
    /// </summary>
    public string Name { get { return this.Procedure.IDDescription; } }

    public string SortName { get { return this.Procedure.ShortDescription; } }
  }
}
