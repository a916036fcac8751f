/*
 * Holds one SQL text that returns drug rows in a single column shape from two sources: the
 * dispensable drug table and the local medication list. The {0} placeholder appears in both WHERE
 * clauses, so the same id list has to be substituted into each branch before the query runs.
 */
using Dapper;

namespace AppService.DataAccessLayer.Medication
{
	public class DrugRepositoryQueries
	{
        /// <summary>
        /// UNION needs both SELECTs to have the same column count and order, so the second branch
        /// fills the missing columns with NULL. dbo.IntToGuid turns the integer medid into a Guid
        /// so DrugId matches the type of MedicationUid. UNION, unlike UNION ALL, drops rows that
        /// are identical in both branches. The LEFT OUTER JOINs keep list medications that have no
        /// rx codes or no route, returning NULL in those columns.
        /// </summary>
        public static readonly string DrugSelectQuery = @"
SELECT
   DrugId              = dbo.IntToGuid(dis.medid),
   MedId               = dis.medid,
   MnId                = dis.mnid,
   Rmid                = dis.rmid,
   Description         = dis.MedDesc,
   Name                = dis.DrugName,
   Strength            = dis.MED_STRENGTH,
   StrengthUnits       = dis.MED_STRENGTH_UOM,
   RouteDescription    = dis.RouteDesc,
   GcnSeqNo            = dis.gcnseqno,
   FederalDeaClassCode = dis.RefFederalDEAClassCode,
   ClassId             = dis.classid,
   Class               = dis.ClassName,
   Hicl                = dis.hicl,
   Ndc                 = dis.NDC,
   RxNormCode          = dis.RxNormCode,
   RxNormQualifier     = dis.RxNormQualifier,
   IsPayerExpansion    = 0,
   DoseForm            = dis.DosageFormDesc
FROM NDD_SearchDispensable dis
WHERE dis.medid IN ({0})
UNION
SELECT
   DrugId              = lmt.MedicationUid,
   MedId               = lmt.medid,
   MnId                = NULL,
   Rmid                = NULL,
   Description         = lmt.descdisplay,
   Name                = lmt.Name,
   Strength            = lmt.Strength,
   StrengthUnits       = lmt.StrengthUnits,
   RouteDescription    = rte.MED_ROUTE_DESC,
   GcnSeqNo            = NULL,
   FederalDeaClassCode = NULL,
   ClassId             = NULL,
   Class               = NULL,
   Hicl                = NULL,
   Ndc                 = rxn.NDC,
   RxNormCode          = rxn.RxNorm,
   RxNormQualifier     = rxn.RxNormQualifier,
   IsPayerExpansion    = 0,
   DoseForm            = NULL
FROM ListMedication lmt
LEFT OUTER JOIN RelDispensableRxCodes rxn ON rxn.DispensableUid = lmt.MedicationUid
LEFT OUTER JOIN NDD_RMIRTD1_ROUTE rte ON rte.MED_ROUTE_ID = dbo.GUIDToInt(lmt.RouteUid)
WHERE lmt.medid IN ({0})
";
    }
}
