/*
 * Turns one visit and a shared pool of diagnosis descriptions into report text. The constructor
 * runs ParseVisitDescription once. That method picks the descriptions that belong to this visit,
 * orders them by DisplayOrder and writes one code-and-name line for each. It then appends the
 * visit's DX comment, converted from RTF to plain text. The same pass fills sortedDX with one
 * entry per distinct code key, so Description and SortedDX are both ready once construction
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.RTF;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    public class RPNVisitCategory
    {
        private ViewRPNVisit visit;
        private string fullDescription;
        /// <summary>
        /// Keyed by CreateDXKey and kept in key order; each value is the full code text followed by
        /// the description name.
        /// </summary>
        public SortedList<String, String> sortedDX = new SortedList<string, string>();

        public RPNVisitCategory(ViewRPNVisit inVisit, IEntityObjectList<ViewRPNVisitDescription> allVisitDescriptions)
        {
            this.visit = inVisit;
            this.fullDescription = ParseVisitDescription(visit.VisitUid, allVisitDescriptions);
        }

        public ViewRPNVisit Visit { get { return this.visit; } }
        public string Description { get { return this.fullDescription; } }
        public SortedList<String, String> SortedDX { get { return this.sortedDX; }}

        private string ParseVisitDescription(Guid visitUid, IEntityObjectList<ViewRPNVisitDescription> allVisitDescriptions)
        {
            StringBuilder dx = new StringBuilder("");

            #region Append DX
            IEntityObjectList<ViewRPNVisitDescription> subset = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisitDescription>();
            // Matching descriptions are copied into an entity list so they can be sorted by the
            // DisplayOrder property name.
            foreach (ViewRPNVisitDescription item in allVisitDescriptions.Where((description) => { return description.VisitUid == visitUid; }).ToList())
            {
                subset.Add(item);
            }
            if (subset.Count > 0)
            {
                subset.Sort("DisplayOrder", SortDirection.Ascending); 
                foreach (ViewRPNVisitDescription description in subset)
                {
                    string key = this.CreateDXKey(description);
                    string fullDX = this.CreateFullDX(description);
                    string displayedDX = fullDX + " " + description.Name;
                    // Only the first description for a key is stored here, though every
                    // description still gets its own text line; descriptions with both codes blank
                    // all share the empty key.
                    if (!sortedDX.ContainsKey(key))
                    {
                        sortedDX.Add(key, displayedDX);
                    }
                    dx.Append(fullDX + " " + description.Name + "\r\n");
                } 
            }

            #endregion

            // A null comment, or one that contains InkStream, adds nothing to the text.
            if (!visit.IsDBNullValue("DXComment") && !visit.DXComment.Contains("InkStream"))
            {
                dx.Append(RTF.Rtf2Text(visit.DXComment));
            }


            return dx.ToString();
        }

        private string CreateDXKey(ViewRPNVisitDescription description)
        {
            StringBuilder key = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(description.Code10))
            {
                key.Append(description.Code10);
            }
            else if (!string.IsNullOrWhiteSpace(description.Code9))
            {
                key.Append(description.Code9);
            }
            return key.ToString();
        }

        /// <summary>
        /// With Code10 A10 and Code9 B9 this gives "A10 - B9"; Code10 alone gives "A10 - "; Code9
        /// alone gives "B9"; both blank gives an empty string.
        /// </summary>
        private string CreateFullDX(ViewRPNVisitDescription description)
        {
            StringBuilder fullDX = new StringBuilder();
            if (string.IsNullOrWhiteSpace(description.Code10))
            {
                if (!string.IsNullOrWhiteSpace(description.Code9))
                {
                    fullDX.Append(description.Code9);
                }
            }
            else
            {
                fullDX.Append(description.Code10 + " - ");
                if (!string.IsNullOrWhiteSpace(description.Code9))
                {
                    fullDX.Append(description.Code9);
                }
            }
            return fullDX.ToString();
        }

        /// <summary>
        /// Reads the number between the first &lt;&lt; and the first &gt;&gt;. For example, "Flu
        /// &lt;&lt;3&gt;&gt;" returns 3 with editedName "Flu". Without a non-empty marker pair it
        /// returns -1 and leaves the name unchanged, and non-numeric text between the markers makes
        /// int.Parse throw.
        /// </summary>
        private int RemoveDisplayOrder(string dxName, out string editedName)
        {
            int startIndex = dxName.IndexOf("<<");
            int endIndex = dxName.IndexOf(">>");
            int displayOrder = -1;
            if (startIndex >= 0 && endIndex >= 0 && endIndex > (startIndex + 2))
            {
                displayOrder = int.Parse(dxName.Substring(startIndex + 2, (endIndex - (startIndex + 2))));
                editedName = dxName.Substring(0, startIndex).Trim();
            }
            else 
            {
                editedName = dxName;
            }
            return displayOrder;
        }
    }
}
