/*
 * Caches allergy mapping entries for the allergen codes on the left-hand reconciliation list, and
 * creates history questions for entries that can be imported. MapImportQuestion collects the
 * MapImportQuestionId of each ChartDocumentHistoryMedicationAllergy and fetches the matching
 * CCDAMapImportQuestion entities in one query. It rebuilds each entity's key from its In fields
 * and stores the first entity per key. Keys use the semicolon format built by
 * CreateMapImportQuestionId, so ids computed from chart allergens and from fetched entities meet
 * in one dictionary. IsImportAllowed and GetMapImportQuestion read that cache, so they only see
 * entries after MapImportQuestion has run, and Clear empties it.
 */
using System.Collections.Generic;
using FrameworkBO.Util.ChartDocParsing;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
    /// <summary>
    /// One instance holds the cache for one object context and question tracker, and its entries
    /// persist across MapImportQuestion calls until Clear.
    /// </summary>
    public class MedicationAllergyMappedImportQuestions
    {
        //Lets cache the map import questions for the current patient.

        private readonly Neo.Core.ObjectContext objectContext;
        private readonly QuestionTracker questionTracker;

        /// <summary>
        /// Keyed by the semicolon-joined ids; a value can carry a question uid set by
        /// CreateQuestionIfNeeded.
        /// </summary>
        private readonly Dictionary<string, CCDAMapImportQuestion> mappedImportQuestions = new Dictionary<string, CCDAMapImportQuestion>();

        public MedicationAllergyMappedImportQuestions(Neo.Core.ObjectContext objectContext, QuestionTracker questionTracker)
        {
            this.objectContext = objectContext;
            this.questionTracker = questionTracker;
        }

        /// <summary>
        /// Joins the three parts with semicolons and uppercases only the third. For example,
        /// ("123", "RxNorm", "Penicillin") gives "123;RxNorm;PENICILLIN", and an empty third part
        /// gives "123;RxNorm;". Code and system are used as given, so their case must match on both
        /// sides of a lookup.
        /// </summary>
        public static string CreateMapImportQuestionId(string code, string codeSystem, string codeSystemName)
        {
            string mapImportQuestionId = string.Format("{0};{1};{2}", code, codeSystem, (!string.IsNullOrEmpty(codeSystemName) ? codeSystemName.ToUpper() : ""));
            return mapImportQuestionId;
        }

        public static string CreateMapImportQuestionId(ChartDocument_MedicationAllergy medicationAllergy)
        {

            // Allergens whose code system MapCodingSystemIdentifier does not know get no id, so
            // IsImportAllowed rejects them with its empty-id reason.
            if (medicationAllergy == null || medicationAllergy.Allergen == null)
            {
                return null;
            }

            string codingSystemName = MapCodingSystemIdentifier(medicationAllergy.Allergen.CodeSystemIdentifier);
            if (string.IsNullOrEmpty(codingSystemName))
            {
                return null;
            }
            var name = FindAllergenName(medicationAllergy);
            // A missing display name becomes an empty third part instead of failing.
            string mapImportQuestionId = CreateMapImportQuestionId(medicationAllergy.Allergen.Code, codingSystemName, (!string.IsNullOrEmpty(name) ? name : ""));
            return mapImportQuestionId;
        }

        /// <summary>
        /// Exact, case-sensitive translation of a code system identifier into the system name used
        /// inside ids; an unlisted or empty identifier returns null.
        /// </summary>
        public static string MapCodingSystemIdentifier(string codingSystemIdentifier)
        {
            if (string.IsNullOrEmpty(codingSystemIdentifier))
            {
                return null;
            }
            if (codingSystemIdentifier.Equals("2.16.840.1.113883.6.88"))
            {
                return "RxNorm";
            }
            if (codingSystemIdentifier.Equals("2.16.840.1.113883.6.69"))
            {
                return "NDC";
            }
            if (codingSystemIdentifier.Equals("2.16.840.1.113883.6.96"))
            {
                return "SnoMed";
            }
            return null;
        }

        public void Clear()
        {
            mappedImportQuestions.Clear();
        }

        /// <summary>
        /// Returns null when the id is not cached; a null id throws ArgumentNullException from the
        /// dictionary lookup.
        /// </summary>
        public CCDAMapImportQuestion GetMapImportQuestion(string mapImportQuestionId)
        {
            CCDAMapImportQuestion q;
            mappedImportQuestions.TryGetValue(mapImportQuestionId, out q);
            return q;
        }

        /// <summary>
        /// Import needs a cached, non-null entry with both an out code and an out code type. Every
        /// failure path gives the same reason text, and success sets reason to empty.
        /// </summary>
        public bool IsImportAllowed(string mapImportQuestionId, out string reason)
        {
            if (string.IsNullOrEmpty(mapImportQuestionId))
            {
                reason = "Unable to map code to the drug/allergen database.";
                return false;
            }
            CCDAMapImportQuestion q;
            if (!mappedImportQuestions.TryGetValue(mapImportQuestionId, out q) || q == null)
            {
                reason = "Unable to map code to the drug/allergen database.";
                return false;
            }
            if (string.IsNullOrEmpty(q.OutCode) || string.IsNullOrEmpty(q.OutCodeType))
            {
                reason = "Unable to map code to the drug/allergen database.";
                return false;
            }
            reason = "";
            return true;
        }

        public void MapImportQuestion(List<IConnectableListObject> leftListObjects)
        {
            var ccdaMapImportQuestionIds = CreateCcdaMapImportQuestionIds(leftListObjects);
            // One query fetches the entities for the whole pipe-joined id list.
            var mapImportQuestions = new CCDAMapImportQuestionFactory(objectContext).FetchEntityList("LoadCCDAMapImportQuestion", "@TupleList", ccdaMapImportQuestionIds);
            if (mapImportQuestions.Count == 0)
            {
                return;
            }
            foreach (var mapImportQuestion in mapImportQuestions)
            {
                if (mapImportQuestion == null)
                {
                    continue;
                }
                // The key is rebuilt from the entity's In fields in the same format as the chart
                // side, so a match depends on the stored values producing the same string.
                var mapImportQuestionId = CreateMapImportQuestionId(mapImportQuestion);
                if (string.IsNullOrEmpty(mapImportQuestionId))
                {
                    continue;
                }
                // Repeated keys, and entries cached by an earlier call, are skipped. The first
                // entity per key wins, and no question is attempted twice for a key.
                if (!mappedImportQuestions.ContainsKey(mapImportQuestionId))
                {
                    // Added before CreateQuestionIfNeeded because its IsImportAllowed check looks
                    // the entry up in this dictionary.
                    mappedImportQuestions.Add(mapImportQuestionId, mapImportQuestion);
                    CreateQuestionIfNeeded(mapImportQuestion, mapImportQuestionId);
                }
            }
        }

        /// <summary>
        /// Returns the allergen's display name, or null when the allergen or its name is missing or
        /// empty.
        /// </summary>
        private static string FindAllergenName(ChartDocument_MedicationAllergy medicationAllergy)
        {
            if (medicationAllergy == null || medicationAllergy.Allergen == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(medicationAllergy.Allergen.DisplayName))
            {
                return null;
            }
            return medicationAllergy.Allergen.DisplayName;
        }

        private void CreateQuestionIfNeeded(CCDAMapImportQuestion miq, string mapImportQuestionId)
        {
            // An entity that already has a question uid is left alone.
            if (miq.UpdatedQuestionUid != System.Guid.Empty)
            {
                return;
            }
            string reason;
            // Only entries with an out code and out code type get a question.
            if (!IsImportAllowed(mapImportQuestionId, out reason))
            {
                return;
            }
            var p = new QuestionTracker.QuestionCreationParameters
            {
                QuestionName = miq.OutDisplayName,
                FdbIdType = miq.OutCodeType,
                HistoryGroupUid = SystemGuid.HistoryGroupDrugAllergy,
                AnswerGroupUid = miq.AnswerGroupUid,
                DisplayOrder = miq.DisplayOrder
            };
            if (!string.IsNullOrEmpty(miq.OutCode))
            {
                // OutCode must be a numeric string: Convert.ToInt32 throws FormatException
                // otherwise, and OverflowException beyond the int range.
                p.FdbHicSeqn = System.Convert.ToInt32(miq.OutCode);
            }
            else
            {
                p.FdbHicSeqn = null;
            }
            var question = questionTracker.Create(objectContext, p);
            if (question == null)
            {
                return;
            }
            // Storing the new uid marks the entity, so a later call with it returns at the first
            // check. A null result from the tracker leaves it unmarked.
            miq.UpdatedQuestionUid = question.QuestionUid;
        }

        /// <summary>
        /// Builds the pipe-separated list for the query; for example, ids "1;RxNorm;A" and
        /// "2;NDC;B" give "1;RxNorm;A|2;NDC;B". The HashSet drops repeats, blank ids and contained
        /// objects of other types are skipped, and an empty input yields an empty string.
        /// </summary>
        private string CreateCcdaMapImportQuestionIds(List<IConnectableListObject> leftListObjects)
        {
            var tupleHs = new HashSet<string>(); //contains no duplicates
            foreach (var leftListObject in leftListObjects)
            {
                var chartDocumentHistoryMedicationAllergy = leftListObject.MyContainedObject as ChartDocumentHistoryMedicationAllergy;
                if (chartDocumentHistoryMedicationAllergy != null)
                {
                    var tupleId = chartDocumentHistoryMedicationAllergy.MapImportQuestionId;
                    if (!string.IsNullOrEmpty(tupleId))
                    {
                        tupleHs.Add(tupleId);
                    }
                }
            }
            string ccdaMapImportQuestionIds = "";
            foreach (string tupleId in tupleHs)
            {
                if (ccdaMapImportQuestionIds.Length > 0)
                {
                    ccdaMapImportQuestionIds += "|";
                }
                ccdaMapImportQuestionIds += tupleId;
            }
            return ccdaMapImportQuestionIds;
        }

        /// <summary>
        /// Builds the cache key from the entity's In fields, so it can match ids built from chart
        /// allergens.
        /// </summary>
        private string CreateMapImportQuestionId(CCDAMapImportQuestion miq)
        {
            string mapImportQuestionId = CreateMapImportQuestionId(miq.InCode, miq.InCodeType, miq.InDisplayName);
            return mapImportQuestionId;
        }

    }
}
