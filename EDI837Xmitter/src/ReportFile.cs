/*
 * Plain data holder for one report file: content, name, description, format flag and identifiers.
 */
using System;

namespace EDI837Xmitter
{
	public class ReportFile
	{
		public bool isXML;
		public bool messageProcessed;
		public string requestID = "";
		/// <summary>
		/// Starts as Guid.Empty until a batch is assigned.
		/// </summary>
		public Guid claimBatchUid = Guid.Empty;
		public string content = "";
		public string description = "";
		public string filename = "";

		public ReportFile()
		{
		}
	}
}
