/*
 * Holds one medication allergy taken from a chart document; the reaction list starts empty, not
 * null, and onset may be unset.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace FrameworkBO.Util.ChartDocParsing
{
    public class ChartDocument_MedicationAllergy
    {
        public CodedValue Allergen { get; set; }
        public List<CodedValue> CodedReactionList { get; set; } = new List<CodedValue>();
        public string Description { get; set; }
        public DateTime? OnsetDate { get; set; }
        public NeoDate ResolvedDate { get; set; }
    }
}
