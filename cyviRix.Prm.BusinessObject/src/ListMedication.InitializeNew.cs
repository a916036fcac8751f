/*
 * Declares a parameterless InitializeNew hook on ListMedication, kept out of coverage.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;


  [ExcludeFromCodeCoverage]
  public partial class ListMedication : ListMedicationBase
  {
    
    /// <summary>
    /// Being a void partial method, a call to it does nothing unless a body is given.
    /// </summary>
    partial void InitializeNew();

  }
}
