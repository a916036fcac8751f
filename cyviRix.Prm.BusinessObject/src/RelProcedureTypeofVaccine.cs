namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Business object for the RelProcedureTypeofVaccine table.
  /// </summary>
  public class RelProcedureTypeofVaccine : RelProcedureTypeofVaccineBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow"></param>
    /// <param name="aContext"></param>
    protected internal RelProcedureTypeofVaccine(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
