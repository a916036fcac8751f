/*
 * Callback signature for a module print button, receiving only the case-type module and no
 * patient-case data.
 */
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.BaseControls
{
  public delegate void ModulePrintButtonPressed(ListCaseTypeModule caseTypeModule);
}
