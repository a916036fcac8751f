/*
 * Caches drug-database mapping entries for the medications on the left-hand reconciliation list,
 * and picks which of a medication's ids to import. MapImportMedication gathers every id from each
 * ChartDocumentHistoryMedication and fetches CCDAMapImportMedication entities in one query. It
 * stores the first entity per key, rebuilt from the entity's In fields. Ids follow the semicolon
 * format from CreateMapImportMedicationId, so ids built from chart coded values and from fetched
 * entities share one dictionary. DeterminlanleRiationIdForImport, IsImportAllowed,
 * GetMapImportMedication and GetFdbData all read that cache, so they depend on MapImportMedication
 * having run first; Clear empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrameworkBO.Util.ChartDocParsing;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmHistory;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
    /// <summary>
    /// One instance holds the cache for one object context, and its entries persist across
    /// MapImportMedication calls until Clear.
    /// </summary>
    public class MedicationMappedImportMedications
    {
        //Lets cache the mapped prm medications for the current patient
        //Mapped means that the CCDA code systems have been mapped by Prm to Drug Database codes

        private readonly Neo.Core.ObjectContext objectContext;
        private readonly Dictionary<string, CCDAMapImportMedication> mappedImportMedications = new Dictionary<string, CCDAMapImportMedication>();

        public MedicationMappedImportMedications(Neo.Core.ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }

        /// <summary>
        /// Code and system are kept only when both are present; otherwise both become empty and the
        /// id rests on the name alone. For example, ("", "NDC", "ASPIRIN") gives ";;ASPIRIN" while
        /// ("123", "NDC", "ASPIRIN") gives "123;NDC;ASPIRIN". The name is used as given, so callers
        /// uppercase it.
        /// </summary>
        public static string CreateMapImportMedicationId(string code, string codeSystem, string drugName)
        {
            var isCodeInfoEmpty = string.IsNullOrEmpty(code) ||
                                  string.IsNullOrEmpty(codeSystem);

            string mapImportQuestionId = string.Format("{0};{1};{2}", isCodeInfoEmpty?string.Empty:code, isCodeInfoEmpty?string.Empty:codeSystem, drugName);
            return mapImportQuestionId;
        }

        public static string CreateMapImportMedicationId(CodedValue codedValue)
        {

            if (codedValue == null)
            {
                return null;
            }

            // An unknown identifier maps to null, which in turn blanks the code part of the id.
            string codingSystemName = MapCodingSystemIdentifier(codedValue.CodeSystemIdentifier);

            // Falls back to the displayable text when there is no display name; with neither, no
            // id is made.
            var drugName = (!string.IsNullOrEmpty(codedValue.DisplayName) ? codedValue.DisplayName : codedValue.DisplayableText());
            if (string.IsNullOrEmpty(drugName))
            {
                return null;
            }

            string mapImportQuestionId = CreateMapImportMedicationId(codedValue.Code, codingSystemName, drugName.ToUpper());
            return mapImportQuestionId;
        }

        /// <summary>
        /// Exact, case-sensitive translation to the uppercase names that
        /// DetermineMappedMedIdSortOrder checks; unlisted or empty identifiers give null.
        /// </summary>
        public static string MapCodingSystemIdentifier(string codingSystemIdentifier)
        {
            if (string.IsNullOrEmpty(codingSystemIdentifier))
            {
                return null;
            }
            if (codingSystemIdentifier.Equals("2.16.840.1.113883.6.88"))
            {
                return "RXNORM";
            }
            if (codingSystemIdentifier.Equals("2.16.840.1.113883.6.69"))
            {
                return "NDC";
            }
            if (codingSystemIdentifier.Equals("2.16.840.1.113883.6.96"))
            {
                return "SNOMED";
            }
            return null;
        }

        /// <summary>
        /// The id must be cached. GetMapImportMedication returns null for an unknown id, and
        /// reading its members then throws NullReferenceException. Each nullable drug-database
        /// value is passed through as is, so absent values stay null.
        /// </summary>
        public RelPatientMedicationFdbData GetFdbData(string mapImportMedicationId)
        {
            var mapImportMedication = GetMapImportMedication(mapImportMedicationId);
            var data = new RelPatientMedicationFdbData
            {
                DrugName = mapImportMedication.DrugName,
                MedId = mapImportMedication.medidNull,
                Hicl = mapImportMedication.hiclNull,
                Mnid = mapImportMedication.mnidNull,
                Rmid = mapImportMedication.rmidNull,
                Rtid = mapImportMedication.rtidNull,
                GcnSeqNo = mapImportMedication.gcnseqnoNull,
                ClassId = mapImportMedication.classidNull,
                Route = mapImportMedication.routeAbbrev
                //Strength is not available
                //RouteFormDose is not available
            };
            return data;
        }

        public void Clear()
        {
            mappedImportMedications.Clear();
        }

        public void MapImportMedication(List<IConnectableListObject> leftListObjects)
        {
            var ccdaMapImportMedicationIds = CreateCcdaMapImportMedicationIds(leftListObjects);
            // One query fetches the entities for the whole pipe-joined id list.
            var mapImportMedications = new CCDAMapImportMedicationFactory(objectContext).FetchEntityList("LoadCCDAMapImportMedication", "@TupleList", ccdaMapImportMedicationIds);
            if (mapImportMedications.Count == 0)
            {
                return;
            }
            foreach (var mapImportMedication in mapImportMedications)
            {
                if (mapImportMedication == null)
                {
                    continue;
                }
                // The key comes from the entity's In fields and must equal a chart-side id for the
                // later lookups to find it.
                var mapImportMedicationId = CreateMapImportMedicationId(mapImportMedication);
                if (string.IsNullOrEmpty(mapImportMedicationId))
                {
                    continue;
                }
                // Repeated keys, and entries cached by an earlier call, are skipped, so the first
                // entity per key wins.
                if (!mappedImportMedications.ContainsKey(mapImportMedicationId))
                {
                    mappedImportMedications.Add(mapImportMedicationId, mapImportMedication);
                }
            }
        }

        /// <summary>
        /// Returns null for an uncached id; a null id throws ArgumentNullException from the lookup.
        /// </summary>
        public CCDAMapImportMedication GetMapImportMedication(string mapImportQuestionId)
        {
            CCDAMapImportMedication q;
            mappedImportMedications.TryGetValue(mapImportQuestionId, out q);
            return q;
        }

        /// <summary>
        /// Picks one of a medication's ids for import, or returns null with the reason for the
        /// first stage that fails. The stages are: no ids at all, no id found in the cache, or no
        /// cached entry with a MedId or Rmid value. Reason stays empty on success.
        /// </summary>
        public string DeterminlanleRiationIdForImport(List<string> medicationIds, out string reason)
        {
            reason = "";

            if (!medicationIds.Any())
            {
                reason = "Unable to identify medication to import. Drug name required.";
                return null;
            }
            var mappedMedicationIds = GetIdsWithMappedMedications(medicationIds);
            if (!mappedMedicationIds.Any())
            {
                reason = "Medication import not allowed - Not enough data supplied to identify the medication.";
                return null;
            }
            var bestMatch = DetermineBestMatch(mappedMedicationIds);
            if (!string.IsNullOrEmpty(bestMatch))
            {
                return bestMatch;
            }
            reason = "Medication import not allowed - Unable to map medication. Medication must be a dispensable or routed drug in the drug database.";
            return null;
        }

        /// <summary>
        /// Keeps only ids whose cached entity is non-null, carrying its MedId and Rmid values plus
        /// a sort order taken from the system part of the id.
        /// </summary>
        private List<MappedMedicationId> GetIdsWithMappedMedications(List<string> mapImportMedicationIds)
        {
            var results = new List<MappedMedicationId>();
            foreach (var mapImportMedicationId in mapImportMedicationIds)
            {
                CCDAMapImportMedication mim;
                if (mappedImportMedications.TryGetValue(mapImportMedicationId, out mim) && mim != null)
                {
                    var medId = new MappedMedicationId
                    {
                        SortOrder = DetermineMappedMedIdSortOrder(mapImportMedicationId),
                        Id = mapImportMedicationId,
                        MedId = mim.medidNull,
                        Rmid = mim.rmidNull
                    };
                    results.Add(medId);
                }
            }
            return results;
        }

        /// <summary>
        /// Prefers the lowest sort order among entries with a MedId, and only falls back to Rmid
        /// when none has one. For example, an RXNORM id with a MedId (order 2) beats an NDC id that
        /// has only an Rmid (order 1). With no MedId anywhere, the NDC id wins on its Rmid. Ties
        /// keep list order because OrderBy is stable.
        /// </summary>
        private string DetermineBestMatch(List<MappedMedicationId> mappedMedIds)
        {
            var mappedMedId = mappedMedIds.OrderBy(x => x.SortOrder).FirstOrDefault(i => i.MedId.HasValue);
            if (mappedMedId == null)
            {
                mappedMedId = mappedMedIds.OrderBy(x => x.SortOrder).FirstOrDefault(i => i.Rmid.HasValue);
            }
            return mappedMedId?.Id;
        }

        /// <summary>
        /// Reads the second semicolon part: NDC ranks 1, RXNORM 2, and an empty or any other system
        /// 99, so name-only ids rank last. Callers pass only ids found in the cache, whose keys are
        /// built with three parts, so tokens[1] exists.
        /// </summary>
        private int DetermineMappedMedIdSortOrder(string mapImportMedicationId)
        {
            var tokens = mapImportMedicationId.Split(';');
            if (string.IsNullOrEmpty(tokens[1]))
            {
                return 99;
            }
            if (tokens[1].Equals("NDC"))
            {
                return 1;
            }
            if (tokens[1].Equals("RXNORM"))
            {
                return 2;
            }
            return 99;
        }

        /// <summary>
        /// Import needs a cached entry with an Rmid value and a drug name; a MedId alone does not
        /// pass this check. The reason texts match those of DeterminlanleRiationIdForImport for the
        /// same stage.
        /// </summary>
        public bool IsImportAllowed(string mapImportMedicationId, out string reason)
        {
            if (string.IsNullOrEmpty(mapImportMedicationId))
            {
                reason = "Unable to identify medication to import. Drug name required.";
                return false;
            }
            CCDAMapImportMedication mim;
            if (!mappedImportMedications.TryGetValue(mapImportMedicationId, out mim) || mim == null)
            {
                reason = "Medication import not allowed - Not enough data supplied to identify the medication.";
                return false;
            }
            if (!mim.rmidNull.HasValue || string.IsNullOrEmpty(mim.DrugName))
            {
                reason = "Medication import not allowed - Unable to map medication. Medication must be a dispensable or routed drug in the drug database.";
                return false;
            }
            reason = "";
            return true;
        }

        /// <summary>
        /// Joins the ids of every ChartDocumentHistoryMedication with "|", with repeats removed by
        /// the HashSet. Other contained objects are skipped, and an empty input gives an empty
        /// string.
        /// </summary>
        private string CreateCcdaMapImportMedicationIds(List<IConnectableListObject> leftListObjects)
        {
            var tupleHs = new HashSet<string>(); //contains no duplicates
            foreach (var leftListObject in leftListObjects)
            {
                var history = leftListObject.MyContainedObject as ChartDocumentHistory.ChartDocumentHistoryMedication;
                if (history != null)
                {
                    var tupleIds = history.GetMedicationIds();
                    foreach (var tupleId in tupleIds)
                    {
                        tupleHs.Add(tupleId);
                    }
                }
            }
            string ccdaMapImportMedicationIds = "";
            foreach (string tupleId in tupleHs)
            {
                if (ccdaMapImportMedicationIds.Length > 0)
                {
                    ccdaMapImportMedicationIds += "|";
                }
                ccdaMapImportMedicationIds += tupleId;
            }
            return ccdaMapImportMedicationIds;
        }

        /// <summary>
        /// Rebuilds the key from the In fields without the blanking or uppercasing of
        /// CreateMapImportMedicationId, so a match relies on the stored values already having that
        /// form.
        /// </summary>
        private string CreateMapImportMedicationId(CCDAMapImportMedication mim)
        {
            string mapImportMedicationId = string.Format("{0};{1};{2}", mim.InCode, mim.InCodeType, mim.InDisplayName);
            return mapImportMedicationId;
        }
    }

    /// <summary>
    /// One cached candidate for DetermineBestMatch: the lower SortOrder wins, and MedId is checked
    /// before Rmid.
    /// </summary>
    public class MappedMedicationId
    {
        public int SortOrder { get; set; }
        public string Id { get; set; }
        public int? MedId { get; set; }
        public int? Rmid { get; set; }
    }
}
