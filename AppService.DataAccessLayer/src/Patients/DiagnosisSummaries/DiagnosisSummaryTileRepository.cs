/*
 * Holds a fixed catalogue of diagnosis summary tiles in code and picks the ones that apply to a
 * patient. Each tile lists ICD-9 and ICD-10 codes, plus the measurements to show with it. Get
 * returns the catalogue as is. GetForPatient loads the patient's active problem records through
 * the object context and keeps only the tiles that share at least one code with them. The
 * catalogue is static, so every instance and call shares the same tile objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries
{
    /// <summary>
    /// Only GetForPatient reads the database; the other members read the static catalogue.
    /// </summary>
    public class DiagnosisSummaryTileRepository : IDiagnosisSummaryTileRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        /// <summary>
        /// Built once per process. Callers receive these same DTO instances rather than copies, so
        /// a change made to a returned tile is seen by later calls.
        /// </summary>
        public static readonly IEnumerable<DiagnosisSummaryTileDto> TileDefinitions = new List<DiagnosisSummaryTileDto>
        {
            new DiagnosisSummaryTileDto
            {
                // Get(Guid) matches on Id, and the two code arrays decide which patients see the
                // tile. RecentProcedureRange is set to 365 days here but is not read anywhere in
                // this class.
                Id = Guid.Parse("0BA91810-7904-4B0D-82F8-F325797D558F"),
                Name = "Diabetes",
                RecentProcedureRange = TimeSpan.FromDays(365),
                DiagnosisICD9Codes = new []{ "250.00", "250.01", "250.02", "250.03", "250.10", "250.11", "250.12", "250.13", "250.20", "250.21", "250.22", "250.23", "250.30", "250.31", "250.32", "250.33", "250.40", "250.41", "250.42", "250.43", "250.50", "250.51", "250.52", "250.53", "250.60", "250.61", "250.62", "250.63", "250.70", "250.71", "250.72", "250.73", "250.80", "250.81", "250.82", "250.83", "250.90", "250.91", "250.92", "250.93", "357.2", "362.01", "362.02", "362.03", "362.04", "362.05", "362.06", "362.07", "366.41", "648.00", "648.01", "648.02", "648.03", "648.04" },
                DiagnosisICD10Codes = new []{ "E10.10", "E10.11", "E10.21", "E10.22", "E10.29", "E10.311", "E10.319", "E10.321", "E10.329", "E10.331", "E10.339", "E10.341", "E10.349", "E10.351", "E10.359", "E10.36", "E10.39", "E10.40", "E10.41", "E10.42", "E10.43", "E10.44", "E10.49", "E10.51", "E10.52", "E10.59", "E10.610", "E10.618", "E10.620", "E10.621", "E10.622", "E10.628", "E10.630", "E10.638", "E10.641", "E10.649", "E10.65", "E10.69", "E10.8", "E10.9", "E11.00", "E11.01", "E11.21", "E11.22", "E11.29", "E11.311", "E11.319", "E11.321", "E11.329", "E11.331", "E11.339", "E11.341", "E11.349", "E11.351", "E11.359", "E11.36", "E11.39", "E11.40", "E11.41", "E11.42", "E11.43", "E11.44", "E11.49", "E11.51", "E11.52", "E11.59", "E11.610", "E11.618", "E11.620", "E11.621", "E11.622", "E11.628", "E11.630", "E11.638", "E11.641", "E11.649", "E11.65", "E11.69", "E11.8", "E11.9", "O24.011", "O24.012", "O24.013", "O24.019", "O24.02", "O24.03", "O24.111", "O24.112", "O24.113", "O24.119", "O24.12", "O24.13" },
                Measurements = new List<DiagnosisSummaryTileMeasurementDto>
                {
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        // MeasurementType says what kind of record MeasurementId refers to. For
                        // example, CdsRuleMeasurementRepository reports Type CdsRule, reads the
                        // ids it is given as HM rule ids and copies DisplayOrder onto each loaded
                        // measurement.
                        MeasurementId = Guid.Parse("00000000-0000-0000-7777-100000000007"),
                        MeasurementType = DiagnosisSummaryMeasurementType.Vital,
                        DisplayOrder = 1
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("561872FC-EBFD-4961-9B00-E24A2B71D8B6"),
                        MeasurementType = DiagnosisSummaryMeasurementType.Vital,
                        DisplayOrder = 2
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("04EFA66C-9BCF-40B9-AB8D-BD2F58832941"),
                        MeasurementType = DiagnosisSummaryMeasurementType.CdsRule,
                        DisplayOrder = 3
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("E19D6EE5-9502-49F0-9E3D-F0702FB31362"),
                        MeasurementType = DiagnosisSummaryMeasurementType.Procedure,
                        DisplayOrder = 4
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("CB6E0A0B-4B41-431F-A357-D4581351E4D5"),
                        MeasurementType = DiagnosisSummaryMeasurementType.Procedure,
                        DisplayOrder = 5
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("A5EA3942-156D-43A5-89BE-B59E8D4AB01C"),
                        MeasurementType = DiagnosisSummaryMeasurementType.Procedure,
                        DisplayOrder = 6
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("00000000-0000-0000-0000-000000000008"),
                        MeasurementType = DiagnosisSummaryMeasurementType.StandardOutcomeMeasure,
                        DisplayOrder = 7
                    },
                    new DiagnosisSummaryTileMeasurementDto
                    {
                        MeasurementId = Guid.Parse("818243CB-169F-4CC3-9237-910A248216BE"),
                        MeasurementType = DiagnosisSummaryMeasurementType.Procedure,
                        DisplayOrder = 8
                    },
                }
            }
        };

        public DiagnosisSummaryTileRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Returns the static list itself without touching the database.
        /// </summary>
        public IEnumerable<DiagnosisSummaryTileDto> Get() => TileDefinitions;

        /// <summary>
        /// Returns null when no tile has the id, so callers must check the result.
        /// </summary>
        public DiagnosisSummaryTileDto Get(Guid id) =>
            TileDefinitions.FirstOrDefault(x => x.Id == id);

        public IEnumerable<DiagnosisSummaryTileDto> GetForPatient(Guid patientId)
        {
            // The context is disposed at the end of this block, so the problem query must be
            // materialized with ToList before the block ends.
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(DiagnosisSummaryTileRepository)))
            {
                // Only problem records that are not deleted and have no InactiveDate count, so a
                // problem with an inactive date no longer brings up its tile.
                var problems = oc.GetObjects<PatientProblemDiagnosisHistory>(
                    new FluentDynamicQualifier()
                        .AppendCondition(nameof(PatientProblemDiagnosisHistory.PatientUid), patientId)
                        .AppendCondition(nameof(PatientProblemDiagnosisHistory.IsDelete), false)
                        .AppendCondition(nameof(PatientProblemDiagnosisHistory.InactiveDate), (object)null)
                        .Qualifier).ToList();
                // Sets keep each lookup fast. Each problem adds its ICD-9 and ICD-10 codes
                // separately, and codes are compared as whole strings with no prefix matching.
                var icd9 = problems.Select(x => x.Code9).ToHashSet();
                var icd10 = problems.Select(x => x.Code10).ToHashSet();

                // A tile is kept when either code system matches. For example, a patient whose
                // only active problem has Code10 "E11.9" gets the Diabetes tile even with no ICD-9
                // code. Each tile appears at most once, in catalogue order, and a patient with no
                // active problems gets an empty list.
                return Get()
                    .Where(x => x.DiagnosisICD9Codes.Any(y => icd9.Contains(y)) || x.DiagnosisICD10Codes.Any(y => icd10.Contains(y)))
                    .ToList();
            }
        }
    }
}
