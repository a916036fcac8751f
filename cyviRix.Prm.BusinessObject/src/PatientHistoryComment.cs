using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Keeps Comment (RTF) and CommentHTML converted into each other, so setting either one updates
    /// the other.
    /// </summary>
    public class PatientHistoryComment : PatientHistoryCommentBase
    {
        protected internal PatientHistoryComment(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #region [Handle RTF/HTML Conversion and Rules of PatientHistoryCommentHTML]
        /// <summary>
        /// Get or Set Comment, when set Comment, also set CommentHTML
        /// </summary>
        public override string Comment
        {
            get
            {
                return base.Comment;
            }
            set
            {
                base.Comment = value;
                // Setting Comment regenerates CommentHTML from the RTF.
                base.CommentHTML = StringConverts.ConvertTextRtfToHtml(value);
            }
        }

        /// <summary>
        /// Get or Set CommentHTML, when set commenthtml, also set Comment
        /// </summary>
        public override string CommentHTML
        {
            get
            {
                return base.CommentHTML;
            }
            set
            {
                base.CommentHTML = value;
                // Setting CommentHTML regenerates the RTF Comment.
                base.Comment = StringConverts.ConvertHtmlToRtf(value);
            }
        }
        #endregion
    }

}
