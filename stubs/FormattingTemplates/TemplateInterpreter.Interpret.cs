// Stands in for the formatting-template interpreter's filling of a text control (see TemplateInterpreter.cs): every
// interpretation fails with NotSupportedException naming the template.
using System;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.FormattingTemplates
{
    public partial class TemplateInterpreter
    {
        /// <summary>The restricted patient (GetRestrictedPatient) whose restricted items the document leaves out.</summary>
        public Guid RestrictedPatientItems { get; set; }

        /// <summary>Whether an index of the sections is written.</summary>
        public bool CreateIndex { get; set; }

        /// <summary>Whether the document is the visit as text.</summary>
        public bool FromVisitText { get; set; }

        /// <summary>Whether restricted items were left out of the last document.</summary>
        public bool AnyItemsRestricted { get; private set; }

        /// <summary>Fills the text control from the template for the visit.</summary>
        public void Interpret(ListFormattingTemplate template, Guid contextUid, ITextControl textControl, RPNOptions options, ObjectContext objectContext, bool fromVisitText = false, bool showErrors = true)
        {
            throw NotAvailable(template, contextUid);
        }

        /// <summary>Fills the text control from the template for the attachment (or other context object).</summary>
        public void Interpret(ListFormattingTemplate template, Guid contextUid, ITextControl textControl, bool fromVisitText, bool showErrors)
        {
            throw NotAvailable(template, contextUid);
        }

        public void Interpret(ObjectContext objectContext, ListFormattingTemplate template, Guid visitUid, ITextControl textControl, Guid sectionFilterUid)
        {
            throw NotAvailable(template, visitUid);
        }

        /// <summary>Writes the template's header for the patient into the text control.</summary>
        public void InterpretHeader(ListFormattingTemplate template, Guid patientUid, ITextControl textControl, string pageNumberLocation, string pageNumberStyle, bool excludeLogo)
        {
            throw NotAvailable(template, patientUid);
        }

        /// <summary>Writes the template's header for an alternate header object into the text control.</summary>
        public void InterpretHeader(ListFormattingTemplate template, string alternateHeaderRoot, Guid alternateHeaderUid, ITextControl textControl, string pageNumberLocation, string pageNumberStyle, bool excludeLogo)
        {
            throw NotAvailable(template, alternateHeaderUid);
        }

        private static NotSupportedException NotAvailable(ListFormattingTemplate template, Guid contextUid)
        {
            return new NotSupportedException("The formatting-template interpreter is not available: template " + template?.Name + " for " + contextUid + " can't be interpreted.");
        }
    }
}
