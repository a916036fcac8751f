/*
 * Message status entity that names four well-known status ids and tightens the completeness check.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMessageStatus : ListMessageStatusBase
	{
		public static Guid New = SystemGuid.MessageStatusNew;
		public static Guid View = SystemGuid.MessageStatusView;
		public static Guid Complete = SystemGuid.MessageStatusComplete;
        public static Guid Wait = SystemGuid.MessageStatusWait;

        /// <summary>
        /// Needs the base check plus a non-empty Name or ExternalID; for example Name "" with
        /// ExternalID "X1" passes, while Name null with ExternalID "" fails.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return base.IsComplete 
                    && ((Name != null && Name != "") || (ExternalID != null && ExternalID != ""));
            }
        }

        public ListMessageStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
