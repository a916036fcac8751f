/*
 * Contract that decides from a document's type and name whether the document is ignored.
 */
namespace cyviRix.Framework.DirectMail.Helpers
{
    public interface IDocumentTypeChecker
    {
        bool IgnoreDocument(string documentType, string documentName);
    }
}
