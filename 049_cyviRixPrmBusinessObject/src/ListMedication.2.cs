namespace cyviRix.Prm.BusinessObject
{
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;


  [ExcludeFromCodeCoverage]
  public partial class ListMedication : ListMedicationBase
  {
    /// <summary>
    /// Row-wrapping constructor used by the framework; all defaulting and key setup happens in the
    /// base constructor.
    /// </summary>
    public ListMedication(System.Data.DataRow aRow,Neo.Core.ObjectContext aContext) : base(aRow,aContext)
    {
      
    }
    
    partial void InitializeNew();

  }
}
