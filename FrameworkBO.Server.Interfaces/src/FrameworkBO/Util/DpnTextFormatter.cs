using System.Collections.Generic;
using System.Linq;
using System.Net;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;

namespace FrameworkBO.Util
{
    /// <summary>
    /// Text of a dynamic procedure note (a diagnosis plan tree, VisitPlanDiagnosis.DataXML).
    /// </summary>
    public static class DpnTextFormatter
    {
        /// <summary>
        /// Each top-level node gives one clause, "; " between clauses. A node reads as its natural-language
        /// text (when useNaturalLanguage and it has one) or its name, then its selected value (when
        /// includeSelections) and notes (when includeNotes), then its child nodes, each joined to the next
        /// by its conjunctor (", " when it has none). An unreadable or empty plan gives an empty string.
        /// </summary>
        public static string GetDynamicProcedureNote(string dataXml, bool html, bool useNaturalLanguage, bool includeNotes, bool includeSelections)
        {
            var data = string.IsNullOrEmpty(dataXml) ? null : VisitPlanDiagnosisData.Deserialize(dataXml);
            if (data?.Nodes == null)
                return string.Empty;
            var text = string.Join("; ", data.Nodes.Select(n => NodeText(n, useNaturalLanguage, includeNotes, includeSelections)).Where(t => t.Length > 0));
            return html ? WebUtility.HtmlEncode(text) : text;
        }

        private static string NodeText(VisitPlanDiagnosisData.Node node, bool useNaturalLanguage, bool includeNotes, bool includeSelections)
        {
            var parts = new List<string>();
            var label = useNaturalLanguage && !string.IsNullOrWhiteSpace(node.NaturalLanguage) ? node.NaturalLanguage : node.Name;
            if (!string.IsNullOrWhiteSpace(label))
                parts.Add(label.Trim());
            var selection = string.IsNullOrWhiteSpace(node.SelectionDisplayValue) ? node.SelectionValue : node.SelectionDisplayValue;
            if (includeSelections && !string.IsNullOrWhiteSpace(selection))
                parts.Add(selection.Trim());
            if (includeNotes && !string.IsNullOrWhiteSpace(node.Notes))
                parts.Add("(" + node.Notes.Trim() + ")");

            var children = (node.Nodes ?? new List<VisitPlanDiagnosisData.Node>())
                .Select(c => new { Node = c, Text = NodeText(c, useNaturalLanguage, includeNotes, includeSelections) })
                .Where(c => c.Text.Length > 0).ToList();
            if (children.Count > 0)
            {
                var joined = children[0].Text;
                for (var i = 1; i < children.Count; i++)
                {
                    var conjunctor = children[i - 1].Node.Conjunctor;
                    joined += string.IsNullOrWhiteSpace(conjunctor) ? ", " : " " + conjunctor.Trim() + " ";
                    joined += children[i].Text;
                }
                parts.Add(joined);
            }
            return string.Join(" ", parts);
        }
    }
}
