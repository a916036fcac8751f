/*
 * Callback signature for a module button press, carrying the case-type module and its patient-case
 * data.
 */
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.BaseControls
{
  public delegate void ModuleButtonPressed(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData);
}
