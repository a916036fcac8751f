using cyviRix.Prm.BusinessObject;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>A patient's history comment, kept as RTF and as HTML.</summary>
    public class PatientHistoryCommentTests
    {
        // A comment set by its column name, as a generic editor sets it: its HTML follows.
        [Fact]
        public void ACommentSetByNameAlsoSetsItsHtml()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                var comment = new PatientHistoryCommentFactory(ctx).CreateObject();

                comment.SetProperty("Comment", "Allergic to penicillin");

                Assert.Equal("Allergic to penicillin", comment.CommentHTML);
            }
        }
    }
}
