/*
 * Keeps one shared setting repository and procedure service, and builds a new VisitProcedureHelper
 * on each call, pairing them with the caller's window and optional parent form.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
    #region Class: VisitProcedureHelperFactory

    public class VisitProcedureHelperFactory : IVisitProcedureHelperFactory
    {
        private readonly IPrmSettingRepository _prmSettingRepository;
        private readonly IVisitProcedureService _procedureService;

        public VisitProcedureHelperFactory(IPrmSettingRepository prmSettingRepository,
            IVisitProcedureService procedureService)
        {

            _prmSettingRepository = prmSettingRepository;
            _procedureService = procedureService;
        }
        /// <summary>
        /// Each call returns a new helper. fncParent may be null.
        /// </summary>
        public IVisitProcedureHelper Create(System.Windows.Forms.IWin32Window parentWindowHandle, IFNCParent fncParent)
        {
            return new VisitProcedureHelper(parentWindowHandle, _prmSettingRepository, _procedureService, fncParent);
        }
    }

    #endregion

}
