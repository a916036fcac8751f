/*
 * Represents one picked diagnosis as an IDiagnosis whose stored properties read and write entries
 * of the inherited EntityObjectDictionary rather than fields. Static mappers build items from IMO
 * term results or from DxDto records. MapToDxDto turns an item back into a DxDto through a lazily
 * resolved auto-mapper, then copies the nullable fields explicitly. Several getters fall back
 * across alternative key names. When a DiagnosisUid entry is present, Code10, Code9 and
 * CodeDescription switch to a second key set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using FarPoint.Win.Spread;
using Neo;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using BO = cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using AppService.Frameworks.Core.Mappers;
using AppService.Core.Models.IMO.ImoProblem.Results;
using BusinessObjs = cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    internal class SelectedItemDiagnosis : SelectedItemWithDictionary, IDiagnosis
    {
        /// <summary>
        /// Adds no entries, so the properties that check for their key first return null until
        /// something is set.
        /// </summary>
        internal SelectedItemDiagnosis()
        {
        }

        /// <summary>
        /// Carries over only the two codes and the description; lexical, SNOMED and HCC values from
        /// the source are not copied.
        /// </summary>
        internal SelectedItemDiagnosis(IDiagnosis di)
            : this(di.Code9, di.Code10, di.CodeDescription)
        {
        }

        internal SelectedItemDiagnosis(string code09, string code10, string codeDescription)
        {
            // "Code09" and "CodeDescription10" are the keys the Code9 and CodeDescription getters
            // look for when no DiagnosisUid entry exists.
            EntityObjectDictionary.Add("Code09", code09);
            EntityObjectDictionary.Add("Code10", code10);
            EntityObjectDictionary.Add("CodeDescription10", codeDescription);
        }
        internal SelectedItemDiagnosis(string code09, string code10, string codeDescription, long? lexCode, long? snomedCode)
        {
            EntityObjectDictionary.Add("Code09", code09);
            EntityObjectDictionary.Add("Code10", code10);
            EntityObjectDictionary.Add("CodeDescription10", codeDescription);
            // Nullable values are stored boxed and unboxed again by the LexicalCode and SnomedCode
            // getters.
            EntityObjectDictionary.Add("LexicalCode", lexCode);
            EntityObjectDictionary.Add("SnomedCode", snomedCode);
        }

        internal SelectedItemDiagnosis(string code09, string code10, string codeDescription, long? lexCode, string snomedCodeString)
        {
            EntityObjectDictionary.Add("Code09", code09);
            EntityObjectDictionary.Add("Code10", code10);
            EntityObjectDictionary.Add("CodeDescription10", codeDescription);
            EntityObjectDictionary.Add("LexicalCode", lexCode);
            // A null or non-numeric string stores null rather than throwing: "12345" stores 12345,
            // while "x1" stores null.
            EntityObjectDictionary.Add("SnomedCode", long.TryParse(snomedCodeString, out long value) ? value : (long?)default);
        }

        internal static IList<SelectedItemDiagnosis> MapToList(ImoTermDto term)
        {
            // Forces the lazy iterator, so the caller gets every mapped diagnosis at once.
            return Map(term).ToList();
        }

        internal static IEnumerable<SelectedItemDiagnosis> Map(ImoTermDto term)
        {
            // As an iterator, nothing here runs until enumeration; a null term or one without a
            // primary diagnosis yields an empty sequence.
            if (term?.PrimaryDiagnosis == null) yield break;
            // Secondary diagnoses are only visited after the primary maps, and null secondary
            // entries are skipped because Map returns false for them.
            if (Map(term.PrimaryDiagnosis, out SelectedItemDiagnosis dx))
            {
                yield return dx;
                foreach (ImoTermDto.ImoDiagnosisDto dxtra in term.SecondaryDiagnoses)
                {
                    if (Map(dxtra, out SelectedItemDiagnosis dxExtra))
                        yield return dxExtra;
                }
            }
        }

        internal static bool Map(ImoTermDto.ImoDiagnosisDto dx, out SelectedItemDiagnosis item)
        {
            if (dx == null)
            {
                item = null;
                return false;
            }
            // The object initializer runs after the constructor, so its assignments overwrite the
            // dictionary entries the constructor added. If Icd10Rafs is ["0.421", "0.3"], only the
            // first parses into hccCommunityFactors. An empty list gives null, because
            // FirstOrDefault yields null and TryParse fails.
            item = new SelectedItemDiagnosis(
                dx.Icd9Code,
                dx.Icd10Code,
                dx.Description,
                long.TryParse(dx.PrimaryLexicalCode, out long temp) ? temp : (long?)default,
                dx.SnomedCode)
            {
                hccCommunityFactors = decimal.TryParse(dx.Icd10Rafs.FirstOrDefault(), out decimal rafs) ? rafs : (decimal?)default,
                hccModelCat = int.TryParse(dx.Icd10HccModelCat, out int modelCat) ? modelCat : (int?)default,
                PrimaryLexicalDescription = dx.PrimaryLexicalDescription,
                ParentLexicalCode = long.TryParse(dx.ParentLexicalCode, out long parentLexCode) ? parentLexCode : (long?)default,
                SnomedCode = long.TryParse(dx.SnomedCode, out long snomed) ? snomed : (long?)default
            };
            return true;
        }

        /// <summary>
        /// Same mapping as Map for an IMO diagnosis, except that no ICD-9 code is stored and the
        /// description comes from Icd10Description instead of Description.
        /// </summary>
        internal static bool MapSpecialBilateralIcd10(ImoTermDto.ImoDiagnosisDto dx, out SelectedItemDiagnosis item)
        {
            if (dx == null)
            {
                item = null;
                return false;
            }
            item = new SelectedItemDiagnosis(
                null,
                dx.Icd10Code,
                dx.Icd10Description,
                long.TryParse(dx.PrimaryLexicalCode, out long temp) ? temp : (long?)default,
                dx.SnomedCode)
            {
                hccCommunityFactors = decimal.TryParse(dx.Icd10Rafs.FirstOrDefault(), out decimal rafs) ? rafs : (decimal?)default,
                hccModelCat = int.TryParse(dx.Icd10HccModelCat, out int modelCat) ? modelCat : (int?)default,
                PrimaryLexicalDescription = dx.PrimaryLexicalDescription,
                ParentLexicalCode = long.TryParse(dx.ParentLexicalCode, out long parentLexCode) ? parentLexCode : (long?)default,
                SnomedCode = long.TryParse(dx.SnomedCode, out long snomed) ? snomed : (long?)default
            };
            return true;
        }

        internal static bool MapFirst(IEnumerable<ImoTermDto> terms, out SelectedItemDiagnosis item)
        {
            // A null or empty sequence passes a null term down, which ends in Map returning false
            // with item set to null.
            return MapFirst(terms?.FirstOrDefault(), out item);
        }

        internal static bool MapFirst(ImoTermDto term, out SelectedItemDiagnosis item)
        {
            return Map(term?.PrimaryDiagnosis, out item);
        }

        internal static bool Map(DxDto dx, out SelectedItemDiagnosis item)
        {
            if (dx == null)
            {
                item = null;
                return false;
            }

            // DxDto already holds nullable values, so they pass through without any string
            // parsing.
            item = new SelectedItemDiagnosis(dx.Code9, dx.Code10, dx.CodeDescription, dx.LexicalCodeNull, dx.SnomedCTConceptIdNull)
            {
                hccCommunityFactors = dx.HccCommunityFactorsNull,
                hccModelCat = dx.HccModelCatNull,
                PrimaryLexicalDescription = dx.PrimaryLexicalDescription,
                ParentLexicalCode = dx.ParentLexicalCodeNull,
                SnomedCode = dx.SnomedCTConceptIdNull
            };
            return true;
        }

        /// <summary>
        /// Resolved from the dependency service on the first MapToDxDto call only; Lazy with the
        /// default mode runs the factory once even under concurrent first calls.
        /// </summary>
        private static readonly Lazy<IAutoTypeMapper<IDiagnosis, DxDto>> _dxMapper =
            new Lazy<IAutoTypeMapper<IDiagnosis, DxDto>>(() => PrmApplication.ApplicationContext.DependencyService
                .GetInstance<IAutoTypeMapper<IDiagnosis, DxDto>>());

        internal static DxDto MapToDxDto(SelectedItemDiagnosis sid)
        {
            if (sid == null) return null;
            // The mapper works from the IDiagnosis view; the following assignments then set the
            // nullable DxDto fields straight from this item's values.
            var result = _dxMapper.Value.Map(sid);
            result.LexicalCodeNull = sid.LexicalCode;
            result.HccCommunityFactorsNull = sid.hccCommunityFactors;
            result.HccModelCatNull = sid.hccModelCat;
            result.PrimaryLexicalDescription = sid.PrimaryLexicalDescription;
            result.ParentLexicalCodeNull = sid.ParentLexicalCode;
            result.SnomedCTConceptIdNull = sid.SnomedCode;
            return result;
        }

        /// <summary>
        /// Name shows the built full description, not a raw code.
        /// </summary>
        public override string Name => FullDescription;

        public string Code => BusinessObjs.IMO_ICD_Helper.Code(this);

        public string Code10
        {
            get
            {
                // The DiagnosisUid entry selects which key pair is used; the constructors here
                // store under "Code10", so items built by them use the second branch.
                if (EntityObjectDictionary.ContainsKey("DiagnosisUid")) return (string)EntityObjectDictionary["DiagnosisCode10"];
                else return (string)EntityObjectDictionary["Code10"];
            }
            set
            {
                if (EntityObjectDictionary.ContainsKey("DiagnosisUid")) EntityObjectDictionary["DiagnosisCode10"] = value;
                else EntityObjectDictionary["Code10"] = value;
            }
        }

        public string Code9
        {
            get
            {
                // Checks in order: DiagnosisCode9 (only with DiagnosisUid present), then Code09,
                // then Code9. An item with DiagnosisUid but only a Code09 entry still returns
                // Code09.
                if (EntityObjectDictionary.ContainsKey("DiagnosisUid") && EntityObjectDictionary.ContainsKey("DiagnosisCode9"))
                    return (string)EntityObjectDictionary["DiagnosisCode9"];
                else if (EntityObjectDictionary.ContainsKey("Code09"))
                    return (string)EntityObjectDictionary["Code09"];
                else if (EntityObjectDictionary.ContainsKey("Code9"))
                    return (string)EntityObjectDictionary["Code9"];
                else
                    return null;
            }
            set
            {
                // Writes go to only one of the keys, so a value read from the "Code9" fallback is
                // not replaced by a set; the getter keeps preferring Code09 or DiagnosisCode9 once
                // written.
                if (EntityObjectDictionary.ContainsKey("DiagnosisUid")) EntityObjectDictionary["DiagnosisCode9"] = value;
                else EntityObjectDictionary["Code09"] = value;
            }
        }

        public long? LexicalCode
        {
            get
            {
                // Casting the stored object to long? handles both a boxed long and a stored null.
                if (EntityObjectDictionary.TryGetValue("LexicalCode", out object lexCode)) return (long?)lexCode;
                else return null;
            }
            set
            {
                EntityObjectDictionary["LexicalCode"] = value;
            }
        }

        public string CodeDescription
        {
            get
            {
                // Falls back from ShortDescription (with DiagnosisUid) to CodeDescription10, then
                // to Name.
                if (EntityObjectDictionary.ContainsKey("DiagnosisUid") && EntityObjectDictionary.ContainsKey("ShortDescription"))
                    return (string)EntityObjectDictionary["ShortDescription"];
                else if (EntityObjectDictionary.ContainsKey("CodeDescription10"))
                    return (string)EntityObjectDictionary["CodeDescription10"];
                else if (EntityObjectDictionary.ContainsKey("Name"))
                    return (string)EntityObjectDictionary["Name"];
                else return null;
            }
            set
            {
                if (EntityObjectDictionary.ContainsKey("DiagnosisUid")) EntityObjectDictionary["ShortDescription"] = value;
                else EntityObjectDictionary["CodeDescription10"] = value;
            }
        }

        public DiagnosisCodeType CodeType => BO.IMO_ICD_Helper.CodeType(this);

        public string FullDescription
        {
            get
            {
                // Guards a null dictionary, since the helper reads this item's dictionary-backed
                // properties.
                if (EntityObjectDictionary == null) return string.Empty;
                else return BO.IMO_ICD_Helper.BuildFullDescription(this, true);
            }
        }

        internal bool IsBillable
        {
            get
            {
                object temp;
                EntityObjectDictionary.TryGetValue("Billable10", out temp);
                // An item counts as billable unless Billable10 holds a boxed false. A missing
                // entry, a null, or a non-bool value all return true.
                return temp == null || !(temp is bool) || (bool)temp;
            }
        }

        public decimal? hccCommunityFactors
        {
            get
            {
                // The key string matches the property name and the object-initializer assignments
                // in the mappers, so reads and writes stay on one entry.
                if (EntityObjectDictionary.ContainsKey("hccCommunityFactors")) return (decimal?)EntityObjectDictionary["hccCommunityFactors"];
                else return null;
            }
            set
            {
                EntityObjectDictionary["hccCommunityFactors"] = value;
            }
        }

        public int? hccModelCat
        {
            get
            {
                if (EntityObjectDictionary.ContainsKey("hccModelCat")) return (int?)EntityObjectDictionary["hccModelCat"];
                else return null;
            }
            set
            {
                EntityObjectDictionary["hccModelCat"] = value;
            }
        }

        public string PrimaryLexicalDescription
        {
            get
            {
                // nameof ties the key to the property name, so renaming the property also changes
                // the dictionary key it reads and writes.
                if (EntityObjectDictionary.TryGetValue(nameof(PrimaryLexicalDescription), out object primaryLexicalDescription)) return (string)primaryLexicalDescription;
                else return null;
            }
            set
            {
                EntityObjectDictionary[nameof(PrimaryLexicalDescription)] = value;
            }
        }

        public long? ParentLexicalCode
        {
            get
            {
                if (EntityObjectDictionary.TryGetValue(nameof(ParentLexicalCode), out object parentLexicalCode)) return (long?)parentLexicalCode;
                else return null;
            }
            set
            {
                EntityObjectDictionary[nameof(ParentLexicalCode)] = value;
            }
        }

        public long? SnomedCode
        {
            get
            {
                // nameof yields "SnomedCode", the same literal the constructors use. Renaming this
                // property would split them onto different keys.
                if (EntityObjectDictionary.TryGetValue(nameof(SnomedCode), out object value)) return (long?)value;
                else return null;
            }
            set
            {
                EntityObjectDictionary[nameof(SnomedCode)] = value;
            }
        }
    }
}
