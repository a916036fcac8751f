/*
 * Reads and writes a patient's single running history comment, scoped by the date of a given
 * visit. GetHistoryComment finds the record in effect on the visit date and fills a
 * HistoryCommentDto, preferring stored HTML and falling back to converting stored RTF text through
 * RtfToHTML. SetHistoryComment either edits that record in place or closes it at the visit date
 * and opens a new one. It then saves and calls GetHistoryComment, so the caller gets back what the
 * read path now sees.
 */
using AppService.Core.Models.FND.History;
using AppService.Core.Repositories.FND.History;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using Neo.Core;
using System;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using System.Transactions;
using AppService.Frameworks.Core;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// Repository to interface between the UI and Fnd History Comments
    /// </summary>
    public class FndHistoryCommentRepository : IFndHistoryCommentRepository
    {
        readonly IAppServerDbContext _dbContextProvider;
        readonly IFndFamilyHistoryService _fndFamilyHistoryService;
        readonly IChartAccessUtility _chartAccessUtilities;

        public FndHistoryCommentRepository(IAppServerDbContext dbContextProvider, IFndFamilyHistoryService fndFamilyHistoryService,
            IChartAccessUtility chartAccessUtilities)
        {
            _dbContextProvider = dbContextProvider;
            _fndFamilyHistoryService = fndFamilyHistoryService;
            _chartAccessUtilities = chartAccessUtilities;
        }
        /// <summary>
        /// Get the current comment
        /// </summary>
        /// <param name="patientId">patient id</param>
        /// <param name="visitId">visit id</param>
        /// <returns>current history comment if one exists</returns>
        public CommandResult<HistoryCommentDto> GetHistoryComment(Guid patientId, Guid visitId)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndHistoryCommentRepository.GetHistoryComment"))
            {
                var historyComment = new HistoryCommentDto();
                var visit = ctx.GetObjectFromTable<Visit>(visitId);
                // A missing visit is the only failure here; when no comment matches, the method
                // still succeeds and returns an empty DTO.
                if (visit == null)
                {
                    return CommandResult.Failure<HistoryCommentDto>("Unable to find visit");
                }

                PatientHistoryComment pat = null;
                // Selects the patient's comments that became active on or before the visit date
                // and had not ended by it, newest ActiveDate first. A record whose InactiveDate
                // equals the visit date is excluded, so a comment replaced at this visit no longer
                // shows for it.
                FetchSpecification fetchSpec = new FetchSpecification(typeof(PatientHistoryComment))
                {
                    Qualifier = Qualifier.Format("PatientUid={0} AND ActiveDate <= {1} and (InactiveDate = null or InactiveDate > {1})",
                        patientId, visit.VisitDate),
                    SortOrderings = new[] { new PropertyComparer("ActiveDate", SortDirection.Descending) }
                };
                var histCommentList = ctx.GetObjects<PatientHistoryComment>(fetchSpec);
                if (histCommentList != null)
                {
                    if (histCommentList.Count == 1)
                    {
                        pat = histCommentList[0];
                    }
                    else if (histCommentList.Count > 1)
                    {
                        // With several overlapping matches, the first open-ended one (no
                        // InactiveDate) in newest-first order wins; if every match has an end
                        // date, the newest is used.
                        for (int i = 0; i < histCommentList.Count; i++)
                        {
                            if (!histCommentList[i].InactiveDate.HasValue)
                            {
                                pat = histCommentList[i];
                                break;
                            }
                        }
                        if (pat == null)
                        {
                            pat = histCommentList[0];
                        }
                    }
                }

                //Populate the Family History comment no matter what
                if (pat != null)
                {
                    historyComment.Comment = pat.CommentHTML;
                    // Records that hold only RTF text are converted on read; a failed or empty
                    // conversion leaves Comment null.
                    if (string.IsNullOrEmpty(historyComment.Comment))
                    {
                        historyComment.Comment = RtfToHTML(pat.Comment);
                    }
                    historyComment.Id = pat.PatientHistoryCommentUid;
                    historyComment.CommentDate = pat.ActiveDate;
                }

                return historyComment;
            }
        }
        /// <summary>
        /// Set the history comment
        /// </summary>
        /// <param name="patientId">patient id</param>
        /// <param name="visitId">visit id</param>
        /// <param name="newComment">new history comment</param>
        /// <returns>history comment</returns>
        public CommandResult<HistoryCommentDto> SetHistoryComment(Guid patientId, Guid visitId, HistoryCommentDto newComment)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndHistoryCommentRepository.SetHistoryComment"))
            {
                //Get the visit
                var visit = ctx.GetObjectFromTable<Visit>(visitId);
                if (visit == null)
                {
                    return CommandResult.Failure<HistoryCommentDto>("Unable to find visit");
                }

                PatientHistoryComment historyComment = null;
                // An absent or empty Id means the caller is adding a first comment; a non-empty Id
                // that matches no record is handled the same way.
                if (newComment.Id != null && newComment.Id != Guid.Empty)
                {
                    //Find the existing historyComment by its id
                    historyComment = ctx.GetObjectFromTable<PatientHistoryComment>(newComment.Id);
                }

                //Only save if new comment has a comment, or we have found one one existing to update
                if ((historyComment == null && !String.IsNullOrEmpty(newComment.Comment)) ||
                    historyComment != null && historyComment.CommentHTML != newComment.Comment)
                {
                    //If we are not dealing with an existing comment, create a new one
                    bool nextWrite = true;
                    if (historyComment != null)
                    {
                        // A comment begun at an earlier visit is kept as history: it is ended at
                        // this visit's date, and a new record starting on that date carries the
                        // text. For example, a comment active from visit A and edited at visit B
                        // gets InactiveDate = B, and a new record gets ActiveDate = B, which the
                        // read query then picks. Editing at the same visit date overwrites the
                        // HTML in place.
                        if (historyComment.ActiveDate != visit.VisitDate)
                        {
                            historyComment.InactiveDate = visit.VisitDate;
                        }
                        else
                        {
                            nextWrite = false;
                            historyComment.CommentHTML = newComment.Comment;
                        }
                    }
                    if (nextWrite)
                    {
                        var newComm = new PatientHistoryCommentFactory(ctx).CreateObject(Guid.NewGuid());
                        newComm.PatientUid = patientId;
                        newComm.ActiveDate = visit.VisitDate;
                        newComm.CommentHTML = newComment.Comment;
                    }
                    // Saves with an audit string built from the visit.
                    ctx.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(visit));
                }
                // Re-reads through GetHistoryComment, which opens its own context, so the returned
                // DTO shows the saved result, including a new record's Id.
                return GetHistoryComment(patientId, visitId);
            }
        }

        private string RtfToHTML(string rtf)
        {
            string html = null;
            // Null or empty RTF gives null, and any exception from the conversion also leaves
            // null.
            if (string.IsNullOrEmpty(rtf))
            {
                return html;
            }
            try
            {
                html = StringConverts.ConvertRtfToHtml(rtf);
            }
            catch
            {
            }
            return html;
        }
    }
}
