/*
 * A diagnosis search-result row that shows either a standard code or, when its custom key is set,
 * a linked custom code loaded on first use. Flag properties become short display tags, and the
 * *_ShowSearchResult properties return values only after SetToShowSearchResult switches them on.
 * Editable properties read the row for standard codes and the custom entity for custom ones; their
 * setters throw NotImplementedException unless the result is custom. List-interface members return
 * fixed values, apart from Uid and Name.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using System.Data;
    using Neo.Core;
    
    public class IMO_View_ProblemIT_SearchResult : IMO_View_ProblemIT_SearchResultBase, IEditableDiagnosis, IDiagnosis, IListGeneric
    {
        /// <summary>
        /// These display switches are set only by SetToShowSearchResult and default to false, so
        /// every *_ShowSearchResult property is empty until it is called.
        /// </summary>
        private bool _showCode10;
        private bool _showCode09;
        private bool _showSnoMed;
        private bool _showBillSpecString;
        /// <summary>
        /// Holds the custom entity once customCode has loaded it.
        /// </summary>
        private IMO_View_ProblemIT_Custom _customCode;
        
        protected internal IMO_View_ProblemIT_SearchResult(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
        }
        
        public System.String SnoMedString
        {
            get
            {
                // Returns only the first listed code: "A,B" gives "A", and ",B" gives "B" because
                // empty entries are dropped.
                if (string.IsNullOrEmpty(SnoMedCodeList))
                {
                    return string.Empty;
                }
                string[] list = SnoMedCodeList.Split(new char[] {
                            ','}, StringSplitOptions.RemoveEmptyEntries);
                // A list made only of commas, such as ",,", splits to nothing; this guard keeps
                // list[0] from indexing an empty array.
                if (list.Length == 0)
                {
                    return string.Empty;
                }
                return list[0];
            }
        }
        
        public System.String ModifierString
        {
            get
            {
                if (!this.ModifiersExistInSubCodes)
                {
                    return string.Empty;
                }
                return "M";
            }
        }
        
        public System.String BillSpecString
        {
            get
            {
                // Maps the two flags to a tag: billable and specific gives BS, billable only gives
                // BNS, specific only gives NBS, and neither gives NBNS. The four branches cover
                // every combination of two booleans, so the final return is never reached.
                if ((this.Billable10 && this.Specific10))
                {
                    return "BS";
                }
                else
                {
                    if ((this.Billable10 && !this.Specific10))
                    {
                        return "BNS";
                    }
                    else
                    {
                        if ((!this.Billable10 && this.Specific10))
                        {
                            return "NBS";
                        }
                        else
                        {
                            if ((!this.Billable10 && !this.Specific10))
                            {
                                return "NBNS";
                            }
                        }
                    }
                }
                return "<NA>";
            }
        }
        
        public System.Boolean IsCustomCode
        {
            get
            {
                // The same non-empty-key test gates customCode's lookup, so every custom branch
                // below depends on this key.
                return (this.IMO_ProblemIT_Custom_Uid != Guid.Empty);
            }
        }
        
        public System.String ManifestationString
        {
            get
            {
                if (!this.ManifestationCode10)
                {
                    return string.Empty;
                }
                return "MC";
            }
        }
        
        public System.String PrimaryString
        {
            get
            {
                if (!this.Primary10)
                {
                    return string.Empty;
                }
                return "PR";
            }
        }
        
        public System.String SynString
        {
            get
            {
                if (!this.Syn)
                {
                    return string.Empty;
                }
                return "SYN";
            }
        }
        
        public System.String RAF
        {
            get
            {
                // Tests the nullable HccCommunityFactorsNull but formats HccCommunityFactors to
                // three decimals, so 0.4 becomes "0.400" with the current culture's decimal
                // separator.
                if (!this.HccCommunityFactorsNull.HasValue)
                {
                    return string.Empty;
                }
                return this.HccCommunityFactors.ToString("0.000");
            }
        }
        
        public System.String Code09_ShowSearchResult
        {
            get
            {
                if (!_showCode09)
                {
                    return string.Empty;
                }
                return Code09;
            }
        }
        
        public System.String Code10_ShowSearchResult
        {
            get
            {
                if (!_showCode10)
                {
                    return string.Empty;
                }
                // base.Code10 is read because this class declares its own Code10, which redirects
                // to the custom code; this column therefore always shows the row's own value.
                return base.Code10;
            }
        }
        
        public System.String SnoMed_ShowSearchResult
        {
            get
            {
                if (!_showSnoMed)
                {
                    return string.Empty;
                }
                // Goes through SnoMedString, so even when enabled this shows only the first listed
                // code.
                return SnoMedString;
            }
        }
        
        public System.String BillSpecString_ShowSearchResult
        {
            get
            {
                if (!_showBillSpecString)
                {
                    return string.Empty;
                }
                return BillSpecString;
            }
        }
        
        public void SetToShowSearchResult(bool showCode10, bool showCode09, bool showSnoMed, bool showBillSpecString)
        {
            _showCode10 = showCode10;
            _showCode09 = showCode09;
            _showSnoMed = showSnoMed;
            _showBillSpecString = showBillSpecString;
        }
        
        public System.Boolean FullySpecified
        {
            get
            {
                // True only when code 10, code 9 and SNOMED display are all on; the bill/spec
                // switch does not count.
                return (_showCode10 && _showCode09 && _showSnoMed);
            }
        }
        
        public System.String Code
        {
            get
            {
                return IMO_ICD_Helper.Code(this);
            }
        }
        
        public DiagnosisCodeType CodeType
        {
            get
            {
                return IMO_ICD_Helper.CodeType(this);
            }
        }
        
        public System.String Code9
        {
            get
            {
                // Custom results read and write through customCode. A standard result returns the
                // row's Code09, and its setter throws, so only custom results are editable; the
                // other editable properties below follow the same pattern.
                if (!IsCustomCode)
                {
                    return Code09;
                }
                return customCode.Code09;
            }
            set
            {
                if (!IsCustomCode)
                {
                    throw new NotImplementedException();
                }
                customCode.Code09 = value;
            }
        }
        
        public System.String Code10
        {
            get
            {
                if (!IsCustomCode)
                {
                    // base.Code10 is needed here, since reading Code10 would call this property
                    // again.
                    return base.Code10;
                }
                return customCode.Code10;
            }
            set
            {
                if (!IsCustomCode)
                {
                    throw new NotImplementedException();
                }
                customCode.Code10 = value;
            }
        }
        
        public System.String CodeDescription
        {
            get
            {
                if (!IsCustomCode)
                {
                    // Standard results use the row's CodeDescription10, not a generic description
                    // column.
                    return base.CodeDescription10;
                }
                return customCode.CodeDescription;
            }
            set
            {
                if (!IsCustomCode)
                {
                    throw new NotImplementedException();
                }
                customCode.CodeDescription = value;
            }
        }
        
        public System.String FullDescription
        {
            get
            {
                return IMO_ICD_Helper.BuildFullDescription(this, true);
            }
        }
        
        /// <summary>
        /// Looks up the custom entity by IMO_ProblemIT_Custom_Uid through a new factory on this
        /// object's Context. If the lookup finds nothing, the cache stays null and the next access
        /// repeats the lookup.
        /// </summary>
        private IMO_View_ProblemIT_Custom customCode
        {
            get
            {
                // This looks like it is getting called multiple times, lets cache it...
                if ((_customCode == null) 
                            && (this.IMO_ProblemIT_Custom_Uid != Guid.Empty))
                {
                    _customCode = (new IMO_View_ProblemIT_CustomFactory(Context)).FindObject(this.IMO_ProblemIT_Custom_Uid);
                }
                return _customCode;
            }
        }
        
        public System.String Notes
        {
            get
            {
                if (!IsCustomCode)
                {
                    // Unlike the other editable getters, a standard result has no notes, so this
                    // returns an empty string.
                    return string.Empty;
                }
                return customCode.Notes;
            }
            set
            {
                if (!IsCustomCode)
                {
                    throw new NotImplementedException();
                }
                customCode.Notes = value;
            }
        }
        
        public System.Boolean IsBillable
        {
            get
            {
                if (!IsCustomCode)
                {
                    // Billable10 is the row's own flag; custom results report the custom entity's
                    // Billable instead.
                    return Billable10;
                }
                return customCode.Billable;
            }
            set
            {
                if (!IsCustomCode)
                {
                    throw new NotImplementedException();
                }
                customCode.Billable = value;
            }
        }
        
        public System.Guid Uid
        {
            get
            {
                // The list identity comes from SearchUid, not from the custom key, so standard and
                // custom results are identified the same way.
                return SearchUid;
            }
        }
        
        public System.String ExternalID
        {
            get
            {
                return null;
            }
        }
        
        public System.String Name
        {
            get
            {
                // The name shown in lists is the full description built by IMO_ICD_Helper.
                return FullDescription;
            }
        }
        
        public System.Boolean Inactive
        {
            get
            {
                // Search results are never reported as inactive.
                return false;
            }
        }

        public short UserDefined
        {
            get
            {
                // Always 0, even when IsCustomCode is true.
                return 0;
            }
        }
    }
}
