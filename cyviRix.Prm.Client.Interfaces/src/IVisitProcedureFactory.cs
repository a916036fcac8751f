using System;
using System.Threading.Tasks;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Creates a new VisitProcedureData instance for use by Visit Procedure Helpers
    /// </summary>
    public interface IVisitProcedureFactory
    {
        /// <summary>
	    /// Fires the action on the main UI thread.
	    /// </summary>
		Task<T> StartUITaskAsync<T>(System.Func<Task<T>> action);

        /// <summary>
        /// create a new visitProcedure from an existing visit procedure and the new procedureCategoryUid, prompting for required CPT Note and any addIn changes
        /// </summary>
        Task<VisitProcedure> CloneVisitProcedure(Visit visit, Guid procedureCategoryUid, VisitProcedure vpItem, string procName, Guid panelUid, bool isServicePerformed, Boolean allowDuplicates = false, string copyColumnValueXml = null);

        /// <summary>
        /// create a new visitProcedure from a procedure and the new procedureCategoryUid, prompting for required CPT Note and any addIn changes
        /// </summary>
        Task<VisitProcedure> CreateVisitProcedure(Visit visit, Guid procedureCategoryUid, IProcedureBase procedure, string procName, Guid panelUid, bool isServicePerformed, Boolean allowDuplicates = false);

        /// <summary>
        /// delete first occurrence of procedureUid in visit, optionally suppressing warnings (for strikeouts and to not prompt if a CPT Note is missing)
        /// </summary>
        bool RemoveByProcedure(Visit visit, Guid procedureUid, bool servicePerformed, bool suppressWarning = false);

        /// <summary>
        /// delete the visitProcedure, optionally suppressing warnings (for strikeouts and to not prompt if a CPT Note is missing)
        /// </summary>
        bool RemoveVisitProcedure(Visit visit, Guid visitProcedureUid, bool servicePerformed, bool suppressWarning = false);

        /// <summary>
        /// delete the visitProcedure, optionally suppressing warnings (for strikeouts and to not prompt if a CPT Note is missing)
        /// </summary>
        bool RemoveVisitProcedure(Visit visit, VisitProcedure oVisitProcedure, bool suppressWarning = false);

        /// <summary>
        /// delete first occurrence of procedureUid in visit, optionally suppressing warnings (for strikeouts and to not prompt if a CPT Note is missing)
        /// 
        /// Also removes or adds visit procedure data for associated IVisitPriorAuthFormLoadMethod and ICanPopulateMappableFields methods 
        /// The visitNote is null if called in non FNC modes (like PA Edit, claims utility, reports, etc.)
        /// </summary>
        bool RemoveByProcedure(Visit visit, Guid procedureUid, bool servicePerformed, bool suppressWarning, IVisitNote visitNote);
    }
}
