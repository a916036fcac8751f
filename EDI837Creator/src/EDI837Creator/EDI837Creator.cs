/*
 * Field-only holders: ReportFile describes one output file and its content, and claimGeneration
 * pairs XML data with an eClaimFileUid.
 */
using System;

namespace EDI837Creator
{
	public class ReportFile
	{
		public bool isXML;
		public string requestID = "";
		public Guid claimBatchUid = Guid.Empty;
		public string content     = "";
		public string description = "";
		public string filename    = "";
	}

	public class claimGeneration
	{
		public string xmlData;
		public Guid eClaimFileUid = Guid.Empty;
	}
}
