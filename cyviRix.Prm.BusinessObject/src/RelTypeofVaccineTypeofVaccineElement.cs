namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// The class name differs from the file name; it extends RelTypeofVaccineTypeofVaccineElementBase
  /// and adds nothing beyond the constructor.
  /// </summary>
  public class RelTypeofVaccineTypeofVaccineElement : RelTypeofVaccineTypeofVaccineElementBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelTypeofVaccineTypeofVaccineElement(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
