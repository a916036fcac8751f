/*
 * Decides whether an attached document is skipped. It matches when the content type is text/xsl or
 * text/xslt, ignoring case, or when the file name's extension matches the .xsl or .xslt entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using cyviRix.Framework.Util;
namespace cyviRix.Framework.DirectMail.Helpers
{
    public class DocumentTypeChecker : IDocumentTypeChecker
    {
        private static readonly List<TypeToIgnore> TypesToIgnore = new List<TypeToIgnore>()
        {
            new TypeToIgnore{Type="text/xsl", Name=".xsl"},
            new TypeToIgnore{Type="text/xslt", Name=".xslt"}
        };

        private class TypeToIgnore
        {
            public string Type { get; set; }
            public string Name { get; set; }
        }

        public bool IgnoreDocument(string documentType, string documentName)
        {
            // Either test alone is enough, so a name with an xsl extension is ignored even when
            // its declared type is something else.
            return TypesToIgnore.Any(x => x.Type.Equals(documentType, StringComparison.OrdinalIgnoreCase) || IgnoreDocumentIfExtensionsMatch(x.Name, documentName));
        }

        private static bool IgnoreDocumentIfExtensionsMatch(string leftExt, string fileName)
        {
            // The extension is lowercased before comparing, so case in the file name does not
            // affect the match with the lowercase entries.
            string rightExt = FileNameHelper.GetExtensionFromFileName(fileName).ToLower();
            return FileNameHelper.DoExtensionsMatch(leftExt, rightExt);
        }
    }
}
