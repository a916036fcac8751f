using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    /// <summary>
    /// A module of a patient case shown by the case module manager: initialised with its module
    /// data, loaded, brought to front, saved and resized by the manager.
    /// </summary>
    public interface ICaseTypeModule
    {
        void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, IVisitNote objVisitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent);
        void LoadModuleData();
        void Activate();
        void SaveModuleData();
        void MinMax(bool bMaximized);
    }
}
