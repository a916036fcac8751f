using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for ViewSuperbillProcDiags_Interface
  /// </summary>
  [ExcludeFromCodeCoverage]
  public partial class ViewSuperbillProcDiags_Interface : ViewSuperbillProcDiags_InterfaceBase
  {
    /// <summary>
    /// Creates a readonly ViewSuperbillProcDiags_Interface object from a DataRow, and subscribes the new object to backend data events.
    ///</summary>
    public ViewSuperbillProcDiags_Interface(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
