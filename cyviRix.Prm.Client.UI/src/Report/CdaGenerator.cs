/*
 * Builds a Cat1 clinical document for a CDA section, patient, visit and care plan. Generate first
 * checks that the section exists and is flagged for the Cat1 generator. GenerateCat1Document then
 * picks one of two producers, according to the GenerateFromContext flag fixed at construction: a
 * Cat1DocumentCreator working inside the caller's object context, or PQRSClientUtil working from
 * the application's runtime context.
 */
using System;
using FrameworkBO.Util.Cat1Config;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    public class CdaGenerator
    {
        public CdaGenerator(bool generateFromContext)
        {
            GenerateFromContext = generateFromContext;
        }

        /// <summary>
        /// Set only by the constructor, so one instance always takes the same path in
        /// GenerateCat1Document.
        /// </summary>
        public bool GenerateFromContext { get; private set; }

        public Cat1GeneratedDocument Generate(ObjectContext objectContext, string purpose, ListCDASection cdaSection,
            Guid patientUid, Guid visitUid, Guid carePlanUid, Guid relAttachmentGroupUid, NeoDate startDate,
            NeoDate endDate)
        {
            Cat1GeneratedDocument document;
            // A null section, or one whose UseCat1DocumentGenerator is false, throws instead of
            // returning null, so callers get either a document or an exception.
            if (UseCat1CdaGenerator(cdaSection))
            {
                document = GenerateCat1Document(objectContext, purpose, cdaSection, patientUid, visitUid, carePlanUid,
                    relAttachmentGroupUid, startDate, endDate);
            }
            else
            {
                throw new DeveloperException(string.Format(
                    "GenerateCcd, non CCDA type document, use Cat1 Document Generator, CdaSection: {0}",
                    cdaSection));
            }

            return document;
        }

        private Cat1GeneratedDocument GenerateCat1Document(ObjectContext objectContext, string purpose,
            ListCDASection cdaSection,
            Guid patientUid, Guid visitUid, Guid carePlanUid, Guid relAttachmentGroupUid, NeoDate startDate,
            NeoDate endDate)
        {
            Cat1GeneratedDocument document;
            // The context path passes only the section, its measure, the patient, the visit and
            // the care plan. The attachment group and the date range are sent only on the
            // PQRSClientUtil path, which also ignores the objectContext argument.
            if (GenerateFromContext)
            {
                var cat1Creator = new Cat1DocumentCreator();
                var args =
                    new Cat1DocumentCreationArguments(cdaSection.RuleMeasureUid, purpose, true, true)
                    {
                        CdaSectionUid = cdaSection.CDASectionUid,
                        PatientUid = patientUid,
                        VisitUid = visitUid,
                        CarePlanUid = carePlanUid
                    };

                document = cat1Creator.GenerateCat1Document(objectContext, args, string.Empty);
            }
            else
            {
                document = PQRSClientUtil.CreateCat1Document(
                    PrmApplication.RuntimeContext,
                    purpose,
                    cdaSection,
                    patientUid,
                    visitUid,
                    cdaSection.RuleMeasureUid,
                    carePlanUid,
                    relAttachmentGroupUid,
                    startDate,
                    endDate
                );
            }

            return document;
        }

        private bool UseCat1CdaGenerator(ListCDASection cdaSection)
        {
            return cdaSection != null && cdaSection.UseCat1DocumentGenerator;
        }
    }
}
