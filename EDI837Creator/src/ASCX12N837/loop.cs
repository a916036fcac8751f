/*
 * Counts a named loop's segments and supports nested transactions: beginTransaction saves the
 * segment count and the writer's depth, rollback restores the count, and commit only checks the
 * writer's depth.
 */
using System;

namespace ASCX12N837
{
	public class loop : DataSegmentContainer
	{
		protected IControlStructure childControlStructure;
		protected System.Collections.Stack transactionStack = new System.Collections.Stack();

		public loop(IControlStructure parentDataSegment, IWriter writer, string loopName, string loopDescription, string uniqueIDType, string uniqueID)
		: base(parentDataSegment, writer)
		{
			info.Identifier = loopName;
			info.Description = loopDescription;
			info.UID = uniqueID;
			info.UIDType = uniqueIDType;
			segmentCount = 0;
		}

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

		public override int beginTransaction()
		{
			if (childControlStructure != null)
				throw new InvalidOperationException("beginTransaction() called while a childControlStructure was open");

			State state;
			state.IWriterTransactionLevel = writer.beginTransaction();
			state.segmentCount = segmentCount;
			transactionStack.Push(state);

			return transactionLevel;
		}

		/// <summary>
		/// Clears any open child and requires the writer to roll back to the depth saved by the
		/// matching beginTransaction.
		/// </summary>
		public override int rollbackTransaction()
		{
			logMessage("Rollback in Loop:");

			State state = (State)transactionStack.Pop();

			childControlStructure = null;

			segmentCount = state.segmentCount;

			if (state.IWriterTransactionLevel != writer.rollbackTransaction())
				throw new Exception("loop, rollbackTransaction: Transactions were not matched.");

			return transactionLevel;
		}

		public override int commitTransaction()
		{
			if (childControlStructure != null)
				throw new InvalidOperationException("beginTransaction() called while a childControlStructure was open");

			State state = (State)transactionStack.Pop();

			if (state.IWriterTransactionLevel != writer.commitTransaction())
				throw new Exception("loop, commitTransaction:Transactions were not matched.");

			return transactionLevel;
		}


		/// <summary>
		/// Overwrites the caller's variable with this loop's segment count rather than adding to
		/// it.
		/// </summary>
		public void loopClose(ref int segmentCount)
		{
			segmentCount = this.segmentCount;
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
