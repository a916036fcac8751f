using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.VisitComment;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The comments of the visit note's tiles and the plans merged into its plan tile when the note completes
    /// (VisitRepository, which the patient routes take, and the note's comment routes). Not written yet: no job
    /// reaches them.
    /// </summary>
    public class FndVisitCommentService : IFndVisitCommentService
    {
        public CommandResult<FndVisitCommentDto> UpdateContent(ObjectContext objectContext, Guid visitId, Guid tileId, FndVisitCommentDto visitCommentDto)
        {
            throw new NotImplementedException();
        }

        public CommandResult<FndVisitCommentDto> GetContent(ObjectContext objectContext, Visit visit, List<Guid> copyRestrictedVisitUids, CurrentUserDto currentUser, Guid tileId)
        {
            throw new NotImplementedException();
        }

        public void MergeDSTPlansToPlanTile(Visit visit)
        {
            throw new NotImplementedException();
        }
    }
}
