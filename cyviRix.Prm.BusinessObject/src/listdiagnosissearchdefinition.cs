/*
 * Diagnosis search definition list entry that starts its Definition as the XML of a default search
 * definition when it is created.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DiagnosisSearchDefinition
  /// </summary>
  public partial class ListDiagnosisSearchDefinition : ListDiagnosisSearchDefinitionBase
  {
    protected internal ListDiagnosisSearchDefinition(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }

    [LifecycleCreateAttribute()]
    private void OnCreate()
    {
      // Runs as a lifecycle create hook, but does nothing unless IsCreated is true, so Definition
      // is only initialised for newly created entries.
      if (!IsCreated)
      {
        return;
      }

      DiagnosisSearchDefinition def = new DiagnosisSearchDefinition();
      this.Definition = def.ToXml();
    }
  }
}
