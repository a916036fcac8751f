/*
 * Carries an issue message and its severity as event arguments. Both values are set only through
 * the constructor and are read back through EventMsg and EventType.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping
{
    public class MapIssueEventInfo : EventArgs
    {
        public enum IssueType { WARN, ERROR, NOERROR };

        private string issue;
        private IssueType issueType;

        /// <summary>
        /// Leaves EventMsg null and EventType at WARN, the enum's default first value.
        /// </summary>
        public MapIssueEventInfo()
        {

        }

        public MapIssueEventInfo(IssueType issuetype, string issueMsg)
        {
            issue = issueMsg;
            issueType = issuetype;
        }

        public string EventMsg
        {
            get { return issue; }
        }

        public IssueType EventType
        {
            get { return issueType; }
        }


    }
}
