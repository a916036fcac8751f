using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.VisitComment;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The comments of the visit note's tiles and the plans merged into its plan tile when the note completes
    /// (VisitRepository, which the patient routes take, and the note's comment routes). A tile's comment is the
    /// visit comment column of its tile type (the vitals tile's is VitalComment), kept as HTML, its content.
    /// </summary>
    public class FndVisitCommentService : IFndVisitCommentService
    {
        private readonly ICurrentUserContext _currentUserContext;

        public FndVisitCommentService(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Writes the tile's comment on the visit's last comment; on a completed visit a new comment row keeps the
        /// earlier one, as every comment edit of a completed note does.
        /// </summary>
        public CommandResult<FndVisitCommentDto> UpdateContent(ObjectContext objectContext, Guid visitId, Guid tileId, FndVisitCommentDto visitCommentDto)
        {
            var visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null) return CommandResult.Failure<FndVisitCommentDto>("visitId is invalid");
            var column = CommentColumn(objectContext, tileId);
            if (column == null) return CommandResult.Failure<FndVisitCommentDto>("tileId is invalid");

            Guid userUid = _currentUserContext.CurrentUser.UserId;
            var comment = VisitComment.GetLastVisitComment(objectContext, visit, userUid, true);
            comment.SetProperty(column + "HTML", visitCommentDto.Content);
            comment.LastModifiedByUid = userUid;
            comment.LastModifiedDate = DateTime.Now;
            VisitComment.SaveVisitComment(visit);
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());

            return new FndVisitCommentDto { Content = (string)comment.GetProperty(column + "HTML") };
        }

        /// <summary>
        /// The tile's comment on the visit's last comment (empty when the visit has none).
        /// </summary>
        public CommandResult<FndVisitCommentDto> GetContent(ObjectContext objectContext, Visit visit, List<Guid> copyRestrictedVisitUids, CurrentUserDto currentUser, Guid tileId)
        {
            if (visit == null) return CommandResult.Failure<FndVisitCommentDto>("visitId is invalid");
            var column = CommentColumn(objectContext, tileId);
            if (column == null) return CommandResult.Failure<FndVisitCommentDto>("tileId is invalid");

            var comment = visit.GetLastVisitComment();
            return new FndVisitCommentDto { Content = comment == null ? string.Empty : comment.GetProperty(column + "HTML") as string ?? string.Empty };
        }

        /// <summary>
        /// Appends the decision-support plans (DSTComment) to the patient instructions of the plan tile, as the
        /// note shows them merged until it completes.
        /// </summary>
        public void MergeDSTPlansToPlanTile(Visit visit)
        {
            var comment = visit.GetLastVisitComment();
            if (comment == null || string.IsNullOrEmpty(comment.DSTCommentHTML)) return;

            comment.PatientInstructionHTML = StringConverts.BodyOnly(comment.PatientInstructionHTML ?? string.Empty) + StringConverts.BodyOnly(comment.DSTCommentHTML);
        }

        /// <summary>
        /// The VisitComment column of a tile: the vitals tile's, else the one its tile type is named after.
        /// </summary>
        private static string CommentColumn(ObjectContext objectContext, Guid tileId)
        {
            if (tileId == SystemGuid.FndVitalsTileUid) return nameof(VisitComment.VisitCommentTypes.VitalComment);
            var tileType = new ListTileTypeFactory(objectContext).FindObject(tileId);
            if (tileType == null || string.IsNullOrEmpty(tileType.Name)) return null;
            var name = tileType.Name.Replace(" ", string.Empty);
            return Enum.GetNames(typeof(VisitComment.VisitCommentTypes))
                .FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase) || string.Equals(n, name + "Comment", StringComparison.OrdinalIgnoreCase));
        }
    }
}
