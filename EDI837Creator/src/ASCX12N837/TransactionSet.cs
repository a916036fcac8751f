/*
 * Writes an 837 transaction set: the ST and BHT header, a provider hierarchy and the SE trailer
 * with the segment count and control number. The control number comes from the set counter passed
 * in. A new HL counter created with 1 is handed to each provider level opened here, so HL
 * numbering starts over for each TransactionSet. One object can also emit several sets in a row:
 * writeHeaderloop writes ST, BHT and REF, and closeLevelLoop writes SE, zeros the segment count
 * and moves to the next control number. Transactions snapshot the segment count and writer depth
 * on a stack and are refused while a provider level is open.
 */
using System;

namespace ASCX12N837
{
	public class TransactionSet : DataSegmentContainer
	{
		private int controlNumber;
		/// <summary>
		/// Keeps the number drawn at construction and feeds BHT03 in writeHeaderloop, while
		/// controlNumber advances after each closeLevelLoop.
		/// </summary>
		private int ControlNo;
		private ProviderHierarchicalLevel childProviderHierarchicalLevel;
		private counter HLCounter;
		private string transmissionTypeCode;
		private string sBHT;
		public override int transactionLevel
		{
			get
			{
				if (transactionStack != null)
					return transactionStack.Count;
				else
					return 0;
			}
		}

		protected System.Collections.Stack transactionStack = new System.Collections.Stack();
		/// <summary>
		/// Writes the ST and BHT header at once, so later segments follow it.
		/// </summary>
		public TransactionSet(IControlStructure parent, IWriter writer, counter TSCounter, string UIDType, string UID, string transmissionTypeCode, string sBHTSegment, string versionID)
		: base(parent, writer)
		{
			info.Identifier = "ST";
			info.UIDType = UIDType;
			info.UID = UID;
			controlNumber = 1;
			this.HLCounter = new counter(1);
			this.controlNumber = TSCounter.count();
			ControlNo = controlNumber;
			this.transmissionTypeCode = transmissionTypeCode;
			this.sBHT = sBHTSegment;
			writeHeader(versionID);
		}

		/// <summary>
		/// Control number 1 is written as "0001" in ST02 through the R rules with minimum 4, and as
		/// "000001" in BHT03. BHT04 and BHT05 use the current time, the time as four digits because
		/// maxumumLength is 4.
		/// </summary>
		private void writeHeader(string versionID)
		{
			DataSegment segment = openDataSegment("ST");
			segment.addIDDataElement("TransactionSet class", "837", true, "ST01", "Transaction Set Identifier Code", 3, 3);
			segment.addRDataElement("TransactionSet class", this.controlNumber.ToString(), true, "ST02", "Transaction Set Control Number", 4, 9);
			segment.addANDataElement("TransactionSet class", versionID, true, "ST03", "Transaction Set Control Number", 1, 35);
			closeDataSegment(segment);

			segment = openDataSegment("BHT");
			segment.addIDDataElement("TransactionSet class", @"0019", true, "BHT01", "Hierarchical Structure Code", 4, 4);
			segment.addIDDataElement("TransactionSet class", "00", true, "BHT02", "Transaction Set Purpose Code", 2, 2);
			segment.addANDataElement("TransactionSet class", this.controlNumber.ToString().PadLeft(6, '0'), true, "BHT03", "Originator Application Transaction ID", 1, 30);
			segment.addDTDataElement("TransactionSet class", System.DateTime.Now.ToString(), true, "BHT04", "Transaction Set Creation Date", 8, 8);
			segment.addTMDataElement("TransactionSet class", System.DateTime.Now.ToString(), true, "BHT05", "Transaction Set Creation Time", 4, 4);
			segment.addIDDataElement("TransactionSet class", this.sBHT, true, "BHT06", "Claim or Encounter ID", 2, 2);
			closeDataSegment(segment);
		}

		/// <summary>
		/// Unlike writeHeader, writes no ST03 version and a fixed "CH" in BHT06, and adds a REF
		/// segment with qualifier "87" carrying transmissionTypeCode.
		/// </summary>
		public void writeHeaderloop()
		{
			DataSegment segment = openDataSegment("ST");
			segment.addIDDataElement("TransactionSet class", "837", true, "ST01", "Transaction Set Identifier Code", 3, 3);
			segment.addRDataElement("TransactionSet class", this.controlNumber.ToString(), true, "ST02", "Transaction Set Control Number", 4, 9);
			closeDataSegment(segment);

			segment = openDataSegment("BHT");
			segment.addIDDataElement("TransactionSet class", @"0019", true, "BHT01", "Hierarchical Structure Code", 4, 4);
			segment.addIDDataElement("TransactionSet class", "00", true, "BHT02", "Transaction Set Purpose Code", 2, 2);
			segment.addANDataElement("TransactionSet class", this.ControlNo.ToString().PadLeft(6, '0'), true, "BHT03", "Originator Application Transaction ID", 1, 30);
			segment.addDTDataElement("TransactionSet class", System.DateTime.Now.ToString(), true, "BHT04", "Transaction Set Creation Date", 8, 8);
			segment.addTMDataElement("TransactionSet class", System.DateTime.Now.ToString(), true, "BHT05", "Transaction Set Creation Time", 4, 4);
			segment.addIDDataElement("TransactionSet class", "CH", true, "BHT06", "Claim or Encounter ID", 2, 2);
			closeDataSegment(segment);

			segment = openDataSegment("REF");
			segment.addIDDataElement("TransactoinSet class", "87", true, "REF01", "Reference Identification Qualifier", 2, 3);
			segment.addANDataElement("TransactionSet class", this.transmissionTypeCode, true, "REF02", "Transmission Type Code", 1, 30);
			closeDataSegment(segment);
		}

		public void closeLevel()
		{
			writeSE();
		}

		public void closeLevelLoop()
		{
			writeSELoop();
		}

		/// <summary>
		/// SE01 is segmentCount plus one, passed through the N rules with no implied decimals, so
		/// it is written as plain digits.
		/// </summary>
		private void writeSE()
		{
			DataSegment segment = openDataSegment("SE");
			segment.addNDataElement("", (this.segmentCount + 1).ToString(), true, "SE01", "Transaction Segment Count", 1, 10, 0);
			segment.addRDataElement("", this.controlNumber.ToString(), true, "SE02", "Transaction Set Control Number", 4, 9);
			closeDataSegment(segment);
		}

		/// <summary>
		/// After SE, the count is zeroed and the control number raised so the next writeHeaderloop
		/// starts a new set.
		/// </summary>
		private void writeSELoop()
		{
			DataSegment segment = openDataSegment("SE");
			segment.addNDataElement("", (this.segmentCount + 1).ToString(), true, "SE01", "Transaction Segment Count", 1, 10, 0);
			segment.addRDataElement("", this.controlNumber.ToString(), true, "SE02", "Transaction Set Control Number", 4, 9);
			closeDataSegment(segment);

			this.segmentCount = 0;
			this.controlNumber++;
		}

		/// <summary>
		/// Refused while a provider level is open; saves the segment count and the writer's depth.
		/// </summary>
		public override int beginTransaction()
		{
			if (childProviderHierarchicalLevel != null)
				throw new InvalidOperationException("beginTransaction() called while a childProviderHierarchicalLevel was open");

			State state;

			state.IWriterTransactionLevel = writer.beginTransaction();
			state.segmentCount = segmentCount;
			transactionStack.Push(state);

			return transactionLevel;
		}

		/// <summary>
		/// Drops any open provider level, restores the segment count and checks that the writer
		/// rolled back to the recorded depth.
		/// </summary>
		public override int rollbackTransaction()
		{
			logMessage("Rollback in TransactionSet:");

			State state = (State)transactionStack.Pop();
			childProviderHierarchicalLevel = null;

			segmentCount = state.segmentCount;

			if (state.IWriterTransactionLevel != writer.rollbackTransaction())
				throw new Exception("TransactionSet, rollbackTransaction: Transactions were not matched.");

			return transactionLevel;
		}

		public override int commitTransaction()
		{
			if (childProviderHierarchicalLevel != null)
				throw new InvalidOperationException("commitTransaction() called while a childProviderHierarchicalLevel was open");

			State state = (State)transactionStack.Pop();

			if (state.IWriterTransactionLevel != writer.commitTransaction())
				throw new Exception("TransactionSet, commitTransaction: Transactions were not matched.");

			return transactionLevel;
		}

		/// <summary>
		/// The new level stays recorded until closeChildProviderHierarchicalLevel, and transactions
		/// are refused until then.
		/// </summary>
		public ProviderHierarchicalLevel openChildProviderHierarchicalLevel(string UIDType, string UID)
		{
			childProviderHierarchicalLevel = new ProviderHierarchicalLevel(this, writer, HLCounter, UIDType, UID);
			return childProviderHierarchicalLevel;
		}

		/// <summary>
		/// closeHL validates the provider and returns its segment total, which is added here;
		/// clearing the field allows transactions again.
		/// </summary>
		public void closeChildProviderHierarchicalLevel(ProviderHierarchicalLevel childProviderHierarchicalLevel)
		{
			segmentCount += childProviderHierarchicalLevel.closeHL();
			this.childProviderHierarchicalLevel = null;
		}

		private void logMessage(string Message)
		{
			if (logger.IsDebugEnabled)
				logger.Debug(Message);
		}

		public struct State
		{
			public int segmentCount;
			public int IWriterTransactionLevel;
		}
	}
}
