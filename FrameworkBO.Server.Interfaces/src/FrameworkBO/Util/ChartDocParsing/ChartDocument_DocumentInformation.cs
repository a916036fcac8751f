/*
 * Holds a clinical document's header data: optional creation time, identifier, title, and the
 * assigned author's person and represented organization.
 */
using System;

namespace FrameworkBO.Util.ChartDocParsing
{
    public class ChartDocument_DocumentInformation
    {
        public DateTime? CreationDateTime { get; set; }
        public string DocumentID { get; set; }
        public string DocumentTitle { get; set; }
        public ChartDocument_Person AssignedAuthor_Person { get; set; }
        public ChartDocument_Organization AssignedAuthor_RepresentedOrg { get; set; }
    }
}
