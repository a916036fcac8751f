namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Business Object for the client registry vacination administation entity RelVaccineAdminClinicCenter
  /// </summary>
  public class RelVaccineAdminClinicCenter : RelVaccineAdminClinicCenterBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelVaccineAdminClinicCenter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
