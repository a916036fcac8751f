namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject.Interfaces;
  using System;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Hand-written extension of the generated RelProcedureDpnBase; instances come from the object
  /// context, not from direct construction.
  /// </summary>
  public class RelProcedureDpn : RelProcedureDpnBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProcedureDpn(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public RelProcedureDpn Copy(Guid dpnGroupUid, Guid userDefinedTemplateUid)
    {
      // Raises StatusChanged with the type name before copying, so listeners can report progress.
      this.OnStatusChanged("RelProcedureDpn");
      RelProcedureDpnFactory f = new RelProcedureDpnFactory(Context);
      // The copy is created in the same context as the source, so it is saved with that context.
      RelProcedureDpn rpd = f.Context.CreateObject<RelProcedureDpn>();
      rpd.ProcedureUid = this.ProcedureUid;
      // The copy is moved to the given DPN group and template; the procedure, notes and the
      // resulting-procedure flag are carried over.
      rpd.DpnGroupUid = dpnGroupUid;
      rpd.UserDefinedTemplateUid = userDefinedTemplateUid;
      rpd.Notes = this.Notes;
      rpd.ForResultingProcedures = this.ForResultingProcedures;
      return rpd;
    }

    private void parentNode_StatusChanged(object sender, string status) { this.OnStatusChanged(status); }

    /// <summary>
    /// Raised when the status of loading the child nodes changes.
    /// </summary>
    public event StatusChangedEventHandler StatusChanged;

    /// <summary>
    /// Raises the StatusChanged event
    /// </summary>
    /// <param name="status">Status message</param>
    protected void OnStatusChanged(string status) { if (this.StatusChanged != null) { this.StatusChanged(this, status); } }
  }
}
