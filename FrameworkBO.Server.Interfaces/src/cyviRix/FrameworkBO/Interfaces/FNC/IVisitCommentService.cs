/*
 * String conversions between a comment's RTF and HTML forms, plus the ink for a control taken from
 * a comment string.
 */
namespace cyviRix.FrameworkBO.Interfaces.FNC
{
    public interface IVisitCommentService
    {
        string ConvertCommentRtfToHtml(string commentRtf);
        string GetCommentRtfFromHtml(string oldCommentRtf, string visitComment);
        string GetInkForControl(string rXComment);
    }
}
