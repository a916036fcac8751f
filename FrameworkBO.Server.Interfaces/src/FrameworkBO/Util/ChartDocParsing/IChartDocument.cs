/*
 * Reads a chart document section by section, each method returning document information,
 * medications, medication allergies or problems through the given object context.
 */
using System.Collections.Generic;
using Neo.Core;

namespace FrameworkBO.Util.ChartDocParsing
{
    public interface IChartDocument
    {
        ChartDocument_DocumentInformation GetDocumentInformation(ObjectContext context);
        List<ChartDocument_Medication> GetMedicationList(ObjectContext context);
        List<ChartDocument_MedicationAllergy> GetMedicationAllergyList(ObjectContext context);
        List<ChartDocument_Problem> GetProblemList(ObjectContext context);
    }
}
