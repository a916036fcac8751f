using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// allows visit procedure logic to contain logic around db procedures, but call display specific logic based on the host data environment
    /// </summary>
    public interface IVisitProcedureHelper
    {
        /// <summary>
        /// clones an existing visit procedure, pops CPT note and loads addIn if selected
        /// This will prompt for AddIn config and log visit procedure data event
        /// 
        //  NOTE: The monitoring controls should always be shown at this point because the user *explicitly* added the procedure (manually created or through diag-link) if CPT Note is pulled on and if required for the procedure
        /// </summary>
        Task<VisitProcedure> CloneProcedureAsync(ObjectContext objectContext, Visit visit, Guid procedureCategoryUid, VisitProcedure origVisitProcedure, string procName, Guid panelUid, bool isServicePerformed, Boolean allowDuplicates = false, string copyColumnValueXml = null);

        /// <summary>
        /// create visit procedure, pops CPT note and loads addIn if selected.
        /// 
        ///  NOTE: The monitoring controls should always be shown at this point because the user *explicitly* added the procedure (manually created or through diag-link) if CPT Note is pulled on and if required for the procedure
        /// </summary>
        Task<VisitProcedure> CreateVisitProcedureAsync(ObjectContext objectContext, Visit visit, Guid procedureCategoryUid, IProcedureBase procedure, string name, Guid panelUid, bool isServicePerformed, Boolean allowDuplicates = false, string copyColumnValueXml = null);

        /// <summary>
        /// If we should display a strike-out, delete the vp. if not, then delete it completely.
        /// </summary>
        bool DeleteVisitProcedure(ObjectContext objectContext, Visit visit, VisitProcedure visitProcedure, bool isCompleted, bool isStrikeoutLabOrder);

        /// <summary>
        /// Gets the current user for the FNC, which has no .EXE whose connections list the database is added to
        /// </summary>
        CurrentUserDto GetCurrentUser();

        /// <summary>
        /// Gets a list of restricted visit uids which should be excluded from the transmission, fax and mail queue drop down.
        /// </summary>
        List<Guid> GetRestrictedVisitUids();
    }
}
