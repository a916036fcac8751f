/*
 * Read and update a visit comment's content, keyed by visit and tile Guids, with each result
 * wrapped in a CommandResult.
 */
using System;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.FND.VisitComment
{
    public interface IFndVisitCommentRepository
    {
        CommandResult<FndVisitCommentDto> GetContent(Guid visitId, Guid tileId);
        CommandResult<FndVisitCommentDto> UpdateContent(Guid visitId, Guid tileId, FndVisitCommentDto visitCommentDto);
    }
}
