using AppService.DomainLayer.FNC.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.FNC.Interfaces
{
    /// <summary>
    /// Interface to create visit info entities from.
    /// </summary>
    public interface IVisitInfoEntityFactory
    {
        /// <summary>
        /// Creates a new visit info entity.
        /// </summary>
        /// <returns><see cref="VisitInfoEntity"/></returns>
        VisitInfoEntity New();

        /// <summary>
        /// Builds a visit info entity from an existing loaded visit, unlike New, which starts
        /// empty.
        /// </summary>
        VisitInfoEntity FromVisit(Visit visit);
    }
}
