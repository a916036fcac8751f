/*
 * Loads the monograph rows for one interaction code and renders a monograph as text. GetMonograph
 * copies every row the context returns for @DDI_CODEX into a list. FormatAsString writes the eight
 * sections in a fixed order, from title to references. In HTML mode each section passes through
 * AddhtmlTags; in plain mode each section is followed by a blank line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_DrugInteractionMonograph : NDD_DrugInteractionMonographBase
    {
        protected internal NDD_DrugInteractionMonograph(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public static List<NDD_DrugInteractionMonograph> GetMonograph(ObjectContext oc,int DDI_CODEX)
        {
            // No filtering happens; each returned row is copied in the order given.
            var o = oc.GetObjects("NDD_LoadDrugInteractionMonograph", "@DDI_CODEX", DDI_CODEX);
            List<NDD_DrugInteractionMonograph> m = new List<NDD_DrugInteractionMonograph>();
            foreach (NDD_DrugInteractionMonograph mf in o)
            {
                m.Add(mf);
            }
            return m;

        }

        /// <summary>
        /// Splits at the first colon, bolding the label through the colon and putting the rest in a
        /// normal span. For example, "Severity: High" becomes a bold "Severity:" and a normal "
        /// High". Text with no colon, or with a colon at index 0, comes back unchanged. A null text
        /// throws NullReferenceException at IndexOf.
        /// </summary>
        protected static string AddhtmlTags(string text)
        {
            var sb = new StringBuilder(text);
            var separatorIndex = text.IndexOf(":");
            if (separatorIndex > 0)
            {
                 sb.Clear();
                sb.Append("<p><span class=\"monographbold\">");
                sb.Append(text.Substring(0, separatorIndex + 1));
                sb.Append("</span><span class=\"monographnormal\">");
                sb.Append(text.Substring(separatorIndex + 1, text.Length - separatorIndex - 1));
                sb.Append("</span></p>");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Sections are written in a fixed order. A null section throws in HTML mode but adds only
        /// a line break in plain mode.
        /// </summary>
        public static string FormatAsString(NDD_DrugInteractionMonograph dim, bool htmlTags)
        {
            StringBuilder sb = new StringBuilder();
            if (htmlTags == true)
            {
                sb.AppendLine(AddhtmlTags(dim.MonographTitle));

                sb.AppendLine(AddhtmlTags(dim.MonographSeverity));

                sb.AppendLine(AddhtmlTags(dim.MechanismOfAction));

                sb.AppendLine(AddhtmlTags(dim.ClinicalEffects));

                sb.AppendLine(AddhtmlTags(dim.PredisposingFactors));

                sb.AppendLine(AddhtmlTags(dim.PatientManagement));

                sb.AppendLine(AddhtmlTags(dim.Discussion));

                sb.AppendLine(AddhtmlTags(dim.References));


            }
            else
            {
                // Each section is followed by an extra empty line, so sections are separated by
                // one blank line.
                sb.AppendLine(dim.MonographTitle);
                sb.AppendLine();

                sb.AppendLine(dim.MonographSeverity);
                sb.AppendLine();

                sb.AppendLine(dim.MechanismOfAction);
                sb.AppendLine();

                sb.AppendLine(dim.ClinicalEffects);
                sb.AppendLine();

                sb.AppendLine(dim.PredisposingFactors);
                sb.AppendLine();

                sb.AppendLine(dim.PatientManagement);
                sb.AppendLine();

                sb.AppendLine(dim.Discussion);
                sb.AppendLine();

                sb.AppendLine(dim.References);
                sb.AppendLine();

            }
            
            return sb.ToString();

        }

    }

}
