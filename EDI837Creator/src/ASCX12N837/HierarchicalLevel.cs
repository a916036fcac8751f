/*
 * Writes the HL segments of an 837 hierarchy and enforces its nesting. Each level takes the next
 * ID from the counter passed down from its parent and writes an HL segment with its ID, parent ID,
 * level code and child code. Provider levels ("20") have no parent, subscriber levels ("22") take
 * a child code from the caller and patient levels ("23") are written with child code "0". A parent
 * opens a child through openChildHL, which raises childHLCount, and closes it with closeChildHL,
 * which checks the child and adds the child's segment count to its own. Transactions snapshot
 * counts on a stack so a rollback restores them and steps the shared ID counter back.
 */
using System;
using System.Collections;
using System.Diagnostics;

namespace ASCX12N837
{
	public abstract class HierarchicalLevel : DataSegmentContainer
	{
		protected int HLID;
		protected int HLParentID;
		protected DataSegment activeChildDataSegment;
		protected HierarchicalLevel activeChildHL;
		protected string childCode;
		protected int childHLCount;
		protected counter HLCounter;
		/// <summary>
		/// Static, so shared by every level in the process: set by each patient constructor and
		/// cleared by a provider level's rollback, where it selects how far the counter is reduced.
		/// </summary>
		public static bool flagForPatient = false;

		/// <summary>
		/// One HLState per open transaction; its depth is transactionLevel.
		/// </summary>
		protected System.Collections.Stack transactionStack;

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

		/// <summary>
		/// Takes the next ID from HLCounter, keeps the counter for its children and writes the HL
		/// segment at once, so every level begins with its HL segment.
		/// </summary>
		protected HierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string levelCode, string childCode, string UIDType, string UID)
		: base(parent, writer)
		{
			parentControlStructure = (IControlStructure)parent;
			info.Identifier = "HL";
			info.SecondaryIdentifier = levelCode;
			info.UID = UID;
			info.UIDType = UIDType;

			activeChildHL = null;
			activeChildDataSegment = null;

			HLID = HLCounter.count();
			this.HLCounter = HLCounter;
			HLParentID = parentID;

			this.childCode = childCode;

			transactionStack = new System.Collections.Stack();

			writeHLSegment(HLID, parentID, levelCode, childCode);
		}

		/// <summary>
		/// Same as above, but copies myInfo first and then overrides its identifier and level code.
		/// </summary>
		protected HierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string levelCode, string childCode, ControlStructureInfo myInfo)
		: base(parent, writer)
		{
			parentControlStructure = (IControlStructure)parent;
			info = new ControlStructureInfo(myInfo);
			info.Identifier = "HL";
			info.SecondaryIdentifier = levelCode;

			activeChildHL = null;
			activeChildDataSegment = null;

			HLID = HLCounter.count();
			this.HLCounter = HLCounter;
			HLParentID = parentID;

			this.childCode = childCode;

			transactionStack = new System.Collections.Stack();

			writeHLSegment(HLID, parentID, levelCode, childCode);
		}

		/// <summary>
		/// After writing the HL segment, passes this level's own ID to HLCounter.ReduceCount when
		/// HLCounterReduce is set.
		/// </summary>
		protected HierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string levelCode, string childCode, ControlStructureInfo myInfo, bool HLCounterReduce)
		: base(parent, writer)
		{
			parentControlStructure = (IControlStructure)parent;
			info = new ControlStructureInfo(myInfo);
			info.Identifier = "HL";
			info.SecondaryIdentifier = levelCode;

			activeChildHL = null;
			activeChildDataSegment = null;

			HLID = HLCounter.count();
			this.HLCounter = HLCounter;
			HLParentID = parentID;

			this.childCode = childCode;

			transactionStack = new System.Collections.Stack();

			writeHLSegment(HLID, parentID, levelCode, childCode);

			if (HLCounterReduce)
			{
				HLCounter.ReduceCount(HLID);
			}
		}





		/// <summary>
		/// A negative parentID, as providers pass, leaves HL02 empty; the element values are then
		/// e.g. "1", "", "20", "1", so HL02 shows as two adjacent separators.
		/// </summary>
		protected void writeHLSegment(int levelID, int parentID, string levelCode, string childCode)
		{
			string sLevelID = levelID.ToString();
			string sParentID;
			if (parentID >= 0)
			{
				sParentID = parentID.ToString();
			}
			else
			{
				sParentID = "";
			}

			DataSegment segment = openDataSegment("HL");
			segment.addANDataElement("HierarchicalLevel class", sLevelID, true, "HL01", "Hierarchical ID Number", 1, 12);
			segment.addANDataElement("HierarchicalLevel class", sParentID, false, "HL02", "Hierarchical Parent ID Number", 1, 12);
			segment.addIDDataElement("HierarchicalLevel class", levelCode, false, "HL03", "Hierarchical Level Code", 1, 2);
			segment.addIDDataElement("HierarchicalLevel class", childCode, false, "HL04", "Hierarchical Child Code", 1, 1);
			closeDataSegment(segment);
		}

		/// <summary>
		/// Adds the child's segment count to this level's, so the count reported upward covers the
		/// whole subtree once the child passes closeHL's checks.
		/// </summary>
		public void closeChildHL(HierarchicalLevel HL)
		{
			segmentCount += HL.closeHL();
		}

		/// <summary>
		/// A null child code is treated like "0". Throws when the code claims children and none
		/// were opened, when it denies children and some were, or when a transaction is still open;
		/// otherwise returns this level's segment count, closed children included.
		/// </summary>
		internal int closeHL()
		{
			if ((childCode != "0") && childCode != null && (childHLCount <= 0))
				throw new Exception("HL segment marked as having children but in fact has none.",
					"Programatic", "HL04", "Hierarchical Child Code");

			if ((childCode == "0" || childCode == null) && childHLCount > 0)
				throw new Exception("HL segment marked as NOT having children but in fact does.",
					"Programatic", "HL04", "Hierarchical Child Code");

			if (transactionLevel > 0)
				throw new InvalidOperationException("closeChildHL was called while there were pending transactions");

			return segmentCount;
		}

		/// <summary>
		/// Records childHLCount, segmentCount and the depth the writer reports for its new
		/// transaction, so rollback and commit can check that the writer is at the same depth.
		/// </summary>
		public override int beginTransaction()
		{
			if (activeChildHL != null)
				throw new InvalidOperationException("beginTransaction() while a childHL was open.");

			if (activeChildDataSegment != null)
				throw new InvalidOperationException("beginTransaction() while a DataSegment was open.");

			HLState state;

			state.childHLCount = childHLCount;
			state.IWriterTransactionLevel = writer.beginTransaction();
			state.segmentCount = segmentCount;
			transactionStack.Push(state);

			return transactionLevel;
		}

		/// <summary>
		/// Restores child and segment counts from the snapshot and clears any open child. For a
		/// provider level it then calls ReduceCount with 3 if a patient level was created since the
		/// flag was last cleared, otherwise 2, and clears the flag.
		/// </summary>
		public override int rollbackTransaction()
		{
			logMessage("Rollback in Hierarchical Level:");

			HLState state = (HLState)transactionStack.Pop();

			activeChildDataSegment = null;
			activeChildHL = null;

			childHLCount = state.childHLCount;
			segmentCount = state.segmentCount;

			if (state.IWriterTransactionLevel != writer.rollbackTransaction())
				throw new Exception("HierarchicalLevel, rollbackTransaction: Transactions were not matched.");

			segmentCount = state.segmentCount;

			if (info.SecondaryIdentifier == "20")
			{
				if (flagForPatient == true)
				{
					HLCounter.ReduceCount(3);
				}
				else
				{
					HLCounter.ReduceCount(2);
				}

				flagForPatient = false;
			}

			return transactionLevel;
		}

		/// <summary>
		/// Keeps what was written; the snapshot is only popped, and the writer's commit must report
		/// the depth that beginTransaction recorded.
		/// </summary>
		public override int commitTransaction()
		{
			if (activeChildHL != null)
				throw new InvalidOperationException("commitTransaction() while a childHL was open.");

			if (activeChildDataSegment != null)
				throw new InvalidOperationException("commitTransaction() while a DataSegment was open.");

			HLState state = (HLState)transactionStack.Pop();

			if (state.IWriterTransactionLevel != writer.commitTransaction())
				throw new Exception("HierarchicalLevel, commitTransaction: Transactions were not matched.");

			return transactionLevel;
		}

		private void logMessage(string Message)
		{
			if (logger.IsDebugEnabled)
				logger.Debug(Message);
		}

		public struct HLState
		{
			public int segmentCount;
			public int childHLCount;
			public int IWriterTransactionLevel;
		}
	}


	/// <summary>
	/// Parent ID -1, level code "20", child code "1".
	/// </summary>
	public class ProviderHierarchicalLevel : HierarchicalLevel
	{
		public ProviderHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, string UIDType, string UID)
		: base(parent, writer, HLCounter, -1, "20", "1", UIDType, UID)
		{
		}

		public ProviderHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, ControlStructureInfo myInfo)
		: base(parent, writer, HLCounter, -1, "20", "1", myInfo)
		{
		}

		public SubscriberHierarchicalLevel openChildHL(string childCode, ControlStructureInfo oInfo)
		{
			childHLCount++;
			return new SubscriberHierarchicalLevel(this, writer, HLCounter, HLID, childCode, oInfo);
		}

		/// <summary>
		/// Builds the subscriber through the constructor that passes the child's own ID to
		/// ReduceCount.
		/// </summary>
		public SubscriberHierarchicalLevel openChildHL(string childCode, ControlStructureInfo oInfo, bool HLCounterReduce)
		{
			childHLCount++;
			return new SubscriberHierarchicalLevel(this, writer, HLCounter, HLID, childCode, oInfo, true);
		}

	}

	public class SubscriberHierarchicalLevel : HierarchicalLevel
	{
		public SubscriberHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string childCode, string UIDType, string UID)
		: base(parent, writer, HLCounter, parentID, "22", childCode, UIDType, UID)
		{
		}

		public SubscriberHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string childCode, ControlStructureInfo myInfo)
			: base(parent, writer, HLCounter, parentID, "22", childCode, myInfo)
		{
		}

		public SubscriberHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string childCode, ControlStructureInfo myInfo, bool HLCounterReduce)
			: base(parent, writer, HLCounter, parentID, "22", childCode, myInfo, true)
		{
		}

		/// <summary>
		/// Counts the child before creating it; the new patient HL carries this level's ID as its
		/// parent.
		/// </summary>
		public PatientHierarchicalLevel openChildHL(ControlStructureInfo oInfo)
		{
			childHLCount++;
			return new PatientHierarchicalLevel(this, writer, HLCounter, HLID, oInfo);
		}

	}

	/// <summary>
	/// Level code "23" with child code "0"; each constructor sets the shared flagForPatient.
	/// </summary>
	public class PatientHierarchicalLevel : HierarchicalLevel
	{
		public PatientHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, string UIDType, string UID)
		: base(parent, writer, HLCounter, parentID, "23", "0", UIDType, UID)
		{
			flagForPatient = true;
		}

		public PatientHierarchicalLevel(IControlStructure parent, IWriter writer, counter HLCounter, int parentID, ControlStructureInfo myInfo)
		: base(parent, writer, HLCounter, parentID, "23", "0", myInfo)
		{
			flagForPatient = true;
		}
	}
}
