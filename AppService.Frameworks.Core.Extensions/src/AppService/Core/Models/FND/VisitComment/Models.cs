/*
 * Holds a visit comment's text as Content.
 */
namespace AppService.Core.Models.FND.VisitComment
{
    public partial class FndVisitCommentDto
    {
        public string Content { get; set; }
    }
}
