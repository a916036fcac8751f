using System;
using System.Drawing;
using cyviRix.Framework.RTF;
using cyviRix.FrameworkBO.Interfaces.FNC;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// A visit comment (an RTF note that may keep handwritten ink in a hidden "InkStream:"
    /// paragraph) as HTML for the note's web pages, and the HTML they edit back as the comment's
    /// RTF; the ink stays with the comment. Used by the client's Rx tab and the REST API's visit
    /// comments.
    /// </summary>
    public class VisitCommentService : IVisitCommentService
    {
        /// <summary>The comment's text as HTML, without its ink paragraph.</summary>
        public string ConvertCommentRtfToHtml(string commentRtf)
        {
            return StringConverts.ConvertTextRtfToHtml(GetInkParagraph(commentRtf, out string withoutInk) == null ? commentRtf : withoutInk);
        }

        /// <summary>The edited HTML as the comment's RTF, keeping the ink of the old comment.</summary>
        public string GetCommentRtfFromHtml(string oldCommentRtf, string visitComment)
        {
            string rtf = StringConverts.ConvertHtmlToRtf(visitComment);
            string ink = GetInkParagraph(oldCommentRtf, out _);
            if (ink == null)
                return rtf;
            if (string.IsNullOrEmpty(rtf))
                rtf = RTF.Text2Rtf(string.Empty);
            int end = rtf.LastIndexOf('}');
            return rtf.Substring(0, end) + ink + rtf.Substring(end);
        }

        /// <summary>
        /// The ink the note editor loads (it reads the ink paragraph from the RTF it is given): the
        /// comment when it holds ink, else null.
        /// </summary>
        public string GetInkForControl(string rXComment)
        {
            return GetInkParagraph(rXComment, out _) == null ? null : rXComment;
        }

        /// <summary>The comment's ink paragraph (null when it has none) and the comment without it.</summary>
        private static string GetInkParagraph(string commentRtf, out string withoutInk)
        {
            byte[] ink = null;
            Guid graphicNoteUid = Guid.Empty;
            Size bitmapSize = Size.Empty;
            withoutInk = null;
            if (!RTF.GetInkFromRtf(commentRtf, ref ink, ref graphicNoteUid, ref bitmapSize, ref withoutInk))
                return null;
            int start = 0;
            while (start < withoutInk.Length && commentRtf[start] == withoutInk[start])
                start++;
            return commentRtf.Substring(start, commentRtf.Length - withoutInk.Length);
        }
    }
}
