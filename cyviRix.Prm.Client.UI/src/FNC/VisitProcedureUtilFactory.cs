using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Gives each caller its own VisitProcedureUtil, to be initialised with its visit, window and note host.
    /// </summary>
    public class VisitProcedureUtilFactory : IVisitProcedureUtilFactory
    {
        public IVisitProcedureUtil Create()
        {
            return new VisitProcedureUtil();
        }
    }
}
