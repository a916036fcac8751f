/*
 * Produces HTML or PDF renderings of visits through TemplateInterpreter. The four public PDF
 * overloads differ only in how they name visits and templates. Each reduces its input to a list of
 * (visit, template) pairs and passes it to one private Generate, which renders only when exactly
 * one pair arrives. Any exception, including the one thrown for zero or several pairs, is logged
 * with the caller's note and username and turned into a null result. Callers must therefore check
 * for null rather than catch.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Models.UserSettings;
using AppService.Core.Services.Users;
using cyviRix.Framework.Interfaces;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.MobileLogging;

namespace AppService.DataAccessLayer.Visits
{
    /// <summary>
    /// Renders visits through formatting templates with the server's template interpreter. The PDF forms log
    /// a failure with the caller's note and answer null; one PDF is made per visit, and joining several into
    /// one document is not available here.
    /// </summary>
    public class TemplateGenerator : ITemplateGenerator
    {
        /// <summary>
        /// Shared logger taken from MobileLogger.Current when the generator is created.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public string GenerateHtmlFromTemplate(IDBContext dBContext, Guid visitId, Guid formattingTemplateId)
        {
            // No error handling here: interpreter exceptions reach the caller, unlike in the PDF
            // methods.
            return new TemplateInterpreter().InterpretToHtml(dBContext, visitId, formattingTemplateId);
        }

        public byte[] GeneratePdfFromTemplateWithErrorLogging(IDBContext dBContext, Guid visitId, Guid templateId, string username, string errorReportNoteToSave)
        {
            return Generate(dBContext, new[] { visitId }, templateId, username, errorReportNoteToSave);
        }

        public byte[] GeneratePdfFromTemplateWithErrorLogging(IDBContext dBContext, IList<FormattingTemplateIdentifier> templates, string username, string facilityPortalErrorReportNoteToSave, NameValueCollection networkParameters)
        {
            // Each template identifier becomes a pair of its root object uid and its template uid;
            // the root object uid is used as the visit id.
            return Generate(dBContext, templates.Select(t => (t.RootObjectUid, t.FormattingTemplateUid)).ToList(), username, facilityPortalErrorReportNoteToSave);
        }

        public byte[] GeneratePdfFromTemplateWithErrorLogging(IDBContext dBContext, Guid[] facilityPortalVisits, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, NameValueCollection networkParameters)
        {
            // All visits share the one template, and more than one visit ends in the logged
            // failure and a null result.
            return Generate(dBContext, facilityPortalVisits, templateId, username, facilityPortalErrorReportNoteToSave);
        }

        public byte[] GeneratePdfFromTemplateWithErrorLogging(IDBContext dBContext, Guid visitId, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, DocumentSaveSettings saveSettings, NameValueCollection networkParameters)
        {
            return Generate(dBContext, new[] { visitId }, templateId, username, facilityPortalErrorReportNoteToSave);
        }

        private byte[] Generate(IDBContext dBContext, IEnumerable<Guid> visitIds, Guid templateId, string username, string errorReportNote)
        {
            // Pairs every visit id with the same template and builds the list so Generate can
            // count it.
            return Generate(dBContext, visitIds.Select(v => (v, templateId)).ToList(), username, errorReportNote);
        }

        private byte[] Generate(IDBContext dBContext, IList<(Guid VisitId, Guid TemplateId)> documents, string username, string errorReportNote)
        {
            try
            {
                // Zero or several documents throw here, so the catch below logs them like any
                // rendering failure. Example: two visits give the message "Joining 2 visit
                // documents…" and a null result.
                if (documents.Count != 1)
                {
                    throw new NotSupportedException("Joining " + documents.Count + " visit documents into one PDF is not available here.");
                }

                // Renders the only pair with the PrmServerTextControl type argument; the two
                // trailing arguments are passed as null.
                return new TemplateInterpreter().InterpretToPDF<PrmServerTextControl>(dBContext, documents[0].VisitId, documents[0].TemplateId, null, null);
            }
            catch (Exception e)
            {
                // The log line is the caller's note followed by the username, with the exception
                // attached.
                _logger.Error(errorReportNote + " User: " + username + ".", e);
                return null;
            }
        }
    }
}
