/*
 * Reads and writes one rich-text field on a visit's latest comment record, with the field picked
 * by a caller-supplied type name that must match a VisitCommentTypes member. Each public method
 * opens its own object context, loads the comment through GetLatestVisitComment, turns the type
 * string into an enum member name and uses that name as the property to read or set. Reads convert
 * the stored RTF to HTML through the comment service. Writes ask the service to build new RTF from
 * the old RTF and the incoming HTML, and save only when the text changed.
 */
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FNC;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using System;
using static cyviRix.Prm.BusinessObject.VisitComment;

namespace AppService.DataAccessLayer.FNC;

public class VisitCommentRepository : IVisitCommentRepository
{
    private readonly IAppServerDbContext _dbContextProvider;
    private readonly IVisitCommentService _visitCommentService;

    public VisitCommentRepository(IAppServerDbContext dbContextProvider, IVisitCommentService visitCommentService)
    {
        _dbContextProvider = dbContextProvider;
        _visitCommentService = visitCommentService;
    }

    /// <summary>
    /// A missing visit or comment returns null, not a failure, so callers must check for null as
    /// well as failure. The visit lookup runs before the type check, so a missing visit is reported
    /// even when the type is also unknown.
    /// </summary>
    public CommandResult<VisitCommentTypeDto> GetVisitNoteComment(Guid visitId, string visitCommentType)
    {
        using var context = _dbContextProvider.GetDefaultObjectContext("VisitCommentRepository");
        var visitComment = GetLatestVisitComment(context, visitId);

        if (visitComment == null)
            return null;

        var commentTypeMemberName = GetVisitCommentEnumNameFromString(visitCommentType);
        if (commentTypeMemberName == null)
            return CommandResult.Failure<VisitCommentTypeDto>("Unknown visit comment type");

        // The enum member name is also the VisitComment property name, so a type given in any
        // casing resolves to the property's exact name. A null property value reaches the
        // converter as null.
        var commentRtf = visitComment.GetProperty(commentTypeMemberName)?.ToString();
        var commentHtml = _visitCommentService.ConvertCommentRtfToHtml(commentRtf);

        return new VisitCommentTypeDto { VisitId = visitComment.VisitUid, VisitComment = commentHtml };
    }

    /// <summary>
    /// Returns null for any string that does not name exactly one defined member.
    /// </summary>
    private string GetVisitCommentEnumNameFromString(string commentType)
    {
        // With TryParse, numeric strings also parse, so "99" succeeds. IsDefined then rejects it
        // because no member has that value, and null is returned.
        if (!Enum.TryParse<VisitCommentTypes>(commentType, ignoreCase: true, out var visitCommentTypeEnum)
            || !Enum.IsDefined(typeof(VisitCommentTypes), visitCommentTypeEnum))
            return null;

        // Get the property name from the VisitCommentTypes enum
        return Enum.GetName(typeof(VisitCommentTypes), visitCommentTypeEnum);
    }

    public CommandResult UpdateVisitComment(VisitCommentTypeDto visitCommentDto)
    {
        using var context = _dbContextProvider.GetDefaultObjectContext("VisitCommentRepository").NoAudit();

        var visitComment = GetLatestVisitComment(context, visitCommentDto.VisitId);

        // The update path reports a missing visit as a failure with an empty message, while the
        // read path returns null.
        if (visitComment == null)
            return CommandResult.Failure("");

        var commentTypeMemberName = GetVisitCommentEnumNameFromString(visitCommentDto.VisitCommentType);
        if (commentTypeMemberName == null)
            return CommandResult.Failure("Unknown visit comment type");

        var oldCommentRtf = visitComment.GetProperty(commentTypeMemberName)?.ToString();
        var updatedCommentRtf = _visitCommentService.GetCommentRtfFromHtml(oldCommentRtf, visitCommentDto.VisitComment);

        // An unchanged comment skips the save and leaves LastModifiedDate as it was, but still
        // reports success.
        if (oldCommentRtf != updatedCommentRtf)
        {
            visitComment.SetProperty(commentTypeMemberName, updatedCommentRtf);
            visitComment.LastModifiedDate = DateTime.UtcNow;
            context.SaveChanges();
        }

        return CommandResult.Success();
    }


    /// <summary>
    /// Loads the visit whose VisitUid matches and returns its last comment. The result is null when
    /// no visit matches or when GetLastVisitComment yields null. The comment belongs to the
    /// caller's context, so that context's SaveChanges persists edits made to it.
    /// </summary>
    private VisitComment GetLatestVisitComment(ObjectContext objectContext, Guid visitId)
    {
        var fetch = new FetchSpecification<Visit>(objectContext);
        fetch.Qualifier = Qualifier.Format("VisitUid = {0}", visitId);
        // Names the VisitComment relation as a span on the visit query.
        fetch.Spans = new[] { "VisitComment" };

        var visit = fetch.GetObject();
        return visit?.GetLastVisitComment();
    }
}
