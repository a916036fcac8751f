/*
 * Declares client-side operations for deleting, cloning and creating procedures on a visit. Each
 * takes the ObjectContext and Visit to work within, and clone and create run asynchronously.
 */
using System;
using System.Threading.Tasks;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
    public interface IVisitProcedureHelper
    {
        bool DeleteVisitProcedure(ObjectContext objectContext, Visit visit, VisitProcedure visitProcedure, bool isCompleted, bool isStrikeoutLabOrder);

        /// <summary>
        /// When omitted, allowDuplicates is false and copyColumnValueXml is null, the same defaults
        /// as CreateVisitProcedureAsync.
        /// </summary>
        Task<VisitProcedure> CloneProcedureAsync(ObjectContext objectContext, Visit visit, Guid procedureCategoryUid, VisitProcedure origVisitProcedure, string procName, Guid panelUid, bool isServicePerformed, bool allowDuplicates = false, string copyColumnValueXml = null);

        Task<VisitProcedure> CreateVisitProcedureAsync(ObjectContext objectContext, Visit visit, Guid procedureCategoryUid, IProcedureBase procedure, string name, Guid panelUid, bool isServicePerformed, bool allowDuplicates = false, string copyColumnValueXml = null);
    }
}
