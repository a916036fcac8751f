// Stands in for the formatting-template interpreter (the document-template engine), which interprets a formatting
// template over a visit into a document laid out by a text control. The interpreter itself (template fields, sections,
// layout) is not in the source: interpreting fails with NotSupportedException naming the template, which the callers
// report like any other error.
using System;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.FormattingTemplates
{
    public partial class TemplateInterpreter
    {
        public byte[] InterpretToPDF<TTextControl>(IDBContext dbContext, Guid visitUid, Guid templateUid, object parameters, object sectionFilter)
            where TTextControl : new()
        {
            throw new NotSupportedException("The formatting-template interpreter is not available: template " + templateUid + " for visit " + visitUid + " can't be interpreted.");
        }

        public string InterpretToHtml(IDBContext dbContext, Guid visitUid, Guid templateUid)
        {
            throw new NotSupportedException("The formatting-template interpreter is not available: template " + templateUid + " for visit " + visitUid + " can't be rendered.");
        }
    }
}
