/*
 * Exposes diagnosis search criteria as typed properties kept as named string attributes through
 * the base class's getSearchAttribute and setSearchAttribute, so every property reads and writes
 * the same attribute store. Integer, boolean and Guid properties convert to and from strings on
 * each access. The definition name is written only together with its Guid through
 * SetDiagnosisSearchDefinition. DefaultName combines the ICD codes, term, range and that name into
 * a description, which SetNameToDefault copies into Name.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities {
    public class DiagnosisSearchDefinition : CodeSearchDefinition {
        public DiagnosisSearchDefinition() {
        }
        /// <summary>
        /// Passes the serialized criteria to the base constructor; the properties below read
        /// whatever attributes it provides.
        /// </summary>
        public DiagnosisSearchDefinition(string xml) : base(xml) {
        }

        public string Term
        {
            get { return getSearchAttribute("Term"); }
            set { setSearchAttribute("Term", value); }
        }

        public string Icd09
        {
            get { return getSearchAttribute("Icd09"); }
            set { setSearchAttribute("Icd09", value); }
        }

        public string Icd10
        {
            get { return getSearchAttribute("Icd10"); }
            set { setSearchAttribute("Icd10", value); }
        }

        public string IcdRange
        {
            get { return getSearchAttribute("IcdRange"); }
            set { setSearchAttribute("IcdRange", value); }
        }

        public string LexCodeRangeIn
        {
            get { return getSearchAttribute("LexCodeRangeIn"); }
            set { setSearchAttribute("LexCodeRangeIn", value); }
        }

        public string SourceLexical
        {
            get { return getSearchAttribute("SourceLexical"); }
            set { setSearchAttribute("SourceLexical", value); }
        }

        public string Icd10RangeIn
        {
            get { return getSearchAttribute("Icd10RangeIn"); }
            set { setSearchAttribute("Icd10RangeIn", value); }
        }

        /// <summary>
        /// The attribute key is "UseSpecifiedCodes", not the property name. A missing or empty
        /// value reads as 0, and a stored "2" reads as 2. A non-numeric value makes Convert.ToInt32
        /// throw FormatException.
        /// </summary>
        public int UseOfSpecificCodes
        {
            get
            {
                if(!string.IsNullOrEmpty(getSearchAttribute("UseSpecifiedCodes")))
                {
                    return Convert.ToInt32(getSearchAttribute("UseSpecifiedCodes"));
                }
                return 0;
            }
            set { setSearchAttribute("UseSpecifiedCodes", value.ToString()); }
        }

        public List<DxDto> SpecifiedCodes
        {
            get { return getSpecifiedCodeList("SpecifiedCodes"); }
            set { SetSpecifiedCodeList(value); }
        }

        /// <summary>
        /// Read-only; a missing or unparseable attribute yields Guid.Empty because TryParse leaves
        /// the out value empty on failure. Write it through SetDiagnosisSearchDefinition.
        /// </summary>
        public Guid DiagnosisSearchDefinitionUid
        {
            get
            {
                var definitionUidString = getSearchAttribute("DiagnosisSearchDefinitionUid");
                var definitionUid = Guid.Empty;
                Guid.TryParse(definitionUidString, out definitionUid);

                return definitionUid;
            }
        }

        public void SetDiagnosisSearchDefinition(Guid diagnosisSearchDefinitionUid, string diagnosisSearchDefinitionName)
        {
            setSearchAttribute("DiagnosisSearchDefinitionUid", diagnosisSearchDefinitionUid.ToString());
            // The name is kept only when both the Guid and the name are non-empty. For example,
            // (Guid.Empty, "Asthma") stores "", so clearing the Guid also clears the name.
            var definitionName = diagnosisSearchDefinitionUid != Guid.Empty && !String.IsNullOrEmpty(diagnosisSearchDefinitionName) ? diagnosisSearchDefinitionName : String.Empty;
            setSearchAttribute("DiagnosisSearchDefinitionName", definitionName);
        }

        /// <summary>
        /// Read only by DefaultName below.
        /// </summary>
        private string diagnosisSearchDefinitionName
        {
            get { return getSearchAttribute("DiagnosisSearchDefinitionName"); }
        }

        /// <summary>
        /// Reads false when the attribute is absent; the setter stores bool.ToString, so "True" or
        /// "False".
        /// </summary>
        public bool IncludeImoNotes
        {
            get { return getSearchAttributeAsBoolean("IncludeImoNotes", false); }
            set { setSearchAttribute("IncludeImoNotes", value.ToString()); }
        }

        /// <summary>
        /// Copies the computed description into Name, so set the codes, term and range before
        /// calling.
        /// </summary>
        public void SetNameToDefault()
        {
            string defName = DefaultName;
            this.Name = defName;
        }

        public override string DefaultName
        {
            get
            {
                string defName = IMO_ICD_Helper.BuildSearchDescriptionDefaultName(this.Icd09, this.Icd10, Term, IcdRange, diagnosisSearchDefinitionName);
                return defName;
            }
        }
    }
}
